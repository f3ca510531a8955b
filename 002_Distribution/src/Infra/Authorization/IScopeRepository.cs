/*
 * Raw scope lookups for one user: a check per level, the user's directly assigned ids per level,
 * and two batch expansions. The list returned by GetRouteIdsByRegionIdsAsync fits the parameter of
 * GetStoreIdsByRouteIdsAsync, so region ids can be widened to routes and then to stores.
 */
namespace Distribution.Infra.Authorization;

public interface IScopeRepository
{
    Task<bool> HasStoreScopeAsync(Guid userId, Guid storeId);
    Task<bool> HasRouteScopeAsync(Guid userId, Guid routeId);
    Task<bool> HasRegionScopeAsync(Guid userId, Guid regionId);

    Task<List<Guid>> GetDirectStoreIdsAsync(Guid userId);
    Task<List<Guid>> GetRouteIdsAsync(Guid userId);
    Task<List<Guid>> GetRegionIdsAsync(Guid userId);

    Task<List<Guid>> GetStoreIdsByRouteIdsAsync(List<Guid> routeIds);
    Task<List<Guid>> GetRouteIdsByRegionIdsAsync(List<Guid> regionIds);
}
