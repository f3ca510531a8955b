using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// One recorded change of stock; from and to are null on the side a movement has not.
/// </summary>
public class StockMovement
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid FK_ItemId { get; set; }
    public Guid? FromLocationId { get; set; }
    public LocationType? FromLocationType { get; set; }
    public Guid? ToLocationId { get; set; }
    public LocationType? ToLocationType { get; set; }
    public decimal Quantity { get; set; }
    public MovementType Type { get; set; }
    public string? ReasonCode { get; set; }
    public Guid? ReferenceId { get; set; }
    public Guid CreatedBy { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_ItemId))]
    public Item Item { get; set; } = null!;
}
