/*
 * Mirrors the category repository for subcategories: lookups by id, by parent or by ERP id, an
 * active-item check, and staging of adds, updates and soft deletes on the shared context without
 * saving.
 */
using Distribution.Data;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Category;

public class SubCategoryRepository : ISubCategoryRepository
{
    private readonly AppDBContext _context;

    public SubCategoryRepository(AppDBContext context) => _context = context;

    public async Task<SubCategory?> GetByIdAsync(Guid id)
        => await _context.SubCategories.FindAsync(id);

    /// <summary>
    /// Returns every subcategory of the parent, active or not; callers filter on IsActive
    /// themselves.
    /// </summary>
    public async Task<List<SubCategory>> GetByCategoryIdAsync(Guid categoryId)
        => await _context.SubCategories
            .Where(s => s.FK_CategoryId == categoryId)
            .ToListAsync();

    public async Task<SubCategory?> GetByExternalErpIdAsync(int erpId)
        => await _context.SubCategories.FirstOrDefaultAsync(s => s.ExternalErpId == erpId);

    public async Task<bool> HasActiveItemsAsync(Guid id)
        => await _context.Items.AnyAsync(i => i.FK_SubCategoryId == id && i.IsActive);

    public async Task AddAsync(SubCategory entity)
        => await _context.SubCategories.AddAsync(entity);

    public void Update(SubCategory entity)
        => _context.SubCategories.Update(entity);

    /// <summary>
    /// Soft delete as for categories: the row is kept and only flagged inactive.
    /// </summary>
    public void Remove(SubCategory entity)
    {
        entity.IsActive = false;
        _context.SubCategories.Update(entity);
    }
}
