using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// Gives a user access to one store.
/// </summary>
public class UserStoreScope
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid FK_UserId { get; set; }
    public Guid FK_StoreId { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_UserId))]
    public User User { get; set; } = null!;

    [ForeignKey(nameof(FK_StoreId))]
    public Store Store { get; set; } = null!;
}
