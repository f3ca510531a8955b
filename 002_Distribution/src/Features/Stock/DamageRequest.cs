/*
 * Immutable positional record pairing an item and a typed location with a decimal quantity and a
 * reason code.
 */
using Distribution.Models;

namespace Distribution.Features.Stock;

public record DamageRequest(
    Guid ItemId,
    Guid LocationId,
    LocationType LocationType,
    decimal Quantity,
    string ReasonCode
);
