/*
 * A store's order as a data row: FK_StoreId holds the store's key, and the ForeignKey attribute
 * makes it the key behind the Store navigation.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// A store's order; its lines are OrderItem rows.
/// </summary>
public class Order
{
    /// <summary>
    /// A new Guid is set at construction, so the order has its key before it is saved.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid FK_StoreId { get; set; }
    public DateTime OrderDate { get; set; }
    public decimal TotalAmount { get; set; }
    public bool IsActive { get; set; } = true;
    /// <summary>
    /// Set from DateTime.Now, which is the machine's local time, not UTC.
    /// </summary>
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    /// <summary>
    /// Store stays null until Entity Framework loads it or it is set.
    /// </summary>
    [ForeignKey(nameof(FK_StoreId))]
    public Store Store { get; set; } = null!;
}
