using Distribution.Models;

namespace Distribution.Features.Item;

/// <summary>
/// Catalogue item storage, including SKU uniqueness and unit conversions; add, update and remove
/// only stage changes, so callers commit them through a unit of work.
/// </summary>
public interface IItemRepository
{
    Task<Models.Item?> GetByIdAsync(Guid id);
    Task<List<Models.Item>> GetAllAsync(Guid? categoryId = null, Guid? subCategoryId = null, Guid? brandId = null);
    /// <summary>
    /// excludeId skips the item being updated so it does not clash with its own SKU.
    /// </summary>
    Task<bool> SkuExistsAsync(string sku, Guid? excludeId = null);
    Task<Models.Item?> GetByExternalErpItemIdAsync(int erpId);
    Task AddAsync(Models.Item entity);
    void Update(Models.Item entity);
    void Remove(Models.Item entity);
    /// <summary>
    /// Replaces the whole conversion set for the item instead of merging.
    /// </summary>
    Task ReplaceConversionsAsync(Guid itemId, List<UomConversion> conversions);
}
