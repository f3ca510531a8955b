/*
 * Checks one user's access to a store, route or region, and lists every store id that user may
 * reach.
 */
namespace Distribution.Infra.Authorization;

public interface IScopeAccessService
{
    Task<bool> HasStoreScopeAsync(Guid userId, Guid storeId);
    Task<bool> HasRouteScopeAsync(Guid userId, Guid routeId);
    Task<bool> HasRegionScopeAsync(Guid userId, Guid regionId);
    Task<List<Guid>> GetAccessibleStoreIdsAsync(Guid userId);
}
