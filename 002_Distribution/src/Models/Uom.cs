namespace Distribution.Models;

/// <summary>
/// Unit of measure.
/// </summary>
public class Uom
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public string Name { get; set; } = string.Empty;
    public int? ExternalErpId { get; set; }
    public bool IsActive { get; set; } = true;
    /// <summary>
    /// Local server time from DateTime.Now, not UTC.
    /// </summary>
    public DateTime CreatedAt { get; set; } = DateTime.Now;
}
