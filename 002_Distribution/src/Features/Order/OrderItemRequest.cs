/*
 * One order line, giving the item to order and how many units.
 */
using System;

namespace Distribution.Features.Order;

public record OrderItemRequest(Guid ItemId, int Quantity);
