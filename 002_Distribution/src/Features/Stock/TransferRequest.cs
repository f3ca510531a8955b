/*
 * Positional record naming an item, typed source and destination locations, a quantity and an
 * optional reference id.
 */
using Distribution.Models;

namespace Distribution.Features.Stock;

public record TransferRequest(
    Guid ItemId,
    Guid FromLocationId,
    LocationType FromLocationType,
    Guid ToLocationId,
    LocationType ToLocationType,
    decimal Quantity,
    Guid? ReferenceId
);
