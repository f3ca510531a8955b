/*
 * Response shapes for orders; each line item carries only its item id and quantity, with no line
 * price.
 */
using Distribution.Models;

namespace Distribution.Features.Order;

public record OrderResponse(
    Guid Id,
    DateTime OrderDate,
    Guid StoreId,
    decimal TotalAmount,
    List<OrderItemResponse> Items,
    bool IsActive,
    DateTime CreatedAt
);

public record OrderItemResponse(
    Guid ItemId,
    int Quantity
);
