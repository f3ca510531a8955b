namespace Distribution.Models;

/// <summary>
/// A product brand; ExternalErpId is set when the brand came from the ERP.
/// </summary>
public class Brand
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public string Name { get; set; } = string.Empty;
    public int? ExternalErpId { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;
}
