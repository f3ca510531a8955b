using Distribution.Data;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Stock;

/// <summary>
/// Every balance and movement handed out carries its Item, since StockService reads the item name
/// from it. Pages count from 1; writes are staged until the unit of work commits.
/// </summary>
public class StockRepository : IStockRepository
{
    private readonly AppDBContext _context;

    public StockRepository(AppDBContext context) => _context = context;

    public async Task<StockBalance?> GetBalanceAsync(Guid itemId, Guid locationId)
        => await _context.StockBalances.Include(b => b.Item)
            .FirstOrDefaultAsync(b => b.FK_ItemId == itemId && b.LocationId == locationId);

    public async Task<List<StockBalance>> GetBalancesAsync(Guid? locationId, LocationType? locationType, Guid? itemId, int page, int pageSize)
        => await Balances(locationId, locationType, itemId).Include(b => b.Item)
            .OrderBy(b => b.Item.Name).ThenBy(b => b.LocationId)
            .Skip((page - 1) * pageSize).Take(pageSize)
            .ToListAsync();

    public async Task<int> GetBalancesCountAsync(Guid? locationId, LocationType? locationType, Guid? itemId)
        => await Balances(locationId, locationType, itemId).CountAsync();

    public async Task<List<StockBalance>> GetBalancesByItemAsync(Guid itemId)
        => await _context.StockBalances.Include(b => b.Item).Where(b => b.FK_ItemId == itemId).ToListAsync();

    public async Task AddBalanceAsync(StockBalance balance)
        => await _context.StockBalances.AddAsync(balance);

    public void UpdateBalance(StockBalance balance)
        => _context.StockBalances.Update(balance);

    /// <summary>
    /// Loads the movement's Item, which nothing else may have loaded yet (an adjustment at a
    /// location with no balance, say).
    /// </summary>
    public async Task AddMovementAsync(StockMovement movement)
    {
        await _context.StockMovements.AddAsync(movement);
        await _context.Entry(movement).Reference(m => m.Item).LoadAsync();
    }

    public async Task<List<StockMovement>> GetMovementsAsync(Guid? locationId, Guid? itemId, MovementType? type, DateTime? from, DateTime? to, int page, int pageSize)
        => await Movements(locationId, itemId, type, from, to).Include(m => m.Item)
            .OrderByDescending(m => m.CreatedAt)
            .Skip((page - 1) * pageSize).Take(pageSize)
            .ToListAsync();

    public async Task<int> GetMovementsCountAsync(Guid? locationId, Guid? itemId, MovementType? type, DateTime? from, DateTime? to)
        => await Movements(locationId, itemId, type, from, to).CountAsync();

    private IQueryable<StockBalance> Balances(Guid? locationId, LocationType? locationType, Guid? itemId)
    {
        var query = _context.StockBalances.AsQueryable();
        if (locationId.HasValue) query = query.Where(b => b.LocationId == locationId);
        if (locationType.HasValue) query = query.Where(b => b.LocationType == locationType);
        if (itemId.HasValue) query = query.Where(b => b.FK_ItemId == itemId);
        return query;
    }

    /// <summary>
    /// A location matches either side of a movement, from or to; from and to bound CreatedAt.
    /// </summary>
    private IQueryable<StockMovement> Movements(Guid? locationId, Guid? itemId, MovementType? type, DateTime? from, DateTime? to)
    {
        var query = _context.StockMovements.AsQueryable();
        if (locationId.HasValue) query = query.Where(m => m.FromLocationId == locationId || m.ToLocationId == locationId);
        if (itemId.HasValue) query = query.Where(m => m.FK_ItemId == itemId);
        if (type.HasValue) query = query.Where(m => m.Type == type);
        if (from.HasValue) query = query.Where(m => m.CreatedAt >= from);
        if (to.HasValue) query = query.Where(m => m.CreatedAt <= to);
        return query;
    }
}
