/*
 * Handles category and subcategory reads and writes, built on the two repositories and a unit of
 * work. Reads hide inactive rows. Every write follows one pattern: check loaded state, begin the
 * unit of work, stage the change through a repository, commit, and on any exception roll back and
 * rethrow. Rows carrying an ExternalErpId cannot be renamed or deleted here, and deletion is a
 * soft delete that is refused while active subcategories or items remain. Failed checks come back
 * as null or false rather than as exceptions.
 */
using Distribution.Infra.UoW;
using Distribution.Models;

namespace Distribution.Features.Category;

public class CategoryService
{
    private readonly ICategoryRepository _categoryRepo;
    private readonly ISubCategoryRepository _subCategoryRepo;
    private readonly IUnitOfWork _uow;

    public CategoryService(ICategoryRepository categoryRepo, ISubCategoryRepository subCategoryRepo, IUnitOfWork uow)
    {
        _categoryRepo = categoryRepo;
        _subCategoryRepo = subCategoryRepo;
        _uow = uow;
    }

    /// <summary>
    /// Loads every category, inactive ones included, then filters in memory.
    /// </summary>
    public async Task<List<CategorySummaryResponse>> GetAllAsync()
    {
        var categories = await _categoryRepo.GetAllAsync();
        return categories
            .Where(c => c.IsActive)
            .Select(c => new CategorySummaryResponse(c.Id, c.Name, c.IsActive, c.CreatedAt))
            .ToList();
    }

    /// <summary>
    /// Returns null for a missing or inactive category; subcategories are fetched separately and
    /// inactive ones dropped, so a category with none yields an empty list.
    /// </summary>
    public async Task<CategoryResponse?> GetByIdAsync(Guid id)
    {
        var category = await _categoryRepo.GetByIdAsync(id);
        if (category == null || !category.IsActive)
            return null;

        var subs = (await _subCategoryRepo.GetByCategoryIdAsync(id))
            .Where(s => s.IsActive)
            .Select(s => new SubCategoryResponse(s.Id, s.Name, s.IsActive, s.CreatedAt))
            .ToList();

        return new CategoryResponse(category.Id, category.Name, category.IsActive, category.CreatedAt, subs);
    }

    public async Task<CategorySummaryResponse> CreateAsync(
        CreateCategoryRequest request, CancellationToken ct = default)
    {
        var category = new Models.Category
        {
            Name = request.Name
        };

        // The add sits inside the begin/commit pair, so a failure in either the add or the commit
        // is rolled back before the exception reaches the caller.
        await _uow.BeginAsync(ct);
        try
        {
            await _categoryRepo.AddAsync(category);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        // Id, IsActive and CreatedAt are read from the entity after commit, not from the request,
        // which supplies only the name.
        return new CategorySummaryResponse(category.Id, category.Name, category.IsActive, category.CreatedAt);
    }

    public async Task<CategorySummaryResponse?> UpdateAsync(
        Guid id, UpdateCategoryRequest request, CancellationToken ct = default)
    {
        var category = await _categoryRepo.GetByIdAsync(id);
        if (category == null || !category.IsActive)
            return null;

        // A category linked to the external ERP is left unchanged, and the caller gets the same
        // null as for a missing or inactive category.
        if (category.ExternalErpId.HasValue)
            return null;

        category.Name = request.Name;

        await _uow.BeginAsync(ct);
        try
        {
            _categoryRepo.Update(category);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return new CategorySummaryResponse(category.Id, category.Name, category.IsActive, category.CreatedAt);
    }

    public async Task<bool> DeleteAsync(Guid id, CancellationToken ct = default)
    {
        var category = await _categoryRepo.GetByIdAsync(id);
        if (category == null || !category.IsActive)
            return false;

        if (category.ExternalErpId.HasValue)
            return false;

        // Deletion is refused while any active subcategory or active item still references this
        // category; inactive children do not block it.
        if (await _categoryRepo.HasActiveSubCategoriesAsync(id))
            return false;

        if (await _categoryRepo.HasActiveItemsAsync(id))
            return false;

        await _uow.BeginAsync(ct);
        try
        {
            // Remove only flags the row inactive, so the row and anything pointing at it stay in
            // the store.
            _categoryRepo.Remove(category);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return true;
    }
    
    public async Task<SubCategoryResponse?> CreateSubCategoryAsync(Guid categoryId, CreateSubCategoryRequest request, CancellationToken ct = default)
    {
        var category = await _categoryRepo.GetByIdAsync(categoryId);
        // A subcategory can only be attached to an existing, active parent; otherwise the method
        // returns null and nothing is written.
        if (category == null || !category.IsActive)
            return null;

        var sub = new SubCategory
        {
            Name = request.Name,
            FK_CategoryId = categoryId
        };

        await _uow.BeginAsync(ct);
        try
        {
            await _subCategoryRepo.AddAsync(sub);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return new SubCategoryResponse(sub.Id, sub.Name, sub.IsActive, sub.CreatedAt);
    }

    public async Task<SubCategoryResponse?> UpdateSubCategoryAsync(Guid id, UpdateSubCategoryRequest request, CancellationToken ct = default)
    {
        // Same guards as the category update: a missing, inactive or ERP-linked subcategory yields
        // null.
        var sub = await _subCategoryRepo.GetByIdAsync(id);
        if (sub == null || !sub.IsActive)
            return null;

        if (sub.ExternalErpId.HasValue)
            return null;

        sub.Name = request.Name;

        await _uow.BeginAsync(ct);
        try
        {
            _subCategoryRepo.Update(sub);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return new SubCategoryResponse(sub.Id, sub.Name, sub.IsActive, sub.CreatedAt);
    }

    public async Task<bool> DeleteSubCategoryAsync(Guid id, CancellationToken ct = default)
    {
        var sub = await _subCategoryRepo.GetByIdAsync(id);
        if (sub == null || !sub.IsActive)
            return false;

        if (sub.ExternalErpId.HasValue)
            return false;

        // Only active items block deletion; unlike a category, a subcategory has no child rows to
        // check.
        if (await _subCategoryRepo.HasActiveItemsAsync(id))
            return false;

        await _uow.BeginAsync(ct);
        try
        {
            _subCategoryRepo.Remove(sub);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return true;
    }
}
