using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// A delivery route inside a region; stores belong to one.
/// </summary>
public class Route
{
    public Guid Id { get; set; } = Guid.NewGuid();
    /// <summary>
    /// The key is a non-nullable Guid, so every route must point at an existing region when saved.
    /// </summary>
    public Guid FK_RegionId { get; set; }
    public string RouteName { get; set; } = string.Empty;
    public string StartPoint { get; set; } = string.Empty;
    public string EndPoint { get; set; } = string.Empty;
    public decimal Length { get; set; }
    public bool IsActive { get; set; } = true;
    /// <summary>
    /// Local server time, not UTC.
    /// </summary>
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_RegionId))]
    public Region Region { get; set; } = null!;
}
