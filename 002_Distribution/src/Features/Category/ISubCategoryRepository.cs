/*
 * Subcategory data access. Listing goes through a parent category id, and no member lists all
 * subcategories across categories.
 */
namespace Distribution.Features.Category;

using Distribution.Models;

public interface ISubCategoryRepository
{
    Task<SubCategory?> GetByIdAsync(Guid id);
    Task<List<SubCategory>> GetByCategoryIdAsync(Guid categoryId);
    Task<SubCategory?> GetByExternalErpIdAsync(int erpId);
    Task<bool> HasActiveItemsAsync(Guid id);
    Task AddAsync(SubCategory entity);
    void Update(SubCategory entity);
    void Remove(SubCategory entity);
}
