/*
 * Kinds of stock movement, which movement queries in IStockRepository can use as a filter.
 */
namespace Distribution.Models;

public enum MovementType
{
    Sale,
    CustomerReturn,
    Transfer,
    Damage,
    Adjustment
}
