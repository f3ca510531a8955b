/*
 * Reads units of measure and stages changes to them in the EF Core context without saving, so
 * callers must save for adds, updates and removals to persist.
 */
using Distribution.Data;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Uom;

public class UomRepository : IUomRepository
{
    private readonly AppDBContext _context;

    public UomRepository(AppDBContext context) => _context = context;

    public async Task<Models.Uom?> GetByIdAsync(Guid id)
        => await _context.Uoms.FindAsync(id);

    public async Task<List<Models.Uom>> GetAllAsync()
        => await _context.Uoms.ToListAsync();

    public async Task<Models.Uom?> GetByExternalErpIdAsync(int erpId)
        => await _context.Uoms.FirstOrDefaultAsync(u => u.ExternalErpId == erpId);

    /// <summary>
    /// A unit counts as used if an active item has it as its base unit, or if any conversion refers
    /// to it on either side.
    /// </summary>
    public async Task<bool> IsUsedByItemsAsync(Guid id)
    {
        var usedByItems = await _context.Items.AnyAsync(i => i.FK_BaseUomId == id && i.IsActive);
        if (usedByItems) return true;
        return await _context.UomConversions.AnyAsync(c => c.FK_FromUomId == id || c.FK_ToUomId == id);
    }

    public async Task AddAsync(Models.Uom entity)
        => await _context.Uoms.AddAsync(entity);

    public void Update(Models.Uom entity)
        => _context.Uoms.Update(entity);

    /// <summary>
    /// This is a soft delete: the row stays and only IsActive is cleared.
    /// </summary>
    public void Remove(Models.Uom entity)
    {
        entity.IsActive = false;
        _context.Uoms.Update(entity);
    }
}
