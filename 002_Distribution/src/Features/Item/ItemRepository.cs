/*
 * Entity Framework Core implementation of IItemRepository over AppDBContext. Reads eager-load the
 * related entities that the service's mappers dereference. Writes only track changes on the
 * context, and the unit of work commits them. Deleting is a soft delete that clears IsActive.
 */
using Distribution.Data;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Item;

public class ItemRepository : IItemRepository
{
    private readonly AppDBContext _context;

    public ItemRepository(AppDBContext context) => _context = context;

    public async Task<Models.Item?> GetByIdAsync(Guid id)
    {
        // Loads the item whatever its IsActive flag, with category, subcategory, brand, base UOM
        // and both UOMs of each conversion, so MapDetail can read their names.
        return await _context.Items
            .Include(i => i.Category)
            .Include(i => i.SubCategory)
            .Include(i => i.Brand)
            .Include(i => i.BaseUom)
            .Include(i => i.Conversions)
                .ThenInclude(c => c.FromUom)
            .Include(i => i.Conversions)
                .ThenInclude(c => c.ToUom)
            .FirstOrDefaultAsync(i => i.Id == id);
    }

    public async Task<List<Models.Item>> GetAllAsync(Guid? categoryId = null, Guid? subCategoryId = null, Guid? brandId = null)
    {
        var query = _context.Items
            .Include(i => i.Category)
            .Include(i => i.SubCategory)
            .Include(i => i.Brand)
            .Include(i => i.BaseUom)
            .Where(i => i.IsActive);

        // Filters combine with AND; for example, categoryId and brandId both set return only
        // active items in that category with that brand.
        if (categoryId.HasValue)
            query = query.Where(i => i.FK_CategoryId == categoryId);

        if (subCategoryId.HasValue)
            query = query.Where(i => i.FK_SubCategoryId == subCategoryId);

        if (brandId.HasValue)
            query = query.Where(i => i.FK_BrandId == brandId);

        return await query.ToListAsync();
    }

    public async Task<bool> SkuExistsAsync(string sku, Guid? excludeId = null)
    {
        // There is no IsActive filter, so a soft-deleted item's SKU still counts as taken.
        var query = _context.Items.Where(i => i.Sku == sku);
        // excludeId lets an item being edited skip matching its own SKU.
        if (excludeId.HasValue)
            query = query.Where(i => i.Id != excludeId);
        return await query.AnyAsync();
    }

    public async Task<Models.Item?> GetByExternalErpItemIdAsync(int erpId)
    {
        return await _context.Items
            .Include(i => i.Conversions)
            .FirstOrDefaultAsync(i => i.ExternalErpItemId == erpId);
    }

    public async Task AddAsync(Models.Item entity)
    {
        await _context.Items.AddAsync(entity);
    }

    public void Update(Models.Item entity) => _context.Items.Update(entity);

    public void Remove(Models.Item entity)
    {
        // The row stays and only IsActive changes, so GetAllAsync stops listing the item while
        // GetByIdAsync still finds it.
        entity.IsActive = false;
        _context.Items.Update(entity);
    }

    public async Task ReplaceConversionsAsync(Guid itemId, List<UomConversion> conversions)
    {
        // Old rows are removed and the new list is added in the same tracked change set. Nothing
        // reaches the database until the caller commits, and an empty list just clears the item's
        // conversions.
        var existing = await _context.UomConversions
            .Where(c => c.FK_ItemId == itemId)
            .ToListAsync();
        _context.UomConversions.RemoveRange(existing);
        await _context.UomConversions.AddRangeAsync(conversions);
    }
}
