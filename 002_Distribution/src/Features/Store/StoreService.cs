/*
 * Reads and changes stores, limiting what each caller can reach by scope. A caller whose RoleLevel
 * is 50 or more reaches every store, and anyone else reaches only the stores the scope service
 * grants to their user id. For a single store, both a missing or inactive store and a scope denial
 * give null or false, so callers cannot tell the two apart. Each write runs inside a unit of work
 * that rolls back and rethrows on any exception. CreateAsync performs no scope check.
 */
using Distribution.Infra.Authorization;
using Distribution.Infra.UoW;
using Distribution.Models;

namespace Distribution.Features.Store;

public class StoreService
{
    private readonly IStoreRepository _repo;
    private readonly IUnitOfWork _uow;
    private readonly ICurrentUserService _currentUser;
    private readonly IScopeAccessService _scopeAccess;
    /// <summary>
    /// For example, a RoleLevel of 50 skips per-store checks, while 49 goes through the scope
    /// service.
    /// </summary>
    private const int GlobalScopeRoleLevel = 50;

    public StoreService(IStoreRepository repo, IUnitOfWork uow, ICurrentUserService currentUser, IScopeAccessService scopeAccess)
    {
        _repo = repo;
        _uow = uow;
        _currentUser = currentUser;
        _scopeAccess = scopeAccess;
    }

    /// <summary>
    /// This is recomputed on each read from the current user's RoleLevel.
    /// </summary>
    private bool HasGlobalScope => _currentUser.RoleLevel >= GlobalScopeRoleLevel;

    private async Task<bool> HasStoreScopeAsync(Guid storeId)
    {
        // Global-scope users get true without a lookup. A user with no id gets false, because
        // HasGlobalScope is already false in that case.
        if (HasGlobalScope || !_currentUser.UserId.HasValue) return HasGlobalScope;
        return await _scopeAccess.HasStoreScopeAsync(_currentUser.UserId.Value, storeId);
    }

    public async Task<List<StoreResponse>> GetAllAsync()
    {
        // Every store is loaded and then filtered in memory.
        var stores = await _repo.GetAllAsync();
        if (!HasGlobalScope)
        {
            // A caller with no global scope and no user id sees an empty list.
            if (_currentUser.UserId == null) return [];
            // A HashSet keeps the membership test per store constant-time.
            var accessibleStoreIds = (await _scopeAccess.GetAccessibleStoreIdsAsync(_currentUser.UserId.Value)).ToHashSet();
            stores = stores.Where(s => accessibleStoreIds.Contains(s.Id)).ToList();
        }

        // Inactive stores are dropped after the scope filter, so global-scope users also see only
        // active stores.
        return stores.Where(s => s.IsActive)
                     .Select(s => new StoreResponse(s.Id, s.FK_RouteId, s.OwnerName, s.StoreName, s.StoreAddress, s.Latitude, s.Longitude, s.OneTimeAmount, s.CreditAmount, s.IsActive, s.CreatedAt))
                     .ToList();
    }

    public async Task<StoreResponse?> GetByIdAsync(Guid id)
    {
        var store = await _repo.GetByIdAsync(id);
        if (store == null || !store.IsActive) return null;
        // A scope denial returns null, the same as a missing store.
        if (!await HasStoreScopeAsync(id)) return null;
        return new StoreResponse(store.Id, store.FK_RouteId, store.OwnerName, store.StoreName, store.StoreAddress, store.Latitude, store.Longitude, store.OneTimeAmount, store.CreditAmount, store.IsActive, store.CreatedAt);
    }

    public async Task<StoreResponse> CreateAsync(CreateStoreRequest request, CancellationToken ct = default)
    {
        var store = new Distribution.Models.Store
        {
            FK_RouteId = request.RouteId, OwnerName = request.OwnerName, StoreName = request.StoreName,
            StoreAddress = request.StoreAddress, Latitude = request.Latitude, Longitude = request.Longitude,
            OneTimeAmount = request.OneTimeAmount, CreditAmount = request.CreditAmount
        };
        // The entity is built before the transaction begins, and the response is read from it
        // after commit.
        await _uow.BeginAsync(ct);
        // The bare throw keeps the original exception and stack after the rollback.
        try { await _repo.AddAsync(store); await _uow.CommitAsync(ct); }
        catch { await _uow.RollbackAsync(ct); throw; }
        return new StoreResponse(store.Id, store.FK_RouteId, store.OwnerName, store.StoreName, store.StoreAddress, store.Latitude, store.Longitude, store.OneTimeAmount, store.CreditAmount, store.IsActive, store.CreatedAt);
    }

    public async Task<StoreResponse?> UpdateAsync(Guid id, UpdateStoreRequest request, CancellationToken ct = default)
    {
        var store = await _repo.GetByIdAsync(id);
        if (store == null || !store.IsActive) return null;
        if (!await HasStoreScopeAsync(id)) return null;
        // Every editable field is replaced from the request, while IsActive and CreatedAt stay
        // untouched.
        store.FK_RouteId = request.RouteId; store.OwnerName = request.OwnerName; store.StoreName = request.StoreName;
        store.StoreAddress = request.StoreAddress; store.Latitude = request.Latitude; store.Longitude = request.Longitude;
        store.OneTimeAmount = request.OneTimeAmount; store.CreditAmount = request.CreditAmount;
        // The fields are changed before the transaction begins, and only Update and commit run
        // inside it.
        await _uow.BeginAsync(ct);
        try { _repo.Update(store); await _uow.CommitAsync(ct); }
        catch { await _uow.RollbackAsync(ct); throw; }
        return new StoreResponse(store.Id, store.FK_RouteId, store.OwnerName, store.StoreName, store.StoreAddress, store.Latitude, store.Longitude, store.OneTimeAmount, store.CreditAmount, store.IsActive, store.CreatedAt);
    }

    public async Task<bool> DeleteAsync(Guid id, CancellationToken ct = default)
    {
        var store = await _repo.GetByIdAsync(id);
        // False covers a missing store, an inactive store, and a store outside the caller's scope.
        if (store == null || !store.IsActive) return false;
        if (!await HasStoreScopeAsync(id)) return false;
        await _uow.BeginAsync(ct);
        try { _repo.Remove(store); await _uow.CommitAsync(ct); }
        catch { await _uow.RollbackAsync(ct); throw; }
        return true;
    }
}
