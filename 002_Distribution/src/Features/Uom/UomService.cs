/*
 * Serves units of measure as UomResponse records and hides inactive ones. Reads go straight to
 * IUomRepository. Create, update and delete wrap their repository change in a unit-of-work
 * transaction that is begun, then committed, or rolled back with the exception rethrown. A unit
 * carrying an ExternalErpId cannot be updated or deleted here, and a unit still used by items
 * cannot be deleted.
 */
using Distribution.Infra.UoW;
using Distribution.Models;

namespace Distribution.Features.Uom;

public class UomService
{
    private IUomRepository repo;
    private IUnitOfWork uow;

    public UomService(IUomRepository repo, IUnitOfWork uow)
    {
        this.repo = repo;
        this.uow = uow;
    }

    public async Task<List<UomResponse>> GetAllAsync()
    {
        // Inactive units are dropped after the repository returns its list, so callers never see
        // them even if the repository includes them.
        return (await repo.GetAllAsync())
            .Where(u => u.IsActive)
            .Select(u => new UomResponse(u.Id, u.Name, u.IsActive, u.CreatedAt))
            .ToList();
    }

    public async Task<UomResponse?> GetByIdAsync(Guid id)
    {
        var u = await repo.GetByIdAsync(id);
        // An inactive unit is reported as not found, exactly like a missing one.
        if (u == null || !u.IsActive) return null;
        return new UomResponse(u.Id, u.Name, u.IsActive, u.CreatedAt);
    }

    public async Task<UomResponse> CreateAsync(CreateUomRequest request, CancellationToken ct = default)
    {
        var entity = new Distribution.Models.Uom { Name = request.Name };

        await uow.BeginAsync(ct);
        try
        {
            await repo.AddAsync(entity);
            await uow.CommitAsync(ct);
        }
        catch
        {
            await uow.RollbackAsync(ct);
            throw;
        }

        // Only Name comes from the request; Id, IsActive and CreatedAt are read back from the
        // entity after the commit.
        return new UomResponse(entity.Id, entity.Name, entity.IsActive, entity.CreatedAt);
    }

    public async Task<UomResponse?> UpdateAsync(Guid id, UpdateUomRequest request, CancellationToken ct = default)
    {
        var entity = await repo.GetByIdAsync(id);
        if (entity == null || !entity.IsActive) return null;
        if (entity.ExternalErpId.HasValue) return null; // سنك فقط
        // The name is set before the transaction begins, so after a rollback the entity object
        // still holds the new name.
        entity.Name = request.Name;

        await uow.BeginAsync(ct);
        try
        {
            repo.Update(entity);
            await uow.CommitAsync(ct);
        }
        catch
        {
            await uow.RollbackAsync(ct);
            throw;
        }

        return new UomResponse(entity.Id, entity.Name, entity.IsActive, entity.CreatedAt);
    }

    public async Task<bool> DeleteAsync(Guid id, CancellationToken ct = default)
    {
        var entity = await repo.GetByIdAsync(id);
        if (entity == null || !entity.IsActive) return false;
        if (entity.ExternalErpId.HasValue) return false;
        // Each refusal returns false without opening a transaction, so the caller cannot tell
        // which check failed.
        if (await repo.IsUsedByItemsAsync(id)) return false;

        await uow.BeginAsync(ct);
        try
        {
            repo.Remove(entity);
            await uow.CommitAsync(ct);
        }
        catch
        {
            await uow.RollbackAsync(ct);
            throw;
        }

        return true;
    }
}
