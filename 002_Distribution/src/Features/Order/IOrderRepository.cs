/*
 * Order data access. Order lines are read per order and added as a batch, and orders can also be
 * listed per store.
 */
namespace Distribution.Features.Order;

using Distribution.Models;

public interface IOrderRepository
{
    Task<Order?> GetByIdAsync(Guid id);
    Task<List<Order>> GetAllAsync();
    Task AddAsync(Order entity);
    void Update(Order entity);
    void Remove(Order entity);

    Task<List<OrderItem>> GetItemsByOrderIdAsync(Guid orderId);
    Task<List<Order>> GetByStoreIdAsync(Guid storeId);
    Task AddItemsAsync(IEnumerable<OrderItem> items);
}
