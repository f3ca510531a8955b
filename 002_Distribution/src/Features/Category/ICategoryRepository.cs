/*
 * Category data access shaped like the brand contract, with separate checks for active
 * subcategories and for active items under a category.
 */
namespace Distribution.Features.Category;

using Distribution.Models;

public interface ICategoryRepository
{
    Task<Category?> GetByIdAsync(Guid id);
    Task<List<Category>> GetAllAsync();
    Task<Category?> GetByExternalErpIdAsync(int erpId);
    Task<bool> HasActiveSubCategoriesAsync(Guid id);
    Task<bool> HasActiveItemsAsync(Guid id);
    Task AddAsync(Category entity);
    void Update(Category entity);
    void Remove(Category entity);
}
