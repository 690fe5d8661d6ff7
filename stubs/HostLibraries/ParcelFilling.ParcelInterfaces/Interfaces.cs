// Stand-in for the packing library's interfaces: boxes, placed boxes, containers, parcels and packets.
using System.Collections.Generic;

namespace ParcelFilling.ParcelInterfaces
{
    public interface IBox
    {
        float Length { get; }
        float Width { get; }
        float Height { get; }
        float Volume { get; }
    }

    public interface IPlacedBox : IBox
    {
        SpacePoint Center { get; }
    }

    public interface IContainer : IPlacedBox
    {
        List<IPlacedPacket> AllPackets { get; }
    }

    public interface IParcel : IContainer
    {
    }

    public interface IPacket
    {
        int Id { get; }
        string Name { get; }
        float Count { get; }
        float Weight { get; }
    }

    public interface IPlacedPacket : IPacket, IPlacedBox
    {
    }

    public interface IPacketMultiplicator
    {
    }
}
