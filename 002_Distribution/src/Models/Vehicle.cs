namespace Distribution.Models;

/// <summary>
/// A delivery vehicle; it can also hold stock.
/// </summary>
public class Vehicle
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public string RegNumber { get; set; } = string.Empty;
    public string NumberPlate { get; set; } = string.Empty;
    public VehicleType Type { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;
}
