namespace Distribution.Features.Item;

using Distribution.Models;

/// <summary>
/// Item data access, including SKU uniqueness and unit conversions.
/// </summary>
public interface IItemRepository
{
    Task<Item?> GetByIdAsync(Guid id);
    Task<List<Item>> GetAllAsync(Guid? categoryId = null, Guid? subCategoryId = null, Guid? brandId = null);
    /// <summary>
    /// excludeId skips the item being updated so it does not clash with its own SKU.
    /// </summary>
    Task<bool> SkuExistsAsync(string sku, Guid? excludeId = null);
    Task<Item?> GetByExternalErpItemIdAsync(int erpId);
    Task AddAsync(Item entity);
    void Update(Item entity);
    void Remove(Item entity);
    /// <summary>
    /// Replaces the whole conversion set for the item instead of merging.
    /// </summary>
    Task ReplaceConversionsAsync(Guid itemId, List<UomConversion> conversions);
}
