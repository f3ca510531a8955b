namespace Distribution.Models;

/// <summary>
/// Top level of the catalogue; AllowCustomerReturn gates customer returns of its items.
/// </summary>
public class Category
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public string Name { get; set; } = string.Empty;
    public int? ExternalErpId { get; set; }
    public bool AllowCustomerReturn { get; set; } = true;
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;
}
