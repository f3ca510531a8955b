/*
 * Reads and stages Vehicle entities through the EF Core context; nothing here calls SaveChanges.
 * Saving is left to whoever commits the unit of work.
 */
using Distribution.Data;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Vehicle;

public class VehicleRepository : IVehicleRepository
{
    private readonly AppDBContext _context;

    public VehicleRepository(AppDBContext context) => _context = context;

    public async Task<Models.Vehicle?> GetByIdAsync(Guid id) =>
        await _context.Vehicles.FindAsync(id);

    public async Task<List<Models.Vehicle>> GetAllAsync() =>
        await _context.Vehicles.ToListAsync();

    public async Task AddAsync(Models.Vehicle entity) =>
        await _context.Vehicles.AddAsync(entity);

    public void Update(Models.Vehicle entity) =>
        _context.Vehicles.Update(entity);

    /// <summary>
    /// No row is removed; the vehicle is marked inactive and tracked as an update, so the service's
    /// IsActive checks hide it afterwards.
    /// </summary>
    public void Remove(Models.Vehicle entity)
    {
        entity.IsActive = false;
        _context.Vehicles.Update(entity);
    }
}
