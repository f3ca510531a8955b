/*
 * Keeps per-location stock balances and a movement log in step. Each write first validates its
 * input and builds a StockMovement. It then opens one unit-of-work transaction, changes the
 * affected StockBalance rows, appends the movement and commits, rolling back and rethrowing on any
 * failure. Balances are keyed by item and location: a missing row means zero stock, and the first
 * credit or positive adjustment creates it. Reads either page through balances or movements, with
 * a separate count query for the total, or add up one item's balances across all locations.
 */
using Distribution.Features.Category;
using Distribution.Features.Item;
using Distribution.Infra.UoW;
using Distribution.Models;

namespace Distribution.Features.Stock;

/// <summary>
/// repo holds balances and movements. itemRepo and categoryRepo are only read for validation and
/// names. uow brackets each write with Begin, Commit and Rollback.
/// </summary>
public class StockService(
    IStockRepository repo,
    IItemRepository itemRepo,
    ICategoryRepository categoryRepo,
    IUnitOfWork uow)
{
    // ── Queries ───────────────────────────────────────────────────────────────

    public async Task<PagedResponse<StockBalanceResponse>> GetBalancesAsync(
        Guid? locationId,
        LocationType? locationType,
        Guid? itemId,
        int page,
        int pageSize)
    {
        var items = await repo.GetBalancesAsync(locationId, locationType, itemId, page, pageSize);
        // The count uses the same filters but no paging, so total covers every matching row, not
        // just the current page.
        var total = await repo.GetBalancesCountAsync(locationId, locationType, itemId);
        return new PagedResponse<StockBalanceResponse>(
            page, pageSize, total,
            items.Select(MapBalance).ToList());
    }

    public async Task<StockTotalResponse?> GetItemTotalAsync(Guid itemId)
    {
        var item = await itemRepo.GetByIdAsync(itemId);
        // A missing item and an inactive item both give null, so the caller sees the same
        // not-found result for either case.
        if (item is null || !item.IsActive) return null;

        var balances = await repo.GetBalancesByItemAsync(itemId);
        // For example, balances of 5 and 3.5 give 8.5; an item with no balance rows gives 0 and an
        // empty list.
        var total = balances.Sum(b => b.Quantity);

        return new StockTotalResponse(itemId, item.Name, total,
            balances.Select(MapBalance).ToList());
    }

    public async Task<PagedResponse<StockMovementResponse>> GetMovementsAsync(
        Guid? locationId,
        Guid? itemId,
        MovementType? type,
        DateTime? from,
        DateTime? to,
        int page,
        int pageSize)
    {
        var items = await repo.GetMovementsAsync(locationId, itemId, type, from, to, page, pageSize);
        var total = await repo.GetMovementsCountAsync(locationId, itemId, type, from, to);
        return new PagedResponse<StockMovementResponse>(
            page, pageSize, total,
            items.Select(MapMovement).ToList());
    }

    // ── Write operations ──────────────────────────────────────────────────────

    public async Task<StockMovementResponse> TransferAsync(
        TransferRequest request,
        Guid userId,
        CancellationToken ct = default)
    {
        // The stock check runs before the transaction begins, so another write can change the
        // balance between this check and the debit; Quantity is a concurrency token, so the commit
        // then fails instead of overwriting that write.
        await EnsureStockAsync(request.ItemId, request.FromLocationId, request.Quantity);

        // The movement is built before the transaction but added inside it, so a rollback leaves
        // no log entry behind.
        var movement = new StockMovement
        {
            FK_ItemId = request.ItemId,
            FromLocationId = request.FromLocationId,
            FromLocationType = request.FromLocationType,
            ToLocationId = request.ToLocationId,
            ToLocationType = request.ToLocationType,
            Quantity = request.Quantity,
            Type = MovementType.Transfer,
            ReferenceId = request.ReferenceId,
            CreatedBy = userId
        };

        // The debit, the credit and the log entry must all run after BeginAsync so that they
        // commit or roll back together.
        await uow.BeginAsync(ct);
        try
        {
            await ApplyTransferAsync(request.ItemId, request.FromLocationId,
                request.ToLocationId, request.ToLocationType, request.Quantity);
            await repo.AddMovementAsync(movement);
            await uow.CommitAsync(ct);
        }
        catch
        {
            // Rolling back discards a debit that may already be applied when a later step fails;
            // the bare throw keeps the original exception for the caller.
            await uow.RollbackAsync(ct);
            throw;
        }

        return MapMovement(movement);
    }

    public async Task<StockMovementResponse> RecordDamageAsync(
        DamageRequest request,
        Guid userId,
        CancellationToken ct = default)
    {
        // Damage only removes stock, so only the source location is checked, and the movement has
        // no destination.
        await EnsureStockAsync(request.ItemId, request.LocationId, request.Quantity);

        var movement = new StockMovement
        {
            FK_ItemId = request.ItemId,
            FromLocationId = request.LocationId,
            FromLocationType = request.LocationType,
            Quantity = request.Quantity,
            Type = MovementType.Damage,
            ReasonCode = request.ReasonCode,
            CreatedBy = userId
        };

        await uow.BeginAsync(ct);
        try
        {
            await DebitBalanceAsync(request.ItemId, request.LocationId, request.Quantity);
            await repo.AddMovementAsync(movement);
            await uow.CommitAsync(ct);
        }
        catch
        {
            await uow.RollbackAsync(ct);
            throw;
        }

        return MapMovement(movement);
    }

    public async Task<StockMovementResponse> RecordCustomerReturnAsync(
        CustomerReturnRequest request,
        Guid userId,
        CancellationToken ct = default)
    {
        // Both lookups, and the category rule below, throw before any transaction starts, so a
        // rejected return changes nothing.
        var item = await itemRepo.GetByIdAsync(request.ItemId)
            ?? throw new InvalidOperationException("Item not found.");

        var category = await categoryRepo.GetByIdAsync(item.FK_CategoryId)
            ?? throw new InvalidOperationException("Category not found.");

        // The item's category decides whether a return is allowed; when the flag is false, the
        // exception names the category.
        if (!category.AllowCustomerReturn)
            throw new InvalidOperationException(
                $"Customer returns are not allowed for category '{category.Name}'.");

        // Returns always credit a vehicle, so only the To side is filled.
        var movement = new StockMovement
        {
            FK_ItemId = request.ItemId,
            ToLocationId = request.VehicleId,
            ToLocationType = LocationType.Vehicle,
            Quantity = request.Quantity,
            Type = MovementType.CustomerReturn,
            ReferenceId = request.ReferenceId,
            CreatedBy = userId
        };

        await uow.BeginAsync(ct);
        try
        {
            // A negative quantity makes CreditBalanceAsync throw here, and the catch block rolls
            // it back.
            await CreditBalanceAsync(request.ItemId, request.VehicleId,
                LocationType.Vehicle, request.Quantity);
            await repo.AddMovementAsync(movement);
            await uow.CommitAsync(ct);
        }
        catch
        {
            await uow.RollbackAsync(ct);
            throw;
        }

        return MapMovement(movement);
    }

    public async Task<StockMovementResponse> AdjustAsync(
        AdjustmentRequest request,
        Guid userId,
        CancellationToken ct = default)
    {
        // Negative adjustment must not send stock below zero; a location with no row holds none.
        var balance = await repo.GetBalanceAsync(request.ItemId, request.LocationId);
        // With a balance of 10, a request of -12 gives -2 and throws, while -10 gives 0 and is
        // allowed; with no row, any negative quantity throws.
        if ((balance?.Quantity ?? 0) + request.Quantity < 0)
            throw new InvalidOperationException("Adjustment would result in negative stock.");

        // The signed quantity becomes a direction plus a magnitude: -4 sets only From and stores
        // 4, while +4 sets only To. A zero adjustment leaves both sides null and records 0.
        var movement = new StockMovement
        {
            FK_ItemId = request.ItemId,
            FromLocationId = request.Quantity < 0 ? request.LocationId : null,
            FromLocationType = request.Quantity < 0 ? request.LocationType : null,
            ToLocationId = request.Quantity > 0 ? request.LocationId : null,
            ToLocationType = request.Quantity > 0 ? request.LocationType : null,
            Quantity = Math.Abs(request.Quantity),
            Type = MovementType.Adjustment,
            ReasonCode = request.ReasonCode,
            CreatedBy = userId
        };

        await uow.BeginAsync(ct);
        try
        {
            // The row read for the check is reused here, and the guard above means a new row is
            // only ever created with a quantity of zero or more.
            if (balance is null)
            {
                await repo.AddBalanceAsync(new StockBalance
                {
                    FK_ItemId = request.ItemId,
                    LocationId = request.LocationId,
                    LocationType = request.LocationType,
                    Quantity = request.Quantity
                });
            }
            else
            {
                // The signed quantity is added directly, so a negative adjustment lowers the
                // stored balance.
                balance.Quantity += request.Quantity;
                balance.UpdatedAt = DateTime.Now;
                repo.UpdateBalance(balance);
            }

            await repo.AddMovementAsync(movement);
            await uow.CommitAsync(ct);
        }
        catch
        {
            await uow.RollbackAsync(ct);
            throw;
        }

        return MapMovement(movement);
    }

    // ── Private helpers ───────────────────────────────────────────────────────

    private async Task EnsureStockAsync(Guid itemId, Guid locationId, decimal quantity)
    {
        // A missing row fails the check even for a quantity of 0, and a balance equal to the
        // request passes, for example 5 against 5.
        var balance = await repo.GetBalanceAsync(itemId, locationId);
        if (balance is null || balance.Quantity < quantity)
            throw new InvalidOperationException("Insufficient stock at the specified location.");
    }

    /// <summary>
    /// Throws when no balance row exists or the quantity is negative. This method does not check
    /// sufficiency itself; callers rely on EnsureStockAsync having run first.
    /// </summary>
    private async Task DebitBalanceAsync(Guid itemId, Guid locationId, decimal quantity)
    {
        // A negative debit would raise the balance, so it is refused before the row is read.
        if (quantity < 0) throw new InvalidOperationException("Quantity must not be negative.");
        var balance = await repo.GetBalanceAsync(itemId, locationId)
            ?? throw new InvalidOperationException("No stock balance found.");

        // For example, 10 minus 4 leaves 6. Whether this change is kept depends on the caller's
        // surrounding commit or rollback.
        balance.Quantity -= quantity;
        balance.UpdatedAt = DateTime.Now;
        repo.UpdateBalance(balance);
    }

    /// <summary>
    /// Creates the balance row on the first credit, or increments the existing row and stamps
    /// UpdatedAt with local time. Throws when the quantity is negative.
    /// </summary>
    private async Task CreditBalanceAsync(
        Guid itemId, Guid locationId, LocationType locationType, decimal quantity)
    {
        if (quantity < 0) throw new InvalidOperationException("Quantity must not be negative.");
        var balance = await repo.GetBalanceAsync(itemId, locationId);

        if (balance is null)
        {
            await repo.AddBalanceAsync(new StockBalance
            {
                FK_ItemId = itemId,
                LocationId = locationId,
                LocationType = locationType,
                Quantity = quantity
            });
        }
        else
        {
            balance.Quantity += quantity;
            balance.UpdatedAt = DateTime.Now;
            repo.UpdateBalance(balance);
        }
    }

    private async Task ApplyTransferAsync(
        Guid itemId, Guid fromLocationId, Guid toLocationId,
        LocationType toLocationType, decimal quantity)
    {
        // The debit runs first, so a missing source row throws before the destination is credited.
        // The source location type isn't needed because the debit only changes an existing row.
        await DebitBalanceAsync(itemId, fromLocationId, quantity);
        await CreditBalanceAsync(itemId, toLocationId, toLocationType, quantity);
    }

    /// <summary>
    /// b.Item.Name is read here, so each balance passed in needs its Item loaded.
    /// </summary>
    private static StockBalanceResponse MapBalance(StockBalance b) =>
        new(b.FK_ItemId, b.Item.Name, b.LocationId, b.LocationType, b.Quantity, b.UpdatedAt);

    /// <summary>
    /// m.Item.Name is read here, so each movement passed in needs its Item available when mapped.
    /// </summary>
    private static StockMovementResponse MapMovement(StockMovement m) =>
        new(m.Id, m.FK_ItemId, m.Item.Name,
            m.FromLocationId, m.FromLocationType,
            m.ToLocationId, m.ToLocationType,
            m.Quantity, m.Type, m.ReasonCode,
            m.ReferenceId, m.CreatedAt, m.CreatedBy);
}
