/*
 * Describes a packet arrangement as per-axis counts; Count is their product, e.g. 2, 3, 1 gives 6.
 */
using ParcelFilling.ParcelInterfaces;

namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    public class Multiplicator : IPacketMultiplicator
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }
        public int Count => X * Y * Z;
    }
}
