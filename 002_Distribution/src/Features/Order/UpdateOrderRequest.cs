/*
 * Update payload with only an order's date and total, without items or store.
 */
using System;

namespace Distribution.Features.Order;

public record UpdateOrderRequest(
    DateTime OrderDate,
    decimal TotalAmount
);
