using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// One vehicle's run along a route, with its odometer readings.
/// </summary>
public class DeliveryRun
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid FK_RouteId { get; set; }
    public Guid FK_VehicleId { get; set; }
    public int Meterstart { get; set; }
    public int Meterend { get; set; }
    public bool IsActive { get; set; } = true;
    /// <summary>
    /// Local server time from DateTime.Now, not UTC.
    /// </summary>
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    /// <summary>
    /// Route stays null until loaded or included; null! only silences the nullable warning.
    /// </summary>
    [ForeignKey(nameof(FK_RouteId))]
    public Route Route { get; set; } = null!;

    [ForeignKey(nameof(FK_VehicleId))]
    public Vehicle Vehicle { get; set; } = null!;
}
