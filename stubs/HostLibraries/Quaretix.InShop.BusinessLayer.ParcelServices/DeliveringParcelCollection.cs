// Stand-in for the host's business layer: the parcels and parcel sets of the designer's database, filtered in memory.
using System;
using System.Collections.Generic;

namespace Quaretix.InShop.BusinessLayer.ParcelServices
{
    /// <summary>All parcels, or those of one order (the last created batch only, if asked), or those of one set.</summary>
    public class DeliveringParcelCollection : BusinessCollection<DeliveringParcel>
    {
        private readonly Order _order;
        private readonly bool _lastOnly;
        private readonly DeliveringParcelSet _set;

        public DeliveringParcelCollection(BusinessCore core, string name) : base(core, name)
        {
        }

        public DeliveringParcelCollection(BusinessCore core, Order order, bool lastOnly) : base(core, "OrderDeliveringParcels")
        {
            _order = order;
            _lastOnly = lastOnly;
        }

        public DeliveringParcelCollection(BusinessCore core, DeliveringParcelSet set) : base(core, "SetDeliveringParcels")
        {
            _set = set;
        }

        /// <summary>Only parcels the carrier has not accepted yet.</summary>
        public bool OnlyInvalid
        {
            set { SetCondition("OnlyInvalid", value ? (Predicate<BaseBusinessObject>)(o => !((DeliveringParcel)o).RegisteredInService) : null); }
        }

        /// <summary>Only parcels whose set is still open.</summary>
        public bool OnlyOpened
        {
            set { SetCondition("OnlyOpened", value ? (Predicate<BaseBusinessObject>)(o => ((DeliveringParcel)o).DeliveringParcelSet == null || !((DeliveringParcel)o).DeliveringParcelSet.IsClosed) : null); }
        }

        protected override List<BaseBusinessObject> LoadItems()
        {
            List<BaseBusinessObject> items = base.LoadItems();
            if (_set != null)
                items = items.FindAll(o => ((DeliveringParcel)o).ParcelSetUID == _set.UniqueID);
            if (_order != null)
            {
                items = items.FindAll(o => ((DeliveringParcel)o).OrderUID == _order.UniqueID);
                if (_lastOnly && items.Count > 0)
                {
                    string guid = ((DeliveringParcel)items[items.Count - 1]).Guid;
                    items = items.FindAll(o => ((DeliveringParcel)o).Guid == guid);
                }
            }
            return items;
        }

        public List<DeliveringParcel> FindAllByGuid(string guid)
        {
            return FindAll(p => p.Guid == guid);
        }

        public int GetOrdersCount()
        {
            HashSet<string> orders = new HashSet<string>();
            foreach (DeliveringParcel p in (IEnumerable<DeliveringParcel>)this)
                if (!string.IsNullOrEmpty(p.OrderUID))
                    orders.Add(p.OrderUID);
            return orders.Count;
        }

        /// <summary>Gives every other parcel the receiver of source.</summary>
        public void UpdateReceiverBy(DeliveringParcel source)
        {
            foreach (DeliveringParcel p in (IEnumerable<DeliveringParcel>)this)
                if (p != source)
                    source.CloneReceiverTo(p);
        }

        public void SaveCollection()
        {
            foreach (DeliveringParcel p in (IEnumerable<DeliveringParcel>)this)
                p.Save();
        }
    }

    public class DeliveringParcelSetCollection : BusinessCollection<DeliveringParcelSet>
    {
        public DeliveringParcelSetCollection(BusinessCore core, string name) : base(core, name)
        {
        }
    }
}
