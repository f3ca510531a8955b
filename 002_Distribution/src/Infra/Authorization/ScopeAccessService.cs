namespace Distribution.Infra.Authorization;

/// <summary>
/// Resolves a user's store access over the scope repository: direct stores, the stores of the
/// user's routes, and the stores of the routes of the user's regions.
/// </summary>
public class ScopeAccessService : IScopeAccessService
{
    private readonly IScopeRepository _repo;

    public ScopeAccessService(IScopeRepository repo) => _repo = repo;

    public async Task<bool> HasStoreScopeAsync(Guid userId, Guid storeId)
        => await _repo.HasStoreScopeAsync(userId, storeId) || (await GetAccessibleStoreIdsAsync(userId)).Contains(storeId);

    public Task<bool> HasRouteScopeAsync(Guid userId, Guid routeId) => _repo.HasRouteScopeAsync(userId, routeId);

    public Task<bool> HasRegionScopeAsync(Guid userId, Guid regionId) => _repo.HasRegionScopeAsync(userId, regionId);

    public async Task<List<Guid>> GetAccessibleStoreIdsAsync(Guid userId)
    {
        var direct = await _repo.GetDirectStoreIdsAsync(userId);
        var viaRoutes = await _repo.GetStoreIdsByRouteIdsAsync(await _repo.GetRouteIdsAsync(userId));
        var regionRoutes = await _repo.GetRouteIdsByRegionIdsAsync(await _repo.GetRegionIdsAsync(userId));
        var viaRegions = await _repo.GetStoreIdsByRouteIdsAsync(regionRoutes);
        return direct.Concat(viaRoutes).Concat(viaRegions).Distinct().ToList();
    }
}
