// Stand-in of the e-shop's dashboardservices.asmx: order counts for the dashboard and the carriers' label URLs, from the shop's database.
using System;
using System.Collections.Generic;
using System.Linq;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.BusinessLayer.ParcelServices;

namespace ShopServer
{
    public partial class ShopServices
    {
        /// <summary>New orders are the ones created since the last orders download.</summary>
        [Service("dashboardservices.asmx")]
        public OrdersStateResponse GetOrderDashBoardState(string NestID)
        {
            CheckSession();
            if ((NestID ?? "") != nestID)
                return new OrdersStateResponse { Error = "Unknown nest " + NestID };
            List<Order> orders = core.LoadAll<Order>();
            DateTime last = LastOrdersDownload();
            return new OrdersStateResponse
            {
                Result = true, LastOrdersDownload = last,
                NewOrders = State(orders.FindAll(o => o.CreatedOn > last)),
                ToDayOrders = State(orders.FindAll(o => o.CreatedOn.Date == DateTime.Today)),
                MonthOrders = State(orders.FindAll(o => o.CreatedOn.Year == DateTime.Today.Year && o.CreatedOn.Month == DateTime.Today.Month))
            };
        }

        static OrdersState State(List<Order> orders)
        {
            return new OrdersState
            {
                Count = orders.Count, Price = orders.Sum(o => o.MerchantPrice), PriceWitVat = orders.Sum(o => o.MerchantPriceWithVAT)
            };
        }

        /// <summary>One label PDF per parcel, named after the carrier's parcel number.</summary>
        [Service("dashboardservices.asmx")]
        public RequestResultLabelsUrls PARCEL_GetParcelsLabels(string[] parcelUIDs)
        {
            CheckSession();
            List<LabelsUrlForCarrier> labels = new List<LabelsUrlForCarrier>();
            foreach (string uid in parcelUIDs ?? new string[0])
            {
                DeliveringParcel p = core.Get<DeliveringParcel>(uid);
                if (p == null || string.IsNullOrEmpty(p.ReturnedID1))
                    return new RequestResultLabelsUrls { Error = "Parcel " + uid + " is not registered with a carrier" };
                labels.Add(new LabelsUrlForCarrier
                {
                    CarrierCode = p.Carrier.Code, ServiceCode = p.ServiceType, ParcelsCount = 1, ParcelUIDs = new[] { uid },
                    LabelsUrl = BaseUrl + "/webservices/labels/" + Uri.EscapeDataString(p.ReturnedID1) + ".pdf"
                });
            }
            return new RequestResultLabelsUrls { Result = true, LabelsUrls = labels.ToArray() };
        }
    }

    public class OrdersStateResponse
    {
        public bool Result;
        public string Error;
        public OrdersState NewOrders, ToDayOrders, MonthOrders;
        public DateTime LastOrdersDownload;
    }

    public class OrdersState
    {
        public int Count;
        public double PriceWitVat, Price;
    }

    public class RequestResultLabelsUrls : RequestResult
    {
        public LabelsUrlForCarrier[] LabelsUrls;
    }

    public class LabelsUrlForCarrier
    {
        public string ServiceCode, CarrierCode;
        public int ParcelsCount;
        public string LabelsUrl;
        public string[] ParcelUIDs;
    }
}
