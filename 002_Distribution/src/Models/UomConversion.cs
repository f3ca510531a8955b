using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// How many ToUom make one FromUom for one item.
/// </summary>
public class UomConversion
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid FK_ItemId { get; set; }
    public Guid FK_FromUomId { get; set; }
    public Guid FK_ToUomId { get; set; }
    /// <summary>
    /// Quantity in ToUom is quantity in FromUom times Factor; with Factor 12, 3 FromUom give 36
    /// ToUom.
    /// </summary>
    public decimal Factor { get; set; }

    [ForeignKey(nameof(FK_ItemId))]
    public Item Item { get; set; } = null!;

    [ForeignKey(nameof(FK_FromUomId))]
    public Uom FromUom { get; set; } = null!;

    [ForeignKey(nameof(FK_ToUomId))]
    public Uom ToUom { get; set; } = null!;
}
