/*
 * Declares brand data access: lookup by Guid or ERP id, listing all brands, a check for active
 * items, and add, update and remove.
 */
namespace Distribution.Features.Brand;

using Distribution.Models;

public interface IBrandRepository
{
    Task<Brand?> GetByIdAsync(Guid id);
    Task<List<Brand>> GetAllAsync();
    Task<Brand?> GetByExternalErpIdAsync(int erpId);
    Task<bool> HasActiveItemsAsync(Guid id);
    Task AddAsync(Brand entity);
    void Update(Brand entity);
    void Remove(Brand entity);
}
