using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// One order line, keyed by order and item.
/// </summary>
public class OrderItem
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid FK_OrderId { get; set; }
    public Guid FK_ItemId { get; set; }
    public int Quantity { get; set; }
    /// <summary>
    /// The price is kept on the line, so a later change to the item's SalePrice does not alter it.
    /// </summary>
    public decimal UnitPrice { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_OrderId))]
    public Order Order { get; set; } = null!;

    [ForeignKey(nameof(FK_ItemId))]
    public Item Item { get; set; } = null!;
}
