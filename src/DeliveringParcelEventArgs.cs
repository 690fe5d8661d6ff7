/*
 * Event data that carries the delivering parcel a parcel-updated notification is about.
 */
using System;
using DataEntry = Quaretix.InShop.BusinessLayer.ParcelServices.DeliveringParcel;

namespace Quaretix.InShop.Designer.Modules.Orders {
    public class DeliveringParcelEventArgs : EventArgs {
        public DataEntry Parcel;
    }
}
