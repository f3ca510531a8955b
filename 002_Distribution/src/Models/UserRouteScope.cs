using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// Gives a user access to one route.
/// </summary>
public class UserRouteScope
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid FK_UserId { get; set; }
    public Guid FK_RouteId { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_UserId))]
    public User User { get; set; } = null!;

    [ForeignKey(nameof(FK_RouteId))]
    public Route Route { get; set; } = null!;
}
