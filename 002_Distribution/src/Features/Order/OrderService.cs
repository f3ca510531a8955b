/*
 * Applies store-based access rules to order reads and writes on top of the repository, and wraps
 * each write in a unit-of-work transaction. Callers at role level 50 or above see every store.
 * Other callers are limited to the stores the scope service grants their user id, and callers
 * without a user id get nothing. Inactive orders count as missing. For single-order and per-store
 * calls, denial and absence both come back as null or false.
 */
using Distribution.Infra.Authorization;
using Distribution.Infra.UoW;
using Distribution.Models;

namespace Distribution.Features.Order;

public class OrderService
{
    private IOrderRepository _repo;
    private IUnitOfWork _uow;
    private ICurrentUserService _currentUser;
    private IScopeAccessService _scopeAccess;
    /// <summary>
    /// Scope checks are skipped at or above this level: a role level of 50 passes, while 49 falls
    /// through to the per-store lookup.
    /// </summary>
    private const int GlobalScopeRoleLevel = 50;

    public OrderService(IOrderRepository repo, IUnitOfWork uow, ICurrentUserService currentUser, IScopeAccessService scopeAccess)
    {
        _repo = repo;
        _uow = uow;
        _currentUser = currentUser;
        _scopeAccess = scopeAccess;
    }

    private static OrderResponse ToResponse(Models.Order o, List<OrderItem> items) => new(
        o.Id, o.OrderDate, o.FK_StoreId, o.TotalAmount,
        items.Select(i => new OrderItemResponse(i.FK_ItemId, i.Quantity)).ToList(),
        o.IsActive, o.CreatedAt
    );

    private bool HasGlobalScope => _currentUser.RoleLevel >= GlobalScopeRoleLevel;

    private async Task<bool> HasStoreScopeAsync(Guid storeId)
    {
        // Global scope returns true and a missing user id returns false (HasGlobalScope is false
        // there). Only a known, non-global user reaches the scope service.
        if (HasGlobalScope || !_currentUser.UserId.HasValue) return HasGlobalScope;
        return await _scopeAccess.HasStoreScopeAsync(_currentUser.UserId.Value, storeId);
    }

    public async Task<List<OrderResponse>> GetAllAsync()
    {
        var orders = await _repo.GetAllAsync();
        var activeOrders = orders.Where(o => o.IsActive);

        // Non-global users are narrowed to their accessible stores, and the HashSet keeps each
        // Contains check cheap.
        if (!HasGlobalScope && _currentUser.UserId.HasValue)
        {
            var accessibleStoreIds = (await _scopeAccess.GetAccessibleStoreIdsAsync(_currentUser.UserId.Value)).ToHashSet();
            activeOrders = activeOrders.Where(o => accessibleStoreIds.Contains(o.FK_StoreId));
        }
        else if (!HasGlobalScope)
        {
            // A non-global caller without a user id gets an empty list, not an error.
            return [];
        }

        // Materializing here runs the filters once; after that, each order costs one extra item
        // query.
        var filteredOrders = activeOrders.ToList();
        var result = new List<OrderResponse>();
        foreach (var o in filteredOrders)
        {
            var items = await _repo.GetItemsByOrderIdAsync(o.Id);
            result.Add(ToResponse(o, items));
        }
        
        return result;
    }

    public async Task<OrderResponse?> GetByIdAsync(Guid id)
    {
        var order = await _repo.GetByIdAsync(id);
        if (order is null || !order.IsActive) return null;
        // Out-of-scope orders return null just like missing ones, so callers cannot tell the two
        // apart.
        if (!await HasStoreScopeAsync(order.FK_StoreId)) return null;

        var items = await _repo.GetItemsByOrderIdAsync(id);
        return ToResponse(order, items);
    }

    public async Task<List<OrderResponse>?> GetByStoreIdAsync(Guid storeId)
    {
        // Scope is checked before loading, and the repository already drops inactive orders.
        if (!await HasStoreScopeAsync(storeId)) return null;

        var orders = await _repo.GetByStoreIdAsync(storeId);
        var result = new List<OrderResponse>();
        foreach (var o in orders)
        {
            var items = await _repo.GetItemsByOrderIdAsync(o.Id);
            result.Add(ToResponse(o, items));
        }
        return result;
    }

    public async Task<OrderResponse?> CreateAsync(CreateOrderRequest request, CancellationToken ct = default)
    {
        if (!await HasStoreScopeAsync(request.StoreId)) return null;

        var order = new Models.Order
        {
            FK_StoreId = request.StoreId,
            OrderDate = request.OrderDate,
            TotalAmount = request.TotalAmount
        };

        // FK_OrderId is copied from order.Id before AddAsync runs, so it takes whatever Id the new
        // order holds at this point.
        var orderItems = request.Items.Select(i => new OrderItem
        {
            FK_OrderId = order.Id,
            FK_ItemId = i.ItemId,
            Quantity = i.Quantity
        }).ToList();

        // Both inserts share one transaction. Any failure rolls back and rethrows, so a
        // half-written order is never committed.
        await _uow.BeginAsync(ct);
        try
        {
            await _repo.AddAsync(order);
            await _repo.AddItemsAsync(orderItems);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        // The response is built from the in-memory items, with no reload.
        return ToResponse(order, orderItems);
    }

    public async Task<OrderResponse?> UpdateAsync(Guid id, UpdateOrderRequest request, CancellationToken ct = default)
    {
        var order = await _repo.GetByIdAsync(id);
        if (order is null || !order.IsActive) return null;
        if (!await HasStoreScopeAsync(order.FK_StoreId)) return null;

        // Only the date and total change, so the store checked above and the line items remain as
        // they were.
        order.OrderDate  = request.OrderDate;
        order.TotalAmount = request.TotalAmount;

        await _uow.BeginAsync(ct);
        try
        {
            _repo.Update(order);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        // Items are reloaded after commit because the update never touches them.
        var items = await _repo.GetItemsByOrderIdAsync(id);
        return ToResponse(order, items);
    }

    public async Task<bool> DeleteAsync(Guid id, CancellationToken ct = default)
    {
        var order = await _repo.GetByIdAsync(id);
        if (order is null || !order.IsActive) return false;
        if (!await HasStoreScopeAsync(order.FK_StoreId)) return false;

        await _uow.BeginAsync(ct);
        try
        {
            // Remove only marks the order inactive; later reads then treat it as missing.
            _repo.Remove(order);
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
