// Stand-in for the host's sorted grid view over a business collection: the rows a codebook shows, filtered and sorted in memory.
using System;
using System.Collections.Generic;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Codebooks
{
    public class SortedCollection
    {
        private List<BaseBusinessObject> items;
        private Predicate<BaseBusinessObject> filter;
        private Func<BaseBusinessObject, object> sortKey;
        private bool sortDescending;

        public SortedCollection(BaseBusinessCollection collection)
        {
            BasicCollection = collection;
        }

        public BaseBusinessCollection BasicCollection { get; set; }
        public int FullCount { get; set; }
        public bool VirtualPaging { get; set; }

        public int Count
        {
            get { return Items.Count; }
        }

        public BaseBusinessObject this[int index]
        {
            get { return Items[index]; }
        }

        private List<BaseBusinessObject> Items
        {
            get
            {
                if (items == null) Fill();
                return items;
            }
        }

        public void Refresh()
        {
            BasicCollection.Refresh();
            Fill();
        }

        public void Refresh(Predicate<BaseBusinessObject> rowFilter)
        {
            filter = rowFilter;
            Refresh();
        }

        /// <summary>Keeps only the rows (by their current index) the predicate accepts.</summary>
        public void Retain(Predicate<int> keepRow)
        {
            List<BaseBusinessObject> kept = new List<BaseBusinessObject>();
            for (int i = 0; i < Items.Count; i++)
                if (keepRow(i)) kept.Add(items[i]);
            items = kept;
        }

        public void Sort(Func<BaseBusinessObject, object> key, bool descending)
        {
            sortKey = key;
            sortDescending = descending;
            Fill();
        }

        private void Fill()
        {
            List<BaseBusinessObject> list = new List<BaseBusinessObject>();
            foreach (BaseBusinessObject o in BasicCollection)
                if (filter == null || filter(o)) list.Add(o);
            if (sortKey != null)
            {
                Comparison<BaseBusinessObject> cmp = (a, b) => Compare(sortKey(a), sortKey(b));
                list.Sort(sortDescending ? (a, b) => cmp(b, a) : cmp);
            }
            items = list;
        }

        private static int Compare(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            IComparable c = a as IComparable;
            if (c != null && a.GetType() == b.GetType()) return c.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
