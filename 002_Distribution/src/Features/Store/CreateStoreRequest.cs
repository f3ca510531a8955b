/*
 * Input for creating a store, without the id, active flag or creation time.
 */
namespace Distribution.Features.Store {
  public record CreateStoreRequest(
    Guid RouteId,
    string OwnerName,
    string StoreName,
    string StoreAddress,
    decimal Latitude,
    decimal Longitude,
    decimal OneTimeAmount,
    decimal CreditAmount
  );
}
