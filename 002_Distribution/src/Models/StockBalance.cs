using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// Quantity of one item held at one location.
/// </summary>
public class StockBalance
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid FK_ItemId { get; set; }
    public Guid LocationId { get; set; }
    public LocationType LocationType { get; set; }
    /// <summary>
    /// EF adds the loaded Quantity to the update's WHERE; if another writer changed it, SaveChanges
    /// throws DbUpdateConcurrencyException.
    /// </summary>
    [ConcurrencyCheck]
    public decimal Quantity { get; set; }
    public DateTime UpdatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_ItemId))]
    public Item Item { get; set; } = null!;
}
