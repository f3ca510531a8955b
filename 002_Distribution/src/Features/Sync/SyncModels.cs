/*
 * Request and result records for the sync endpoints. Each entity is keyed by an integer ErpId
 * instead of a local Guid. Each payload wraps a list of one record type.
 */
namespace Distribution.Features.Sync
{
    public record SyncUomRequest(int ErpId, string Name);

    public record SyncUomsPayload(List<SyncUomRequest> Items);

    public record SyncSubCategoryRequest(int ErpId, string Name, int ParentErpId);

    /// <summary>
    /// Sub-categories travel nested inside their category, and the service parents them by that
    /// nesting.
    /// </summary>
    public record SyncCategoryRequest(
        int ErpId,
        string Name,
        List<SyncSubCategoryRequest> SubCategories
    );

    public record SyncCategoriesPayload(List<SyncCategoryRequest> Items);

    public record SyncBrandRequest(int ErpId, string Name);

    public record SyncBrandsPayload(List<SyncBrandRequest> Items);

    /// <summary>
    /// Per-batch counters. Skipped can only be non-zero for item syncs.
    /// </summary>
    public record SyncResult(int Inserted, int Updated, int Skipped);

    /// <summary>
    /// The nullable ErpIds are optional references. A null SalePrice is stored as null.
    /// </summary>
    public record SyncItemRequest(
        int ErpId,
        string Sku,
        string Name,
        string Description,
        int CategoryErpId,
        int? SubCategoryErpId,
        int? BrandErpId,
        int BaseUomErpId,
        decimal? SalePrice,
        bool IsActive
    );

    public record SyncItemsPayload(List<SyncItemRequest> Items);
}
