// Stand-in for the packing library's point in space.
namespace ParcelFilling.ParcelInterfaces
{
    public class SpacePoint
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }

        public SpacePoint(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    public class Dimensions
    {
    }
}
