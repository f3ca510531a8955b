/*
 * Reads categories and stages changes to them on the shared EF Core context, including the
 * active-subcategory and active-item checks that gate deletion; no method here saves, so changes
 * reach the database only when the context later saves.
 */
using Distribution.Data;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Category;

public class CategoryRepository : ICategoryRepository
{
    private readonly AppDBContext _context;

    public CategoryRepository(AppDBContext context) => _context = context;

    /// <summary>
    /// FindAsync looks among entities the context already tracks before querying, and returns
    /// inactive rows too, leaving the IsActive check to callers.
    /// </summary>
    public async Task<Models.Category?> GetByIdAsync(Guid id)
        => await _context.Categories.FindAsync(id);

    public async Task<List<Models.Category>> GetAllAsync()
        => await _context.Categories.ToListAsync();

    public async Task<Models.Category?> GetByExternalErpIdAsync(int erpId)
        => await _context.Categories.FirstOrDefaultAsync(c => c.ExternalErpId == erpId);

    public async Task<bool> HasActiveSubCategoriesAsync(Guid id)
        => await _context.SubCategories.AnyAsync(s => s.FK_CategoryId == id && s.IsActive);

    public async Task<bool> HasActiveItemsAsync(Guid id)
        => await _context.Items.AnyAsync(i => i.FK_CategoryId == id && i.IsActive);

    public async Task AddAsync(Models.Category entity)
        => await _context.Categories.AddAsync(entity);

    public void Update(Models.Category entity)
        => _context.Categories.Update(entity);

    /// <summary>
    /// Soft delete: the row stays and is only flagged inactive, so readers filtering on IsActive
    /// stop seeing it.
    /// </summary>
    public void Remove(Models.Category entity)
    {
        entity.IsActive = false;
        _context.Categories.Update(entity);
    }
}
