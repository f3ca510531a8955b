/*
 * Input for replacing a store's editable fields; it matches the create request field for field.
 */
namespace Distribution.Features.Store {
  public record UpdateStoreRequest(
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
