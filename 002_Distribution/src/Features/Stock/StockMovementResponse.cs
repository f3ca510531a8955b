/*
 * Positional record describing one stock movement with the item's name alongside its id; both
 * location ends, their types, the reason code and the reference are nullable, so any of them may
 * be absent.
 */
using Distribution.Models;

namespace Distribution.Features.Stock;

public record StockMovementResponse(
    Guid Id,
    Guid ItemId,
    string ItemName,
    Guid? FromLocationId,
    LocationType? FromLocationType,
    Guid? ToLocationId,
    LocationType? ToLocationType,
    decimal Quantity,
    MovementType Type,
    string? ReasonCode,
    Guid? ReferenceId,
    DateTime CreatedAt,
    Guid CreatedBy
);
