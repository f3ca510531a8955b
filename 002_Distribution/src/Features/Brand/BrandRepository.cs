/*
 * Reads brands and stages brand changes on the EF Core context but never saves them itself. The
 * change is written when BrandService commits its unit of work.
 */
using Distribution.Data;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Brand;

public class BrandRepository : IBrandRepository
{
    private AppDBContext _context;

    public BrandRepository(AppDBContext context) => _context = context;

    /// <summary>
    /// FindAsync returns an instance the context already tracks, if there is one, before it queries
    /// the database.
    /// </summary>
    public async Task<Models.Brand?> GetByIdAsync(Guid id)
        => await _context.Brands.FindAsync(id);

    /// <summary>
    /// Returns inactive brands too; the service filters them out.
    /// </summary>
    public async Task<List<Models.Brand>> GetAllAsync()
        => await _context.Brands.ToListAsync();

    public async Task<Models.Brand?> GetByExternalErpIdAsync(int erpId)
        => await _context.Brands.FirstOrDefaultAsync(b => b.ExternalErpId == erpId);

    /// <summary>
    /// Only active items count, so inactive items never stop a brand from being deleted.
    /// </summary>
    public async Task<bool> HasActiveItemsAsync(Guid id)
        => await _context.Items
            .AnyAsync(i => i.FK_BrandId == id && i.IsActive);

    public async Task AddAsync(Models.Brand entity)
        => await _context.Brands.AddAsync(entity);

    public void Update(Models.Brand entity)
        => _context.Brands.Update(entity);

    // Soft delete: the brand is marked inactive instead of being removed.
    public void Remove(Models.Brand entity)
    {
        entity.IsActive = false;
        _context.Brands.Update(entity);
    }
}
