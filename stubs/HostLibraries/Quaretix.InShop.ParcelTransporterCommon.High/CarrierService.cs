// Stand-in for the carriers' service: checks a parcel's receiver, registers it (parcel number, label and tracking URL) and orders the pickup of a set.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Quaretix.InShop.BusinessLayer.ParcelServices;

namespace Quaretix.InShop.ParcelTransporterCommon.High
{
    public class CarrierService
    {
        private readonly Func<string, string> _url;

        /// <summary>url gives the address of a file the shop server serves (labels/&lt;name&gt;.pdf).</summary>
        public CarrierService(Func<string, string> url)
        {
            _url = url;
        }

        /// <summary>True when the carrier accepted the parcel; otherwise its errors are on the parcel.</summary>
        public bool Register(DeliveringParcel parcel)
        {
            List<ParcelError> errors = new List<ParcelError>();
            Require(errors, parcel.Name, "rec_name", "The receiver's name is missing.");
            Require(errors, parcel.Street, "rec_street", "The receiver's street is missing.");
            Require(errors, parcel.City, "rec_city", "The receiver's city is missing.");
            Require(errors, parcel.ZipCode, "rec_zip", "The receiver's ZIP code is missing.");
            Require(errors, parcel.Country, "rec_country", "The receiver's country is missing.");
            parcel.LastRequest = "upload";
            if (errors.Count > 0)
            {
                parcel.Status = EnumDeliveringParcelState.BadData;
                parcel.RegisteredInService = false;
                parcel.Errors = JsonConvert.SerializeObject(errors);
            }
            else
            {
                string code = parcel.Carrier == null ? "P" : parcel.Carrier.Code.ToUpperInvariant();
                parcel.ReturnedID1 = string.Format("{0}{1:D5}{2:HHmmssfff}", code, parcel.PrimaryKey, DateTime.Now);
                parcel.LabelUrl = _url("labels/" + parcel.ReturnedID1 + ".pdf");
                parcel.TrackUrl = _url("track/" + parcel.ReturnedID1);
                parcel.Status = EnumDeliveringParcelState.SentOk;
                parcel.RegisteredInService = true;
                parcel.Errors = null;
            }
            parcel.SaveByService();
            return errors.Count == 0;
        }

        /// <summary>Closes the set and hands its parcels over; the set gets a pickup number and its documents.</summary>
        public void OrderPickup(DeliveringParcelSet set)
        {
            set.ReturnedID1 = string.Format("S{0:D5}{1:HHmmss}", set.PrimaryKey, DateTime.Now);
            set.LabelsUrl = _url("labels/" + set.ReturnedID1 + ".pdf");
            set.HandoverUrl = _url("labels/" + set.ReturnedID1 + "-handover.pdf");
            set.IsClosed = true;
            set.PassedToService = true;
            set.DateClosed = DateTime.Now;
            set.Save(false);
            foreach (DeliveringParcel p in set.DeliveringParcels.FindAll(p => true))
            {
                p.PassedToService = true;
                p.SaveByService();
            }
        }

        private static void Require(List<ParcelError> errors, string value, string attribute, string message)
        {
            if (string.IsNullOrWhiteSpace(value))
                errors.Add(new ParcelError { Attribute = attribute, Message = message });
        }
    }
}
