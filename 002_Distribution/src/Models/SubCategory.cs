using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// Second level of the catalogue, under one category.
/// </summary>
public class SubCategory
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public string Name { get; set; } = string.Empty;
    public int? ExternalErpId { get; set; }
    /// <summary>
    /// Non-nullable, so every subcategory needs a category; items hold their own category key
    /// alongside this one.
    /// </summary>
    public Guid FK_CategoryId { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_CategoryId))]
    public Category Category { get; set; } = null!;
}
