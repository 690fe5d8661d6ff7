// Stand-in for the host's parcel handling behind the "DELIVERING" exchange: creates, re-sends, cancels and deletes parcels and orders pickups, on the parcel rows of the designer's database.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.BusinessLayer.ParcelServices;
using Quaretix.InShop.DataExchange;
using Quaretix.InShop.ParcelTransporterCommon.High;

namespace Quaretix.InShop.Designer.ParcelHandling
{
    public class DeliveringActions
    {
        private readonly BusinessCore _core;
        private readonly CarrierService _carrier;
        private readonly string _shopDbPath;
        private bool _allOk = true;

        public DeliveringActions(BusinessCore core, CarrierService carrier, string shopDbPath)
        {
            _core = core;
            _carrier = carrier;
            _shopDbPath = shopDbPath;
        }

        /// <summary>finSuccess when the carrier accepted everything, finError otherwise.</summary>
        public EnumFinishState Run(EnumExchangeMethod method, Dictionary<string, object> actionParams)
        {
            switch (method)
            {
                case EnumExchangeMethod.CreateDeliveringParcels:
                    string[] orderUids = (string[])actionParams["OrderUIDs"];
                    int[] counts = (int[])actionParams["ParcelsCounts"];
                    for (int i = 0; i < orderUids.Length; i++)
                        CreateParcels(_core.Get<Order>(orderUids[i]), counts[i]);
                    break;
                case EnumExchangeMethod.UpdateDeliveringParcels:
                    foreach (string uid in (string[])actionParams["ParcelUIDs"])
                        Register(_core.Get<DeliveringParcel>(uid));
                    break;
                case EnumExchangeMethod.CancelDeliveringParcels:
                    object guids;
                    actionParams.TryGetValue("ParcelGUIDs", out guids);
                    foreach (string uid in (string[])actionParams["OrderUIDs"])
                        Cancel(_core.Get<Order>(uid), guids == null ? null : ((string[])guids)[0]);
                    break;
                case EnumExchangeMethod.DeleteDeliveringParcel:
                    foreach (string uid in (string[])actionParams["ParcelUIDs"])
                        _core.Get<DeliveringParcel>(uid).Delete();
                    break;
                case EnumExchangeMethod.RemoteOrderParcelSets:
                    foreach (string uid in (string[])actionParams["ParcelSetUIDs"])
                        OrderPickup(_core.Get<DeliveringParcelSet>(uid));
                    break;
                default:
                    throw new NotSupportedException(method.ToString());
            }
            CopyToShop();
            return _allOk ? EnumFinishState.finSuccess : EnumFinishState.finError;
        }

        /// <summary>The shop serves the parcels' labels: its parcel and set rows become a copy of the designer's.</summary>
        private void CopyToShop()
        {
            BusinessCore shop = new BusinessCore(_shopDbPath);
            const string types = "strType in ('DeliveringParcel', 'DeliveringParcelSet')";
            using (SqliteConnection d = _core.OpenConnection())
            using (SqliteConnection s = shop.OpenConnection())
            using (SqliteTransaction tx = s.BeginTransaction())
            using (SqliteDataReader r = _core.Command(d, "select strUniqueID, strType, datCreatedOn, datChangedOn, intVersion, bitIsDeleted, xmlData from ISObject where " + types).ExecuteReader())
            {
                shop.Command(s, "delete from ISObject where " + types).ExecuteNonQuery();
                while (r.Read())
                    shop.Command(s, "insert into ISObject (strUniqueID, strType, datCreatedOn, datChangedOn, intVersion, bitIsDeleted, xmlData) values (@u, @t, @n, @c, @v, @d, @x)",
                        "@u", r[0], "@t", r[1], "@n", r[2], "@c", r[3], "@v", r[4], "@d", r[5], "@x", r[6]).ExecuteNonQuery();
                tx.Commit();
            }
        }

        private void Register(DeliveringParcel parcel)
        {
            _allOk &= _carrier.Register(parcel);
        }

        /// <summary>Replaces the order's open parcels by count new ones for the carrier of its delivery method, in that carrier's open set.</summary>
        private void CreateParcels(Order order, int count)
        {
            foreach (DeliveringParcel old in order.LastDeliveringParcels.FindAll(p => !p.DeliveringParcelSet.IsClosed))
                old.Delete();
            ParcelServiceCarrier carrier = FindCarrier(order);
            if (carrier == null)
            {
                _allOk = false;
                return;
            }
            DeliveringParcelSet set = OpenSet(carrier);
            Address address = order.DeliveryAddress ?? order.InvoiceAddress;
            string guid = System.Guid.NewGuid().ToString();
            bool cod = order.SelectedPaymentMethod != null && order.SelectedPaymentMethod.PaymentState == (short)EnumPaymentState.OnDelivery;
            for (int i = 1; i <= count; i++)
            {
                DeliveringParcel p = new DeliveringParcel(_core);
                p.Guid = guid;
                p.OrderUID = order.UniqueID;
                p.ParcelSetUID = set.UniqueID;
                p.CarrierUID = carrier.UniqueID;
                p.OrderNumber = i;
                p.Pieces = count;
                p.Firm = address.FirmName;
                p.Name = (address.FirstName + " " + address.Surname).Trim();
                p.Street = (address.Street + " " + address.StreetNo).Trim();
                p.City = address.City;
                p.ZipCode = address.ZipCode;
                p.Country = address.Country == null ? null : address.Country.ISObject.TextID;
                p.Email = address.Email;
                p.Phone = address.Phone;
                p.VarSymbol = order.DocumentNumberAsVS;
                p.Price = Math.Round(order.CustomerPriceWithVAT / count, 2);
                p.CODPrice = cod && i == 1 ? order.CustomerPriceAndPaymentWithVAT : 0;
                p.Status = EnumDeliveringParcelState.UploadWaiting;
                p.SaveByService();
                Register(p);
            }
        }

        private ParcelServiceCarrier FindCarrier(Order order)
        {
            if (order.SelectedDeliveryMethod == null || order.SelectedDeliveryMethod.DeliveryMethod == null)
                return null;
            ParcelServiceCollection services = new ParcelServiceCollection(_core, "ParcelServices");
            services.setBoolFilterCondition("IsEnabled", true);
            ParcelService service = services.Find(s => s.CanUseForDelivery(order.SelectedDeliveryMethod.DeliveryMethod));
            return service == null ? null : _core.LoadAll<ParcelServiceCarrier>().Find(c => c.ParcelServiceUID == service.UniqueID);
        }

        private DeliveringParcelSet OpenSet(ParcelServiceCarrier carrier)
        {
            DeliveringParcelSet set = _core.LoadAll<DeliveringParcelSet>().Find(s => s.CarrierUID == carrier.UniqueID && !s.IsClosed);
            if (set == null)
            {
                set = new DeliveringParcelSet(_core) { CarrierUID = carrier.UniqueID, Name = carrier.Name + " " + DateTime.Today.ToShortDateString() };
                set.Save();
            }
            return set;
        }

        /// <summary>The carrier cancels the order's open parcels (all, or those of one Guid): they move to a new cancelled set.</summary>
        private void Cancel(Order order, string guid)
        {
            DeliveringParcelSet cancelled = null;
            foreach (DeliveringParcel p in order.DeliveringParcels.FindAll(p => (guid == null || p.Guid == guid) && !p.DeliveringParcelSet.IsClosed))
            {
                if (cancelled == null)
                {
                    cancelled = new DeliveringParcelSet(_core) { CarrierUID = p.CarrierUID, Name = p.DeliveringParcelSet.Name };
                    cancelled.Cancel();
                    cancelled.Save();
                }
                p.ParcelSetUID = cancelled.UniqueID;
                p.RegisteredInService = false;
                p.LastRequest = "cancel";
                p.SaveByService();
            }
        }

        /// <summary>Sends the set's parcels the carrier does not have yet, then orders the pickup when all were accepted.</summary>
        private void OrderPickup(DeliveringParcelSet set)
        {
            foreach (DeliveringParcel p in set.DeliveringParcels.FindAll(p => !p.RegisteredInService || p.IsEditedByUser))
                Register(p);
            if (set.DeliveringParcels.FindAll(p => !p.RegisteredInService).Count == 0)
                _carrier.OrderPickup(set);
            else
                _allOk = false;
        }
    }
}
