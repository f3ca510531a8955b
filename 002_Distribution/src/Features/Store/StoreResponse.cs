/*
 * Output shape for a store, adding the id, active flag and creation time to the request fields.
 */
namespace Distribution.Features.Store {
  public record StoreResponse(
    Guid Id,
    Guid RouteId,
    string OwnerName,
    string StoreName,
    string StoreAddress,
    decimal Latitude,
    decimal Longitude,
    decimal OneTimeAmount,
    decimal CreditAmount,
    bool IsActive,
    DateTime CreatedAt
  );
}
