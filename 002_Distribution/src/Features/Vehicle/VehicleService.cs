/*
 * Puts vehicle operations between the controller and the repository. It treats inactive vehicles
 * as absent and wraps each write in a unit of work. Each write calls BeginAsync, then stages the
 * change, then calls CommitAsync; on any exception it calls RollbackAsync and rethrows the
 * original exception. Reads go straight to the repository with no transaction. Every method maps
 * entities to VehicleResponse inline.
 */
using Distribution.Infra.UoW;
using Distribution.Models;

namespace Distribution.Features.Vehicle;

public class VehicleService
{
    private readonly IVehicleRepository _repo;
    private readonly IUnitOfWork _uow;

    public VehicleService(IVehicleRepository repo, IUnitOfWork uow)
    {
        _repo = repo;
        _uow = uow;
    }

    public async Task<List<VehicleResponse>> GetAllAsync()
    {
        var vehicles = await _repo.GetAllAsync();
        // All rows are loaded, and inactive ones are filtered out in memory, so soft-deleted
        // vehicles are still fetched and then dropped.
        return vehicles.Where(v => v.IsActive).Select(v => new VehicleResponse(v.Id, v.RegNumber, v.NumberPlate, v.Type, v.IsActive, v.CreatedAt)).ToList();
    }

    public async Task<VehicleResponse?> GetByIdAsync(Guid id)
    {
        var vehicle = await _repo.GetByIdAsync(id);
        // An inactive vehicle is reported as null, the same as one that does not exist.
        if (vehicle is null || !vehicle.IsActive) return null;
        return new VehicleResponse(vehicle.Id, vehicle.RegNumber, vehicle.NumberPlate, vehicle.Type, vehicle.IsActive, vehicle.CreatedAt);
    }

    public async Task<VehicleResponse> CreateAsync(CreateVehicleRequest request, CancellationToken ct = default)
    {
        // Id, IsActive and CreatedAt are not set here, so the response below carries whatever the
        // model or the save gives them.
        var vehicle = new Models.Vehicle
        {
            RegNumber = request.RegNumber,
            NumberPlate = request.NumberPlate,
            Type = request.Type
        };

        await _uow.BeginAsync(ct);
        try
        {
            await _repo.AddAsync(vehicle);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            // The bare throw keeps the original exception and its stack trace after the rollback.
            throw;
        }

        return new VehicleResponse(vehicle.Id, vehicle.RegNumber, vehicle.NumberPlate, vehicle.Type, vehicle.IsActive, vehicle.CreatedAt);
    }

    public async Task<VehicleResponse?> UpdateAsync(Guid id, UpdateVehicleRequest request, CancellationToken ct = default)
    {
        var vehicle = await _repo.GetByIdAsync(id);
        // This check comes before BeginAsync, so a miss returns without opening a transaction.
        if (vehicle is null || !vehicle.IsActive) return null;

        // The tracked entity is changed in memory before the transaction starts; if the commit
        // fails, this object still holds the new values.
        vehicle.RegNumber = request.RegNumber;
        vehicle.NumberPlate = request.NumberPlate;
        vehicle.Type = request.Type;

        await _uow.BeginAsync(ct);
        try
        {
            _repo.Update(vehicle);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return new VehicleResponse(vehicle.Id, vehicle.RegNumber, vehicle.NumberPlate, vehicle.Type, vehicle.IsActive, vehicle.CreatedAt);
    }

    public async Task<bool> DeleteAsync(Guid id, CancellationToken ct = default)
    {
        var vehicle = await _repo.GetByIdAsync(id);
        // Deleting an already inactive vehicle returns false instead of repeating the soft delete.
        if (vehicle is null || !vehicle.IsActive) return false;

        await _uow.BeginAsync(ct);
        try
        {
            _repo.Remove(vehicle);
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
