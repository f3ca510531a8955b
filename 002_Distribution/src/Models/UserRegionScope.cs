using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// Gives a user access to one region.
/// </summary>
public class UserRegionScope
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid FK_UserId { get; set; }
    public Guid FK_RegionId { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_UserId))]
    public User User { get; set; } = null!;

    [ForeignKey(nameof(FK_RegionId))]
    public Region Region { get; set; } = null!;
}
