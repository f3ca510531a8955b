/*
 * Response records for stock queries: per-location balances, item totals with their breakdown, and
 * a generic paging wrapper.
 */
using Distribution.Models;

namespace Distribution.Features.Stock;

public record StockBalanceResponse(Guid ItemId, string ItemName, Guid LocationId, LocationType LocationType, decimal Quantity, DateTime UpdatedAt);
public record StockTotalResponse(Guid ItemId, string ItemName, decimal TotalQuantity, List<StockBalanceResponse> Breakdown);
public record PagedResponse<T>(int Page, int PageSize, int Total, List<T> Items);
