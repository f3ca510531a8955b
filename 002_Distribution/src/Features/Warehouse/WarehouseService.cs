/*
 * Manages warehouses in the same way as the vehicle service. Inactive records count as missing,
 * and every write runs Begin, then a repository call, then Commit, with a rollback and rethrow on
 * failure. ToResponse is the one entity-to-response mapping, shared by all five operations. Reads
 * do not open a transaction.
 */
using Distribution.Infra.UoW;
using Distribution.Models;

namespace Distribution.Features.Warehouse;

public class WarehouseService
{
    private readonly IWarehouseRepository _repo;
    private readonly IUnitOfWork _uow;

    public WarehouseService(IWarehouseRepository repo, IUnitOfWork uow)
    {
        _repo = repo;
        _uow = uow;
    }

    /// <summary>
    /// Every method goes through this mapping, so a field added to WarehouseResponse needs to be
    /// added only here.
    /// </summary>
    private static WarehouseResponse ToResponse(Models.Warehouse w) =>
        new(w.Id, w.Name, w.Location, w.Type, w.VehicleId, w.IsActive, w.CreatedAt);

    public async Task<List<WarehouseResponse>> GetAllAsync()
    {
        var all = await _repo.GetAllAsync();
        // Filtering happens in memory after the whole table is loaded.
        return all.Where(w => w.IsActive).Select(ToResponse).ToList();
    }

    public async Task<WarehouseResponse?> GetByIdAsync(Guid id)
    {
        var w = await _repo.GetByIdAsync(id);
        if (w is null || !w.IsActive) return null;
        return ToResponse(w);
    }

    public async Task<WarehouseResponse> CreateAsync(CreateWarehouseRequest request, CancellationToken ct = default)
    {
        // VehicleId is copied from the request as given; this service does not check that the
        // vehicle exists or is active.
        var warehouse = new Models.Warehouse
        {
            Name = request.Name,
            Location = request.Location,
            Type = request.Type,
            VehicleId = request.VehicleId
        };

        await _uow.BeginAsync(ct);
        try
        {
            await _repo.AddAsync(warehouse);
            // A failure in either AddAsync or CommitAsync reaches the catch and rolls back.
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return ToResponse(warehouse);
    }

    public async Task<WarehouseResponse?> UpdateAsync(Guid id, UpdateWarehouseRequest request, CancellationToken ct = default)
    {
        var warehouse = await _repo.GetByIdAsync(id);
        // Missing and inactive warehouses both give null, which the caller is expected to turn
        // into not found.
        if (warehouse is null || !warehouse.IsActive) return null;

        warehouse.Name = request.Name;
        warehouse.Location = request.Location;
        warehouse.Type = request.Type;
        // Update overwrites all four fields, including VehicleId, so a null or changed value in
        // the request replaces the stored link.
        warehouse.VehicleId = request.VehicleId;

        await _uow.BeginAsync(ct);
        try
        {
            _repo.Update(warehouse);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return ToResponse(warehouse);
    }

    public async Task<bool> DeleteAsync(Guid id, CancellationToken ct = default)
    {
        var warehouse = await _repo.GetByIdAsync(id);
        // A second delete of the same warehouse returns false, because the first one left it
        // inactive.
        if (warehouse is null || !warehouse.IsActive) return false;

        await _uow.BeginAsync(ct);
        try
        {
            _repo.Remove(warehouse);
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
