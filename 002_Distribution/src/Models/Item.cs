using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// A catalogue item, entered by hand or synced from the ERP.
/// </summary>
public class Item
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public string Sku { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string? Description { get; set; }
    public Guid FK_CategoryId { get; set; }
    /// <summary>
    /// Nullable keys make subcategory and brand optional links, while category and base unit are
    /// required because their keys are not nullable.
    /// </summary>
    public Guid? FK_SubCategoryId { get; set; }
    public Guid? FK_BrandId { get; set; }
    public Guid FK_BaseUomId { get; set; }
    public decimal? SalePrice { get; set; }
    public SyncSource SyncSource { get; set; }
    public int? ExternalErpItemId { get; set; }
    public DateTime? LastSyncedAt { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_CategoryId))]
    public Category Category { get; set; } = null!;

    [ForeignKey(nameof(FK_SubCategoryId))]
    public SubCategory? SubCategory { get; set; }

    [ForeignKey(nameof(FK_BrandId))]
    public Brand? Brand { get; set; }

    [ForeignKey(nameof(FK_BaseUomId))]
    public Uom BaseUom { get; set; } = null!;

    /// <summary>
    /// Starts empty, so conversions can be added before saving; it holds rows only when loaded with
    /// Include.
    /// </summary>
    public List<UomConversion> Conversions { get; set; } = [];
}
