/*
 * Handles catalogue items between the HTTP layer and IItemRepository. Reads are mapped to summary
 * or detail response records. Writes first check that the item exists, is active and is not
 * ERP-synced. They then stage changes inside an IUnitOfWork Begin/Commit and roll back and rethrow
 * on any exception. After a successful create, update or conversion replace, the item is re-read
 * through GetByIdAsync, so the response shows the stored state with related names loaded.
 */
using Distribution.Infra.UoW;
using Distribution.Models;

namespace Distribution.Features.Item;

public class ItemService
{
    private readonly IItemRepository _repo;
    private readonly IUnitOfWork _uow;

    public ItemService(IItemRepository repo, IUnitOfWork uow)
    {
        _repo = repo;
        _uow  = uow;
    }

    /// <summary>
    /// FromUom and ToUom must be loaded; the repository's GetByIdAsync includes both.
    /// </summary>
    private static UomConversionResponse MapConversion(UomConversion c) => new(
        c.Id,
        c.FK_FromUomId,
        c.FromUom.Name,
        c.FK_ToUomId,
        c.ToUom.Name,
        c.Factor);

    /// <summary>
    /// Category and BaseUom are dereferenced without null checks, so they must be loaded, as the
    /// repository's GetAllAsync does; SubCategory and Brand may be null.
    /// </summary>
    private static ItemSummaryResponse MapSummary(Models.Item i) => new(
        i.Id,
        i.Sku,
        i.Name,
        i.FK_CategoryId,
        i.Category.Name,
        i.FK_SubCategoryId,
        i.SubCategory?.Name,
        i.FK_BrandId,
        i.Brand?.Name,
        i.FK_BaseUomId,
        i.BaseUom.Name,
        i.SalePrice,
        i.SyncSource,
        i.IsActive,
        i.CreatedAt);

    /// <summary>
    /// Has the same fields as MapSummary plus Description and the mapped conversions, so it needs
    /// the full includes of the repository's GetByIdAsync.
    /// </summary>
    private static ItemDetailResponse MapDetail(Models.Item i) => new(
        i.Id,
        i.Sku,
        i.Name,
        i.Description,
        i.FK_CategoryId,
        i.Category.Name,
        i.FK_SubCategoryId,
        i.SubCategory?.Name,
        i.FK_BrandId,
        i.Brand?.Name,
        i.FK_BaseUomId,
        i.BaseUom.Name,
        i.SalePrice,
        i.SyncSource,
        i.IsActive,
        i.CreatedAt,
        i.Conversions.Select(MapConversion).ToList());

    public async Task<List<ItemSummaryResponse>> GetAllAsync(Guid? categoryId = null, Guid? subCategoryId = null, Guid? brandId = null)
    {
        var items = await _repo.GetAllAsync(categoryId, subCategoryId, brandId);
        return items.Select(MapSummary).ToList();
    }

    public async Task<ItemDetailResponse?> GetByIdAsync(Guid id)
    {
        var item = await _repo.GetByIdAsync(id);
        // Soft-deleted items are reported as not found.
        if (item is null || !item.IsActive) return null;
        return MapDetail(item);
    }

    public async Task<ItemDetailResponse> CreateAsync(CreateItemRequest request, CancellationToken ct = default)
    {
        // This check runs before the transaction starts. Inactive items' SKUs count too, so a
        // deleted item's SKU cannot be reused.
        if (await _repo.SkuExistsAsync(request.Sku))
            throw new InvalidOperationException($"SKU '{request.Sku}' already exists.");

        // New items are always marked SyncSource.Manual, which keeps them editable by UpdateAsync,
        // DeleteAsync and ReplaceConversionsAsync.
        var item = new Models.Item
        {
            Sku           = request.Sku,
            Name          = request.Name,
            Description   = request.Description,
            FK_CategoryId = request.CategoryId,
            FK_SubCategoryId = request.SubCategoryId,
            FK_BrandId    = request.BrandId,
            FK_BaseUomId  = request.BaseUomId,
            SalePrice     = request.SalePrice,
            SyncSource    = SyncSource.Manual,
        };

        // Assign conversions to the item so EF Core inserts them within the same transaction
        var conversions = (request.Conversions ?? [])
            .Select(c => new UomConversion
            {
                FK_ItemId   = item.Id,
                FK_FromUomId = c.FromUomId,
                FK_ToUomId  = c.ToUomId,
                Factor      = c.Factor,
            })
            .ToList();
        item.Conversions = conversions;

        await _uow.BeginAsync(ct);
        try
        {
            await _repo.AddAsync(item);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            // Any failure in the add or the commit rolls back and rethrows the original exception
            // to the caller.
            await _uow.RollbackAsync(ct);
            throw;
        }

        // The item is re-read to load related names; the null-forgiving operator relies on the
        // just-committed item being active.
        return (await GetByIdAsync(item.Id))!;
    }

    public async Task<ItemDetailResponse?> UpdateAsync(Guid id, UpdateItemRequest request, CancellationToken ct = default)
    {
        var item = await _repo.GetByIdAsync(id);
        if (item is null || !item.IsActive) return null;
        // ERP-synced items are read-only here. This returns the same null as a missing item, so
        // callers cannot tell the two cases apart.
        if (item.SyncSource == SyncSource.Erp) return null;

        // SKU and SyncSource are left unchanged; every other editable field is overwritten from
        // the request.
        item.Name             = request.Name;
        item.Description      = request.Description;
        item.FK_CategoryId    = request.CategoryId;
        item.FK_SubCategoryId = request.SubCategoryId;
        item.FK_BrandId       = request.BrandId;
        item.FK_BaseUomId     = request.BaseUomId;
        item.SalePrice        = request.SalePrice;

        await _uow.BeginAsync(ct);
        try
        {
            // Update marks the whole tracked item as modified before the commit.
            _repo.Update(item);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return await GetByIdAsync(id);
    }

    public async Task<bool> DeleteAsync(Guid id, CancellationToken ct = default)
    {
        var item = await _repo.GetByIdAsync(id);
        if (item is null || !item.IsActive) return false;
        // false is returned alike for missing, inactive and ERP-synced items; Remove in the
        // repository only clears IsActive.
        if (item.SyncSource == SyncSource.Erp) return false;

        await _uow.BeginAsync(ct);
        try
        {
            _repo.Remove(item);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return true;
    }

    public async Task<List<UomConversionResponse>?> ReplaceConversionsAsync(
        Guid id, ReplaceConversionsRequest request, CancellationToken ct = default)
    {
        var item = await _repo.GetByIdAsync(id);
        if (item is null || !item.IsActive) return null;
        if (item.SyncSource == SyncSource.Erp) return null;

        // Every conversion is rebuilt for this item id, so an empty request list removes all
        // existing conversions.
        var conversions = request.Conversions.Select(c => new UomConversion
        {
            FK_ItemId    = id,
            FK_FromUomId = c.FromUomId,
            FK_ToUomId   = c.ToUomId,
            Factor       = c.Factor,
        }).ToList();

        await _uow.BeginAsync(ct);
        try
        {
            await _repo.ReplaceConversionsAsync(id, conversions);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        // Return the refreshed conversion list
        var updated = await GetByIdAsync(id);
        // Only the refreshed conversion list is returned; the item was just confirmed active,
        // hence the null-forgiving operator.
        return updated!.Conversions;
    }
}
