/*
 * Loads users with their role and manages their region, route and store scopes through the EF Core
 * context. No method here saves, so adds, updates, soft deletes and scope replacements are only
 * staged; UserService commits them through its unit of work. Scope reads return only active rows,
 * while a scope replacement acts on all of the user's rows.
 */
using Distribution.Data;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.User;

public class UserRepository : IUserRepository
{
    private readonly AppDBContext _context;

    public UserRepository(AppDBContext context) => _context = context;

    /// <summary>
    /// The role is included so that callers can map the role name from the returned user.
    /// </summary>
    public async Task<Models.User?> GetByIdAsync(Guid id)
        => await _context.Users.Include(u => u.Role).FirstOrDefaultAsync(u => u.Id == id);

    public async Task<Models.User?> GetByUsernameAsync(string username)
        => await _context.Users.Include(u => u.Role).FirstOrDefaultAsync(u => u.Username == username);

    public async Task<List<Models.User>> GetAllAsync()
        => await _context.Users.Include(u => u.Role).ToListAsync();

    public async Task AddAsync(Models.User entity)
        => await _context.Users.AddAsync(entity);

    public void Update(Models.User entity)
        => _context.Users.Update(entity);

    /// <summary>
    /// This is a soft delete: the user row is kept with IsActive cleared, so lookups by id or
    /// username still find it.
    /// </summary>
    public void Remove(Models.User entity)
    {
        entity.IsActive = false;
        _context.Users.Update(entity);
    }

    public async Task<List<UserRegionScope>> GetRegionScopesAsync(Guid userId)
        => await _context.UserRegionScopes.Where(s => s.FK_UserId == userId && s.IsActive).ToListAsync();

    public async Task<List<UserRouteScope>> GetRouteScopesAsync(Guid userId)
        => await _context.UserRouteScopes.Where(s => s.FK_UserId == userId && s.IsActive).ToListAsync();

    public async Task<List<UserStoreScope>> GetStoreScopesAsync(Guid userId)
        => await _context.UserStoreScopes.Where(s => s.FK_UserId == userId && s.IsActive).ToListAsync();

    /// <summary>
    /// Removes every existing region scope of the user, including inactive ones, and then adds one
    /// new row per id given. An empty list leaves the user with no region scopes. The route and
    /// store replacements below work the same way.
    /// </summary>
    public async Task ReplaceRegionScopesAsync(Guid userId, IEnumerable<Guid> regionIds)
    {
        var existing = await _context.UserRegionScopes.Where(s => s.FK_UserId == userId).ToListAsync();
        _context.UserRegionScopes.RemoveRange(existing);
        await _context.UserRegionScopes.AddRangeAsync(regionIds.Select(id => new UserRegionScope { FK_UserId = userId, FK_RegionId = id }));
    }

    public async Task ReplaceRouteScopesAsync(Guid userId, IEnumerable<Guid> routeIds)
    {
        var existing = await _context.UserRouteScopes.Where(s => s.FK_UserId == userId).ToListAsync();
        _context.UserRouteScopes.RemoveRange(existing);
        await _context.UserRouteScopes.AddRangeAsync(routeIds.Select(id => new UserRouteScope { FK_UserId = userId, FK_RouteId = id }));
    }

    public async Task ReplaceStoreScopesAsync(Guid userId, IEnumerable<Guid> storeIds)
    {
        var existing = await _context.UserStoreScopes.Where(s => s.FK_UserId == userId).ToListAsync();
        _context.UserStoreScopes.RemoveRange(existing);
        await _context.UserStoreScopes.AddRangeAsync(storeIds.Select(id => new UserStoreScope { FK_UserId = userId, FK_StoreId = id }));
    }
}
