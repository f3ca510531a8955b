/*
 * User data access plus scopes at three levels: region, route and store. Each level has a read
 * that returns the user's scope rows and a replace call that takes a whole set of target ids for
 * that user at once.
 */
namespace Distribution.Features.User;

using Distribution.Models;

public interface IUserRepository
{
    Task<Models.User?> GetByIdAsync(Guid id);
    Task<Models.User?> GetByUsernameAsync(string username);
    Task<List<Models.User>> GetAllAsync();
    Task AddAsync(Models.User entity);
    void Update(Models.User entity);
    void Remove(Models.User entity);

    Task<List<UserRegionScope>> GetRegionScopesAsync(Guid userId);
    Task<List<UserRouteScope>> GetRouteScopesAsync(Guid userId);
    Task<List<UserStoreScope>> GetStoreScopesAsync(Guid userId);

    Task ReplaceRegionScopesAsync(Guid userId, IEnumerable<Guid> regionIds);
    Task ReplaceRouteScopesAsync(Guid userId, IEnumerable<Guid> routeIds);
    Task ReplaceStoreScopesAsync(Guid userId, IEnumerable<Guid> storeIds);
}
