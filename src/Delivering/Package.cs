/*
 * A plain data record for one unplaced package. FoldedParcel fills it from JSON, numbers Id by
 * list position, and leaves the dimensions at 0 when their keys are absent.
 */
using System;

namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    public class Package
    {
        public int Id { get; set; }
        public String CatalogueNumber { get; set; }
        public String Name { get; set; }
        public double Count { get; set; }
        public double Weight { get; set; }
        public bool KeepUpSide { get; set; }
        public bool Fragile { get; set; }
        public bool IsAllPacking { get; set; }
        public double CountInPacking { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }
}
