/*
 * Request and response records for the warehouse API; only the response exposes Id, IsActive and
 * CreatedAt, and VehicleId may be null.
 */
using Distribution.Models;

namespace Distribution.Features.Warehouse
{
    public record CreateWarehouseRequest(string Name, string Location, WareHouseType Type, Guid? VehicleId);
    public record UpdateWarehouseRequest(string Name, string Location, WareHouseType Type, Guid? VehicleId);
    public record WarehouseResponse(Guid Id, string Name, string Location, WareHouseType Type, Guid? VehicleId, bool IsActive, DateTime CreatedAt);
}
