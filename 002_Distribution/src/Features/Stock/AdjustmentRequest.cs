using Distribution.Models;

namespace Distribution.Features.Stock;

/// <summary>
/// Signed correction of one location's balance: positive adds stock, negative removes it.
/// </summary>
public record AdjustmentRequest(
    Guid ItemId,
    Guid LocationId,
    LocationType LocationType,
    decimal Quantity,
    string ReasonCode
);
