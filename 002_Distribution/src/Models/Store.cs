using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// A customer shop on a route.
/// </summary>
public class Store
{
    public Guid Id { get; set; } = Guid.NewGuid();
    /// <summary>
    /// Required link. A store has no region key of its own and takes the region of its route.
    /// </summary>
    public Guid FK_RouteId { get; set; }
    public string OwnerName { get; set; } = string.Empty;
    public string StoreName { get; set; } = string.Empty;
    public string StoreAddress { get; set; } = string.Empty;
    public decimal Latitude { get; set; }
    public decimal Longitude { get; set; }
    public decimal OneTimeAmount { get; set; }
    public decimal CreditAmount { get; set; }
    public bool IsActive { get; set; } = true;
    /// <summary>
    /// Local server time, not UTC.
    /// </summary>
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_RouteId))]
    public Route Route { get; set; } = null!;
}
