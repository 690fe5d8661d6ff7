/*
 * Builds a finished, already-packed parcel from a JSON description and exposes it through the
 * parcel, box and container interfaces. The constructor takes one of two paths. If a
 * "foldedParcel" object is present, it reads the dimensions, computes eight corners centred on the
 * origin and parses placed packets. Otherwise it reads a flat "packages" list into Package records
 * that have no placement. Private helpers turn JSON fragments into packets, points and
 * multiplicators. Geometry operations are identities or no-ops because the parcel is its own root
 * frame, and weights and volumes are computed on demand from the parsed packets.
 */
using ParcelFilling.ParcelInterfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Quaretix.InShop.Utils.JSON;

namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    public class FoldedParcel : IParcel
    {
        //Implementing IParcel interface
        public String Name { get; set; }
        public IContainer CornerContainer { get; set; } = null;
        public IContainer ParentContainer { get; set; } = null;
        /// <summary>
        /// AllPackets is the same list as Packets, so ContentWeight, FilledVolume, IsEmpty and
        /// AllPacketsInContainerCoordinates all see what the constructor added there; the Top, Back
        /// and Side containers are null, so there are no nested packets to gather.
        /// </summary>
        public List<IPlacedPacket> AllPackets { get => Packets; }
        public IContainer TopContainer { get => null; }
        public IContainer BackContainer { get => null; }
        public IContainer SideContainer { get => null; }
        public List<IPlacedPacket> Packets { get; } = new List<IPlacedPacket>();
        public List<Package> Packages { get; } = new List<Package>();
        public List<IContainer> Containers { get; } = new List<IContainer>();
        public bool FreeShipping { get; set; }
        /// <summary>
        /// Shrink and Expand ignore their arguments; the size comes only from the JSON or from the
        /// Length, Width and Height setters.
        /// </summary>
        public void Shrink(float l, float w, float h) { }
        public void Expand(float l, float w, float h) { }

        public float GetMaxSize() => Math.Max(Length, Math.Max(Width, Height));

        /// <summary>
        /// Falls back to the parcel itself when no inner box is set; InnerPlacedBox does the same
        /// but throws InvalidCastException if the inner box is not an IPlacedBox.
        /// </summary>
        public IBox InnerBox => _innerBox != null ? _innerBox : this;
        public IPlacedBox InnerPlacedBox => _innerBox != null ?
                (_innerBox is IPlacedBox) ? (IPlacedBox)_innerBox : throw new InvalidCastException("InnerBox is not IPlacedBox") :
                this;
        private IBox _innerBox = null;

        double? _Weight = null;
        public double ContentWeight
        {
            get
            {
                double w = 0;
                foreach (var p in AllPackets)
                {
                    w += p.Weight;
                }
                // The stored weight is used only while there are no packets; once any packet
                // exists, the sum of packet weights wins. Example: stored 12 with packets of 3 and
                // 4 gives 7, stored 12 with no packets gives 12, and never set with no packets
                // gives 0.
                if (AllPackets.Count == 0 && _Weight.HasValue)
                    w = _Weight.Value;

                return w;
            }
            set => _Weight = value;
        }
        double? _FullWeight = null;
        /// <summary>
        /// Returns the content weight until a value is assigned; the constructor always assigns the
        /// JSON fullWeight, so parsed parcels report that value.
        /// </summary>
        public double FullWeight { get => _FullWeight.HasValue ? _FullWeight.Value : ContentWeight; set => _FullWeight = value; }
        public string PackingBoxCode { get; set; }
        public float FilledVolume
        {
            get
            {
                float vol = 0;
                // The foreach casts each element to IBox, so an element that does not implement
                // IBox throws InvalidCastException here.
                foreach (IBox packet in AllPackets)
                {
                    vol += packet.Volume;
                }
                return vol;
            }
        }

        /// <summary>
        /// Example: packets totalling 6000 in a 40 x 30 x 20 parcel (24000) give 25. When Volume is
        /// 0, as in the packages path, float division gives NaN or infinity rather than throwing.
        /// </summary>
        public double FilledVolumePercentage => (FilledVolume / Volume) * 100;
        public bool IsEmpty => AllPackets.Count == 0;
        public bool IsClosed => true;
        public bool IsFinished => true;
        private int _nestingDepth = 0;
        public int NestingDepth
        {
            get => _nestingDepth;
            set { _nestingDepth = value; }
        }
        public List<IPlacedPacket> AllPacketsInContainerCoordinates
        {
            get
            {
                // No coordinate conversion is done: the parcel is the root frame, so this is the
                // same list instance, and changes to it change Packets.
                List<IPlacedPacket> packets = AllPackets;
                return packets;
            }
        }
        public IContainer MainContainer => null;
        public IContainer Container => this;
        public SpacePoint Center { get; set; }
        public SpacePoint LeftFrontBottom { get; set; }
        public SpacePoint RightFrontBottom { get; set; }
        public SpacePoint LeftRearBottom { get; set; }
        public SpacePoint RightRearBottom { get; set; }
        public SpacePoint LeftFrontTop { get; set; }
        public SpacePoint RightFrontTop { get; set; }
        public SpacePoint LeftRearTop { get; set; }
        public SpacePoint RightRearTop { get; set; }
        public SpacePoint InitialPoint { get; set; }

        public float MinDistanceFromInitialPoint { get; }
        public float MaxDistanceFromInitialPoint { get; }
        /// <summary>
        /// The bounds read LeftRearBottom and RightFrontTop, which the constructor sets only in the
        /// foldedParcel branch.
        /// </summary>
        public float MinX => LeftRearBottom.X;
        public float MinY => LeftRearBottom.Y;
        public float MinZ => LeftRearBottom.Z;
        public float MaxX => RightFrontTop.X;
        public float MaxY => RightFrontTop.Y;
        public float MaxZ => RightFrontTop.Z;
        public float Length { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Volume => Length * Width * Height;
        public bool KeepUpSide { get; set; }
        public bool Fragile { get; set; }

        public FoldedParcel(JSONObject jsonParcel)
        {
            Packages = new List<Package>();
            Name = jsonParcel.GetValue("name") as string;
            // Convert of a null value yields 0 or false, so absent numeric or boolean fields read
            // as zero or false here. The stored content weight only shows through while Packets is
            // empty; in the folded branch, packets added below replace it with their summed
            // weight.
            ContentWeight = Convert.ToSingle(jsonParcel.GetValue("contentWeight"));
            FullWeight = Convert.ToDouble(jsonParcel.GetValue("fullWeight"));
            FreeShipping = Convert.ToBoolean(jsonParcel.GetValue("freeShipping"));
            KeepUpSide = Convert.ToBoolean(jsonParcel.GetValue("keepUpSide"));
            Fragile = Convert.ToBoolean(jsonParcel.GetValue("fragile"));
            // Without a "packingBox" key, PackingBoxCode stays null.
            if (jsonParcel.Contains("packingBox"))
                PackingBoxCode = jsonParcel.GetValue("packingBox") as string;
            JSONObject jsonFoldedParcel = jsonParcel.GetValue("foldedParcel") as JSONObject;
            if (jsonFoldedParcel != null)
            {
                Length = Convert.ToSingle(jsonFoldedParcel.GetValue("length"));
                Width = Convert.ToSingle(jsonFoldedParcel.GetValue("width"));
                Height = Convert.ToSingle(jsonFoldedParcel.GetValue("height"));
                Center = new SpacePoint(0, 0, 0);
                // The corners are half-extents around the origin. Example: 40 x 30 x 20 gives
                // LeftRearBottom (-20, -15, -10) and RightFrontTop (20, 15, 10).
                LeftRearBottom = new SpacePoint(-Length / 2f, -Width / 2f, -Height / 2f);
                LeftFrontBottom = new SpacePoint(-Length / 2f, Width / 2f, -Height / 2f);
                LeftRearTop = new SpacePoint(-Length / 2f, -Width / 2f, Height / 2f);
                LeftFrontTop = new SpacePoint(-Length / 2f, Width / 2f, Height / 2f);
                RightRearBottom = new SpacePoint(Length / 2f, -Width / 2f, -Height / 2f);
                RightFrontBottom = new SpacePoint(Length / 2f, Width / 2f, -Height / 2f);
                RightRearTop = new SpacePoint(Length / 2f, -Width / 2f, Height / 2f);
                RightFrontTop = new SpacePoint(Length / 2f, Width / 2f, Height / 2f);
                //fill packets
                JSONObject[] jsonPackets = jsonFoldedParcel.GetJSONObjectsArray("packets");
                if (jsonPackets != null)
                {
                    // The id counts every JSON entry, including ones that fail to parse, so it is
                    // the 1-based position in the array.
                    int id = 0;
                    foreach (var jsonPacket in jsonPackets)
                    {
                        id++;
                        PlacedPacket packet = createPacketFromJSON(jsonPacket);
                        if (packet != null)
                        {
                            // A nonzero id from the JSON is kept; only id 0 takes the position.
                            // Example: the third entry with id 0 gets Id 3, and if the second
                            // entry failed, the gap stays.
                            if (packet.Id == 0)
                                packet.Id = id;
                            Packets.Add(packet);
                        }
                    }
                }
            }
            else
            {
                // In the packages branch, ids are always the 1-based position, overwriting nothing
                // because the JSON id is not read.
                JSONObject[] jsonPackages = jsonParcel.GetJSONObjectsArray("packages");
                int id = 0;
                if (jsonPackages != null)
                {
                    foreach (var jsonPacket in jsonPackages)
                    {
                        id++;
                        Package package = createPackageFromJSON(jsonPacket);
                        package.Id = id;
                        Packages.Add(package);
                    }
                }
            }
        }

        /// <summary>
        /// Any exception while reading the packet makes this return null, and the constructor then
        /// skips that entry.
        /// </summary>
        private PlacedPacket createPacketFromJSON(JSONObject packetJson)
        {
            try
            {
                int id = Convert.ToInt32(packetJson.GetValue("id"));
                string name = packetJson.GetValue("name") as string;
                string description = packetJson.GetValue("description") as string;
                string catalogueNumber = packetJson.GetValue("catalogueNumber") as string;
                float packetCount = Convert.ToSingle(packetJson.GetValue("count"));
                float length = Convert.ToSingle(packetJson.GetValue("length"));
                float width = Convert.ToSingle(packetJson.GetValue("width"));
                float height = Convert.ToSingle(packetJson.GetValue("height"));
                float weight = Convert.ToSingle(packetJson.GetValue("weight"));
                bool keepUpSide = Convert.ToBoolean(packetJson.GetValue("keepUpSide"));
                bool fragile = Convert.ToBoolean(packetJson.GetValue("fragile"));
                Packet packet = new Packet(name, length, width, height, weight, keepUpSide);
                packet.Fragile = fragile;
                // The original packet's size and weight are read through dotted keys and reuse the
                // current name and keepUpSide.
                if (packetJson.Contains("originalPacket"))
                {
                    float origLength = Convert.ToSingle(packetJson.GetValue("originalPacket.length"));
                    float origWidth = Convert.ToSingle(packetJson.GetValue("originalPacket.width"));
                    float origHeight = Convert.ToSingle(packetJson.GetValue("originalPacket.height"));
                    float origWeight = Convert.ToSingle(packetJson.GetValue("originalPacket.weight"));
                    packet.OriginalPacket = new Packet(name, origLength, origWidth, origHeight, origWeight, keepUpSide);
                }

                int packedCount = 1;
                if (packetJson.Contains("packedCount"))
                {
                    packedCount = Convert.ToInt32(packetJson.GetValue("packedCount"));
                }
                // The configuration is read only when packedCount exceeds 1; with a count of 1 or
                // no key, Multiplicator is left unset.
                if (packedCount > 1)
                {
                    if (packetJson.Contains("configuration"))
                    {
                        packet.Multiplicator = multiplicatorFromJSON(packetJson.GetValue("configuration") as JSONObject);
                    }
                }
                packet.Count = packetCount;
                packet.PackedCount = packedCount;
                // countInPacking is read only together with isAllPacking; otherwise both keep the
                // Packet defaults.
                if (packetJson.Contains("isAllPacking"))
                {
                    packet.IsAllPacking = Convert.ToBoolean(packetJson.GetValue("isAllPacking"));
                    packet.CountInPacking = Convert.ToDouble(packetJson.GetValue("countInPacking"));
                }

                PlacedPacket retVal = new PlacedPacket(packet);
                retVal.Id = id;
                retVal.CatalogueNumber = catalogueNumber;
                retVal.Description = description;
                // The center is needed: if it is missing or not an object, spacePointFromJSON
                // fails, and the catch turns that into a dropped packet.
                SpacePoint center = spacePointFromJSON(packetJson.GetValue("center") as JSONObject);
                retVal.Move(center);
                if (packetJson.Contains("corners"))
                {
                    JSONObject corners = packetJson.GetValue("corners") as JSONObject;
                }

                return retVal;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// There is no try/catch here, so a conversion error propagates out of the constructor.
        /// Length, width and height keep their default 0 when their keys are absent.
        /// </summary>
        private Package createPackageFromJSON(JSONObject packageJSON)
        {
            Package package = new Package();
            package.CatalogueNumber = packageJSON.GetValue("catalogueNumber") as string;
            package.Name = packageJSON.GetValue("name") as string;
            package.Count = Convert.ToDouble(packageJSON.GetValue("count"));
            package.Weight = Convert.ToDouble(packageJSON.GetValue("weight"));
            package.KeepUpSide = Convert.ToBoolean(packageJSON.GetValue("keepUpSide"));
            package.Fragile = Convert.ToBoolean(packageJSON.GetValue("fragile"));
            if (packageJSON.Contains("length"))
                package.Length = Convert.ToSingle(packageJSON.GetValue("length"));
            if (packageJSON.Contains("width"))
                package.Width = Convert.ToSingle(packageJSON.GetValue("width"));
            if (packageJSON.Contains("height"))
                package.Height = Convert.ToSingle(packageJSON.GetValue("height"));
            return package;
        }
        /// <summary>
        /// Converts an object with "x", "y" and "z" members into a point; the caller must pass a
        /// non-null object.
        /// </summary>
        private SpacePoint spacePointFromJSON(JSONObject pointJSON)
        {
            float x = Convert.ToSingle(pointJSON.GetValue("x"));
            float y = Convert.ToSingle(pointJSON.GetValue("y"));
            float z = Convert.ToSingle(pointJSON.GetValue("z"));
            return new SpacePoint(x, y, z);
        }

        /// <summary>
        /// Reads uppercase "X", "Y" and "Z" counts; the resulting Count is their product.
        /// </summary>
        private Multiplicator multiplicatorFromJSON(JSONObject configurationSON)
        {
            int x = Convert.ToInt32(configurationSON.GetValue("X"));
            int y = Convert.ToInt32(configurationSON.GetValue("Y"));
            int z = Convert.ToInt32(configurationSON.GetValue("Z"));
            return new Multiplicator { X = x, Y = y, Z = z };
        }

        /// <summary>
        /// The parcel is the outermost frame, so relative, parent and absolute coordinates coincide
        /// and these transforms return their input unchanged.
        /// </summary>
        public SpacePoint RelToParent(SpacePoint point) => point;

        public SpacePoint RelToAbsolute(SpacePoint point) => point;
        public SpacePoint RelToAbsolute(SpacePoint point, bool isRelative) => point;

        public Dimensions RelToParent(Dimensions dimensions) => dimensions;

        public Dimensions RelToAbsolute(Dimensions dimensions) => dimensions;
        /// <summary>
        /// Cast throws InvalidCastException for any packet that does not implement IPlacedBox.
        /// </summary>
        public List<IPlacedBox> GetAllPacketsInAbsCoordinates() => AllPacketsInContainerCoordinates.Cast<IPlacedBox>().ToList();
        /// <summary>
        /// The corners are derived by the shared PlacedBox helper from this parcel's own geometry.
        /// </summary>
        public SpacePoint[] GetCorners() => PlacedBox.getCorners(this);
        public IPlacedBox GetBoxInAbsoluteCoordinates() => this;
        /// <summary>
        /// The containment, bounds and overlap checks report no conflict, so placement checks never
        /// reject this parcel.
        /// </summary>
        public bool IsInPlacedBox(IPlacedBox container) => false;

        public bool IsOutOf(IPlacedBox box) => false;

        public bool IntersectsWithAny(IEnumerable<IPlacedBox> boxes, out IPlacedBox overlapped)
        {
            overlapped = null;
            return false;
        }

        /// <summary>
        /// Rotations do nothing; the orientation from the JSON stays fixed.
        /// </summary>
        public void RotateX() { }

        public void RotateY() { }

        public void RotateZ() { }

        /// <summary>
        /// Reports a fit for any container, without comparing sizes.
        /// </summary>
        public bool FitsIn(IBox container) => true;
    }
}
