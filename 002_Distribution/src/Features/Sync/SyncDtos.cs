namespace Distribution.Features.Sync;

/// <summary>
/// ErpId is the accounting-system key, and on a unit it marks the unit as not editable here.
/// </summary>
public record SyncUomRequest(int ErpId, string Name);
public record SyncUomsPayload(List<SyncUomRequest> Items);

/// <summary>
/// ParentErpId names the parent category by its accounting-system id, not by a local Guid.
/// </summary>
public record SyncSubCategoryRequest(int ErpId, string Name, int ParentErpId);

public record SyncCategoryRequest(int ErpId, string Name, List<SyncSubCategoryRequest> SubCategories);
public record SyncCategoriesPayload(List<SyncCategoryRequest> Items);

public record SyncBrandRequest(int ErpId, string Name);
public record SyncBrandsPayload(List<SyncBrandRequest> Items);
