/*
 * Reads routes and stages changes to them on the EF Core context without calling SaveChanges.
 * Writing those changes out is left to the caller.
 */
using Distribution.Data;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Route;

public class RouteRepository : IRouteRepository
{
    private AppDBContext _context;

    public RouteRepository(AppDBContext context)
    {
        _context = context;
    }

    public async Task<Models.Route?> GetByIdAsync(Guid id)
    {
        return await _context.Routes
            .FindAsync(id);
    }

    public async Task<List<Models.Route>> GetAllAsync()
    {
        return await _context.Routes
            .ToListAsync();
    }

    public async Task AddAsync(Models.Route entity)
    {
        await _context.Routes.AddAsync(entity);
    }

    public void Update(Models.Route entity)
    {
        // Update marks the whole entity as modified, so every column is written, not only the
        // changed ones.
        _context.Routes.Update(entity);
    }

    //Soft delete, modifica isActive a False
    public void Remove(Models.Route entity)
    {
        // The flag is set on the passed instance itself, so the caller's object reads inactive
        // before any save.
        entity.IsActive = false;
        _context.Routes.Update(entity);
    }
}
