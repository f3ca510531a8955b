/*
 * The two kinds of stock location, which stock balance queries accept as a filter.
 */
namespace Distribution.Models;

public enum LocationType
{
    Warehouse,
    Vehicle
}
