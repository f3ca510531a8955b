/*
 * Carries a new order for a store: its date, stated total and line items.
 */
using System;
using System.Collections.Generic;

namespace Distribution.Features.Order;

public record CreateOrderRequest(
    Guid StoreId,
    DateTime OrderDate,
    decimal TotalAmount,
    List<OrderItemRequest> Items
);
