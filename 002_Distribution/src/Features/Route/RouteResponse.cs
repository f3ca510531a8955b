/*
 * Describes a route as returned to clients, with the region foreign key exposed as RegionId.
 */
namespace Distribution.Features.Route;

public record RouteResponse(
    Guid Id,
    Guid RegionId,
    string RouteName,
    string StartPoint,
    string EndPoint,
    decimal Length,
    bool IsActive,
    DateTime CreatedAt
);
