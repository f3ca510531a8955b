/*
 * Six warehouse kinds, numbered 0 to 5 in declaration order, so inserting one renumbers every kind
 * after it.
 */
namespace Distribution.Models;

public enum WareHouseType
{
    DistributionCenter,
    FulfillmentCenter,
    CrossDocking,
    ColdStorage,
    BondedWarehouse,
    AutomatedWarehouse
}
