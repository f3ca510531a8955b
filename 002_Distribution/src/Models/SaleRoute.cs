namespace Distribution.Models;

/// <summary>
/// A sale route record.
/// </summary>
public class SaleRoute
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;
}
