// Stand-in for the host's business layer: a parcel handed to a carrier, persisted as a row of the designer's SQLite database.
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Quaretix.InShop.BusinessLayer.ParcelServices
{
    /// <summary>Negative values are the carrier's errors.</summary>
    public enum EnumDeliveringParcelState : short
    {
        UploadError = -2,
        BadData = -1,
        UploadWaiting = 0,
        SentOk = 1
    }

    public class DeliveringParcel : BaseBusinessObject
    {
        public enum ParcelStatus
        {
            NotRegisteredWithExceptionGroup = -1,
            Registered = 0
        }

        /// <summary>The carrier rejected the parcel's data (e.g. its pieces).</summary>
        public static readonly EnumDeliveringParcelState StatusErrorIncorrectPieces = EnumDeliveringParcelState.BadData;

        private Order _order;
        private DeliveringParcelSet _set;
        private ParcelServiceCarrier _carrier;

        public DeliveringParcel()
        {
        }

        public DeliveringParcel(BusinessCore core) : base(core)
        {
        }

        /// <summary>Shared by the parcels created together for one order.</summary>
        public string Guid { get; set; }
        public string OrderUID { get; set; }
        public string ParcelSetUID { get; set; }
        public string CarrierUID { get; set; }

        public string Firm { get; set; }
        public string Name { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string VarSymbol { get; set; }
        public string Remark { get; set; }
        public string ServiceType { get; set; }
        /// <summary>The carrier's options as JSON (see OptionsAsDict).</summary>
        public string Options { get; set; }

        public double Weight { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Price { get; set; }
        public double CODPrice { get; set; }
        public bool Fragile { get; set; }
        public bool Oversized { get; set; }
        public bool Insurance { get; set; }
        public int Pieces { get; set; }
        public int OrderNumber { get; set; }

        public EnumDeliveringParcelState Status { get; set; }
        public bool RegisteredInService { get; set; }
        public bool IsEditedByUser { get; set; }
        public bool PassedToService { get; set; }
        /// <summary>The carrier's parcel number.</summary>
        public string ReturnedID1 { get; set; }
        public string ReturnedID2 { get; set; }
        public string LabelUrl { get; set; }
        public string TrackUrl { get; set; }
        /// <summary>The parcel number the printed label was made for.</summary>
        public string LabelPrintedForID { get; set; }
        /// <summary>The last action sent to the carrier.</summary>
        public string LastRequest { get; set; }
        /// <summary>The carrier's errors as JSON (see ParcelErrors).</summary>
        public string Errors { get; set; }

        public int IDDeliveringParcel
        {
            get { return PrimaryKey; }
        }

        [XmlIgnore]
        public Dictionary<string, string> OptionsAsDict
        {
            get { return string.IsNullOrEmpty(Options) ? new Dictionary<string, string>() : JsonConvert.DeserializeObject<Dictionary<string, string>>(Options); }
            set { Options = JsonConvert.SerializeObject(value); }
        }

        public Order Order
        {
            get { return _order != null && _order.UniqueID == OrderUID ? _order : (_order = Core.Get<Order>(OrderUID)); }
        }

        public DeliveringParcelSet DeliveringParcelSet
        {
            get { return _set != null && _set.UniqueID == ParcelSetUID ? _set : (_set = Core.Get<DeliveringParcelSet>(ParcelSetUID)); }
        }

        public ParcelServiceCarrier Carrier
        {
            get { return _carrier != null && _carrier.UniqueID == CarrierUID ? _carrier : (_carrier = Core.Get<ParcelServiceCarrier>(CarrierUID)); }
        }

        /// <summary>A save by the user marks a parcel the carrier knows as edited.</summary>
        public override void Save(bool checkVersion)
        {
            IsEditedByUser = true;
            base.Save(checkVersion);
        }

        /// <summary>A save by the carrier: the parcel now matches what the carrier has.</summary>
        public void SaveByService()
        {
            IsEditedByUser = false;
            base.Save(false);
        }

        public void MarkLabelPrint()
        {
            LabelPrintedForID = ReturnedID1;
            base.Save(false);
        }

        /// <summary>A label was printed for an earlier registration of the parcel.</summary>
        public bool IsInvalidPrintedLabel()
        {
            return !string.IsNullOrEmpty(LabelPrintedForID) && LabelPrintedForID != ReturnedID1;
        }

        public void CloneReceiverTo(DeliveringParcel target)
        {
            target.Firm = Firm;
            target.Name = Name;
            target.Street = Street;
            target.City = City;
            target.ZipCode = ZipCode;
            target.Country = Country;
            target.Email = Email;
            target.Phone = Phone;
        }
    }
}
