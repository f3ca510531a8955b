namespace Distribution.Features.Stock;

/// <summary>
/// A customer hands goods back onto a vehicle; ReferenceId can name the order or delivery.
/// </summary>
public record CustomerReturnRequest(
    Guid ItemId,
    Guid VehicleId,
    decimal Quantity,
    Guid? ReferenceId
);
