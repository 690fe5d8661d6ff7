// Stand-in for the host's business layer: a carrier's set of parcels (one pickup), persisted as a row of the designer's SQLite database.
using System;
using System.Xml.Serialization;

namespace Quaretix.InShop.BusinessLayer.ParcelServices
{
    public class DeliveringParcelSet : BaseBusinessObject
    {
        private DeliveringParcelCollection _parcels;
        private ParcelServiceCarrier _carrier;

        public DeliveringParcelSet()
        {
        }

        public DeliveringParcelSet(BusinessCore core) : base(core)
        {
        }

        public string CarrierUID { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        public bool IsClosed { get; set; }
        public bool IsCancelled { get; set; }
        public bool PassedToService { get; set; }
        public DateTime DateClosed { get; set; }
        /// <summary>The carrier's pickup number.</summary>
        public string ReturnedID1 { get; set; }
        public string ReturnedID2 { get; set; }
        public string LabelsUrl { get; set; }
        public string HandoverUrl { get; set; }

        public DateTime DateCreated
        {
            get { return ISObject.CreatedOn; }
        }

        public ParcelServiceCarrier Carrier
        {
            get { return _carrier != null && _carrier.UniqueID == CarrierUID ? _carrier : (_carrier = Core.Get<ParcelServiceCarrier>(CarrierUID)); }
        }

        public int IDCarrier
        {
            get { return Carrier == null ? 0 : Carrier.PrimaryKey; }
        }

        [XmlIgnore]
        public DeliveringParcelCollection DeliveringParcels
        {
            get { return _parcels ?? (_parcels = new DeliveringParcelCollection(Core, this)); }
        }

        public int OrdersCount
        {
            get { return DeliveringParcels.GetOrdersCount(); }
        }

        public void Cancel()
        {
            IsCancelled = true;
            IsClosed = true;
            DateClosed = DateTime.Now;
        }
    }
}
