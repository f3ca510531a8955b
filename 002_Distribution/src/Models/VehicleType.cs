/*
 * Five vehicle kinds, numbered 0 to 4 in declaration order.
 */
namespace Distribution.Models;

public enum VehicleType
{
    Car,
    Truck,
    Van,
    Motorcycle,
    Bicycle
}
