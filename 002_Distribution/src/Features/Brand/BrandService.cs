/*
 * Applies the brand rules on top of the repository: only active brands are visible, brands with an
 * external ERP id are read-only, and a brand with active items cannot be removed. Each write opens
 * a unit of work, stages the change through the repository and commits. Any exception rolls the
 * unit of work back and is rethrown. A failed precondition returns null or false instead of
 * throwing.
 */
using Distribution.Infra.UoW;

namespace Distribution.Features.Brand;

public class BrandService
{
    private IBrandRepository _repository;
    private IUnitOfWork _unitOfWork;

    public BrandService(IBrandRepository repo, IUnitOfWork uow)
    {
        _repository = repo;
        _unitOfWork = uow;
    }

    public async Task<List<BrandResponse>> GetAllAsync()
    {
        var brands = await _repository.GetAllAsync();
        // The filter runs in memory after every brand, inactive ones included, has been loaded.
        return brands
            .Where(b => b.IsActive)
            .Select(b => new BrandResponse(b.Id, b.Name, b.IsActive, b.CreatedAt))
            .ToList();
    }

    public async Task<BrandResponse?> GetByIdAsync(Guid id)
    {
        var brand = await _repository.GetByIdAsync(id);
        if (brand == null || !brand.IsActive) return null;
        return new BrandResponse(brand.Id, brand.Name, brand.IsActive, brand.CreatedAt);
    }

    public async Task<BrandResponse> CreateAsync(CreateBrandRequest request, CancellationToken ct = default)
    {
        var brand = new Models.Brand
        {
            Name = request.Name
        };

        await _unitOfWork.BeginAsync(ct);
        try
        {
            await _repository.AddAsync(brand);
            await _unitOfWork.CommitAsync(ct);
        }
        catch
        {
            // Roll back, then rethrow, so the caller still sees the original exception.
            await _unitOfWork.RollbackAsync(ct);
            throw;
        }

        return new BrandResponse(brand.Id, brand.Name, brand.IsActive, brand.CreatedAt);
    }

    public async Task<BrandResponse?> UpdateAsync(Guid id, UpdateBrandRequest request, CancellationToken ct = default)
    {
        var brand = await _repository.GetByIdAsync(id);
        if (brand == null || !brand.IsActive) return null;

        // ERP-linked brands cannot be renamed here, and callers cannot tell this null apart from
        // not found.
        if (brand.ExternalErpId.HasValue) return null;

        brand.Name = request.Name;

        await _unitOfWork.BeginAsync(ct);
        try
        {
            _repository.Update(brand);
            await _unitOfWork.CommitAsync(ct);
        }
        catch
        {
            await _unitOfWork.RollbackAsync(ct);
            throw;
        }

        return new BrandResponse(brand.Id, brand.Name, brand.IsActive, brand.CreatedAt);
    }

    public async Task<bool> DeleteAsync(Guid id, CancellationToken ct = default)
    {
        var brand = await _repository.GetByIdAsync(id);
        if (brand == null || !brand.IsActive) return false;

        if (brand.ExternalErpId.HasValue) return false;

        // This query runs after the in-memory guards and before the transaction, so a brand still
        // in use is refused without any write.
        var hasActiveItems = await _repository.HasActiveItemsAsync(id);
        if (hasActiveItems) return false;

        await _unitOfWork.BeginAsync(ct);
        try
        {
            // Remove only sets IsActive to false, so the row stays and later lookups here treat it
            // as missing.
            _repository.Remove(brand);
            await _unitOfWork.CommitAsync(ct);
        }
        catch
        {
            await _unitOfWork.RollbackAsync(ct);
            throw;
        }

        return true;
    }
}
