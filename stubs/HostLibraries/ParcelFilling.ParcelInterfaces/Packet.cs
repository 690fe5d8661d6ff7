// Stand-in for the packing library's packet (an item to pack) and its placed copy.
namespace ParcelFilling.ParcelInterfaces
{
    public class Packet
    {
        public string Name { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Weight { get; set; }
        public bool Fragile { get; set; }
        public Packet OriginalPacket { get; set; }
        public IPacketMultiplicator Multiplicator { get; set; }
        public float Count { get; set; }
        public int PackedCount { get; set; }
        public bool IsAllPacking { get; set; }
        public double CountInPacking { get; set; }

        public Packet(string name, float length, float width, float height, float weight, bool keepUpSide)
        {
            Name = name;
            Length = length;
            Width = width;
            Height = height;
            Weight = weight;
        }
    }

    public class PlacedPacket : IPlacedPacket
    {
        public Packet Packet { get; }
        public int Id { get; set; }
        public string CatalogueNumber { get; set; }
        public string Description { get; set; }
        public SpacePoint Center { get; private set; } = new SpacePoint(0, 0, 0);

        public PlacedPacket(Packet packet)
        {
            Packet = packet;
        }

        public string Name => Packet.Name;
        public float Count => Packet.Count;
        public float Weight => Packet.Weight;
        public float Length => Packet.Length;
        public float Width => Packet.Width;
        public float Height => Packet.Height;
        public float Volume => Length * Width * Height;

        public void Move(SpacePoint center)
        {
            Center = center;
        }
    }

    public static class PlacedBox
    {
        public static SpacePoint[] getCorners(IPlacedBox box)
        {
            SpacePoint[] corners = new SpacePoint[8];
            int i = 0;
            foreach (float dx in new[] { -0.5f, 0.5f })
                foreach (float dy in new[] { -0.5f, 0.5f })
                    foreach (float dz in new[] { -0.5f, 0.5f })
                        corners[i++] = new SpacePoint(box.Center.X + dx * box.Length, box.Center.Y + dy * box.Width, box.Center.Z + dz * box.Height);
            return corners;
        }
    }
}
