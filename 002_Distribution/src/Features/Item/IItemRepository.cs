using Distribution.Models;

namespace Distribution.Features.Item;

/// <summary>
/// Catalogue item storage; add, update and remove only stage changes, so callers commit them
/// through a unit of work.
/// </summary>
public interface IItemRepository
{
    Task<Models.Item?> GetByIdAsync(Guid id);
    Task<List<Models.Item>> GetAllAsync(Guid? categoryId, Guid? subCategoryId, Guid? brandId);
    Task<bool> SkuExistsAsync(string sku, Guid? excludeId = null);
    Task<Models.Item?> GetByExternalErpItemIdAsync(int erpId);
    Task AddAsync(Models.Item entity);
    void Update(Models.Item entity);
    void Remove(Models.Item entity);
    Task ReplaceConversionsAsync(Guid itemId, List<UomConversion> conversions);
}
