/*
 * Reads and stages changes for orders and their line items through the EF Core context. None of
 * its methods call SaveChanges, so changes persist only when the caller commits.
 */
using Distribution.Data;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Order;

public class OrderRepository : IOrderRepository
{
    private AppDBContext DBContext;

    public OrderRepository(AppDBContext context)
    {
        DBContext = context;
    }

    /// <summary>
    /// FindAsync also returns soft-deleted orders, so callers must check IsActive themselves.
    /// </summary>
    public async Task<Models.Order?> GetByIdAsync(Guid id)
    {
        return await DBContext.Orders.FindAsync(id);
    }

    /// <summary>
    /// Includes inactive orders; the service filters them in memory.
    /// </summary>
    public async Task<List<Models.Order>> GetAllAsync()
    {
        return await DBContext.Orders.ToListAsync();
    }

    public async Task AddAsync(Models.Order entity)
    {
        await DBContext.Orders.AddAsync(entity);
    }

    public void Update(Models.Order entity)
    {
        DBContext.Orders.Update(entity);
    }

    /// <summary>
    /// Soft delete: the row and its items stay, and only IsActive is cleared.
    /// </summary>
    public void Remove(Models.Order entity)
    {
        entity.IsActive = false;
        DBContext.Orders.Update(entity);
    }

    public async Task<List<OrderItem>> GetItemsByOrderIdAsync(Guid orderId)
    {
        return await DBContext.OrderItems
            .Where(oi => oi.FK_OrderId == orderId)
            .ToListAsync();
    }

    /// <summary>
    /// Unlike GetAllAsync, this excludes inactive orders inside the query itself.
    /// </summary>
    public async Task<List<Models.Order>> GetByStoreIdAsync(Guid storeId)
    {
        return await DBContext.Orders
            .Where(o => o.FK_StoreId == storeId && o.IsActive)
            .ToListAsync();
    }

    public async Task AddItemsAsync(IEnumerable<OrderItem> items)
    {
        await DBContext.OrderItems.AddRangeAsync(items);
    }
}
