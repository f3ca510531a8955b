/*
 * Implements region reads and writes over IRegionRepository and treats soft-deleted regions as if
 * they were missing. Every write follows the same order on the unit of work: BeginAsync, then the
 * repository change, then CommitAsync. Any failure rolls back and rethrows. For update and delete,
 * the lookup and active check happen before the transaction starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Distribution.Infra.UoW;

namespace Distribution.Features.Region;

public class RegionService
{
    private readonly IRegionRepository _repo;
    private readonly IUnitOfWork _uow;

    public RegionService(IRegionRepository repo, IUnitOfWork uow)
    {
        _repo = repo;
        _uow = uow;
    }

    public async Task<List<RegionResponse>> GetAllAsync()
    {
        // Filtering happens in memory after every region, inactive ones included, has been loaded.
        return (await _repo.GetAllAsync())
            .Where(r => r.IsActive)
            .Select(r => new RegionResponse(r.Id, r.Name, r.IsActive, r.CreatedAt))
            .ToList();
    }

    public async Task<RegionResponse?> GetByIdAsync(Guid id)
    {
        var region = await _repo.GetByIdAsync(id);
        // Null covers both an unknown id and a soft-deleted region.
        if (region == null || !region.IsActive) return null;

        return new RegionResponse(region.Id, region.Name, region.IsActive, region.CreatedAt);
    }

    public async Task<RegionResponse> CreateAsync(CreateRegionRequest request, CancellationToken ct = default)
    {
        var region = new Distribution.Models.Region { Name = request.Name };

        await _uow.BeginAsync(ct);
        try
        {
            await _repo.AddAsync(region);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            // Rollback runs before the rethrow, so the caller still receives the original
            // exception.
            await _uow.RollbackAsync(ct);
            throw;
        }

        return new RegionResponse(region.Id, region.Name, region.IsActive, region.CreatedAt);
    }

    public async Task<RegionResponse?> UpdateAsync(Guid id, UpdateRegionRequest request, CancellationToken ct = default)
    {
        var region = await _repo.GetByIdAsync(id);
        // Inactive regions cannot be renamed; they yield null just as unknown ids do.
        if (region == null || !region.IsActive) return null;

        region.Name = request.Name;

        await _uow.BeginAsync(ct);
        try
        {
            _repo.Update(region);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return new RegionResponse(region.Id, region.Name, region.IsActive, region.CreatedAt);
    }

    public async Task<bool> DeleteAsync(Guid id, CancellationToken ct = default)
    {
        var region = await _repo.GetByIdAsync(id);
        if (region == null || !region.IsActive) return false;

        await _uow.BeginAsync(ct);
        try
        {
            // Remove only flags the region inactive, so a second delete of the same id finds it
            // inactive and returns false.
            _repo.Remove(region);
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
