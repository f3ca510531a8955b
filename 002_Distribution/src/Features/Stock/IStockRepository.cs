/*
 * Stock data access in two parts: balances, keyed by item and location, and movements. Every list
 * query except the per-item balances is paged with page and pageSize. Each paged query has a count
 * method that takes the same filters without paging, so a caller can show a total next to a page.
 */
namespace Distribution.Features.Stock;

using Distribution.Models;

public interface IStockRepository
{
    Task<StockBalance?> GetBalanceAsync(Guid itemId, Guid locationId);
    Task<List<StockBalance>> GetBalancesAsync(Guid? locationId, LocationType? locationType, Guid? itemId, int page, int pageSize);
    Task<int> GetBalancesCountAsync(Guid? locationId, LocationType? locationType, Guid? itemId);
    Task<List<StockBalance>> GetBalancesByItemAsync(Guid itemId);

    Task AddBalanceAsync(StockBalance balance);
    void UpdateBalance(StockBalance balance);

    Task AddMovementAsync(StockMovement movement);
    Task<List<StockMovement>> GetMovementsAsync(Guid? locationId, Guid? itemId, MovementType? type, DateTime? from, DateTime? to, int page, int pageSize);
    Task<int> GetMovementsCountAsync(Guid? locationId, Guid? itemId, MovementType? type, DateTime? from, DateTime? to);
}
