// Stand-in of the e-shop's abandoned carts (CARTS_ operations of webadmin.asmx): carts are rows of the shop's database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using Quaretix.InShop.BusinessLayer;

namespace ShopServer
{
    public partial class ShopServices
    {
        /// <summary>Moves the sample carts' dates by whole days, so that the day named by the sample's CartsDatedOn becomes today.</summary>
        public static void DateCarts(BusinessCore core, string samplePath)
        {
            XmlDocument sample = new XmlDocument();
            sample.Load(samplePath);
            int days = (DateTime.Today - XmlConvert.ToDateTime(sample.DocumentElement.GetAttribute("CartsDatedOn"), XmlDateTimeSerializationMode.Unspecified)).Days;
            foreach (AbandonedCart c in core.LoadAll<AbandonedCart>())
            {
                c.CreatedOn = c.CreatedOn.AddDays(days);
                c.AbandonedOn = c.AbandonedOn.AddDays(days);
                c.LastChangedOn = c.LastChangedOn.AddDays(days);
                if (c.ReminderStatus.SentOn != null)
                    c.ReminderStatus.SentOn = c.ReminderStatus.SentOn.Value.AddDays(days);
                c.SpSalesIncentives.ForEach(i => i.ValidTo = i.ValidTo.AddDays(days));
                c.Save();
            }
        }

        /// <summary>One page of the carts abandoned between dateFrom and dateTo, newest first; anonymous carts have no customer.</summary>
        [Service("webadmin.asmx")]
        public ListResultOfAbandonedCart CARTS_GetAbandonedCarts(int pageIndex, int pageSize, DateTime dateFrom, DateTime dateTo, bool includeAnonymous,
            bool includeRestored, bool includeItems, double? minPrice, double? maxPrice, Filter productFilter, Filter itemFilter)
        {
            CheckSession();
            List<AbandonedCart> carts = core.LoadAll<AbandonedCart>().FindAll(c => c.AbandonedOn >= dateFrom && c.AbandonedOn <= dateTo
                && (includeAnonymous || !string.IsNullOrEmpty(c.Customer)) && (includeRestored || !c.IsRestored)
                && (minPrice == null || c.CartPriceWithVat >= minPrice) && (maxPrice == null || c.CartPriceWithVat <= maxPrice)
                && (productFilter == null || c.Items.Exists(i => Matches(productFilter, i))));
            carts.Sort((a, b) => b.AbandonedOn.CompareTo(a.AbandonedOn));
            foreach (AbandonedCart c in carts)
                c.Items = !includeItems ? null : itemFilter == null ? c.Items : c.Items.FindAll(i => Matches(itemFilter, i));
            return new ListResultOfAbandonedCart { Result = true, FullCount = carts.Count, List = carts.Skip(pageIndex * pageSize).Take(pageSize).ToArray() };
        }

        /// <summary>Every condition must hold, except the search text: its conditions (name, catalogue number) need one match.</summary>
        bool Matches(Filter filter, CartItem item)
        {
            Product product = core.GetProduct(item.CatalogueNumber);
            Condition[] conditions = filter.Conditions ?? new Condition[0];
            Condition[] text = conditions.Where(c => c.Name == "ProductName" || c.Name == "ProductCatalogueNumber").ToArray();
            return conditions.Except(text).All(c => Matches(c, item, product)) && (text.Length == 0 || text.Any(c => Matches(c, item, product)));
        }

        bool Matches(Condition c, CartItem item, Product product)
        {
            string text = Convert.ToString(c.Value, CultureInfo.InvariantCulture) ?? string.Empty;
            switch (c.Name)
            {
                case "UIDLevel":
                    return product != null && product.ProductLevels.Any(l => IsInLevel(l, text));
                case "ProductName":
                    return item.ProductName.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
                case "ProductCatalogueNumber":
                    return Regex.IsMatch(item.CatalogueNumber, "^" + Regex.Escape(text).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase);
                case "ManufacturerName":
                    Manufacturer m = product == null ? null : core.Get<Manufacturer>(product.ManufacturerUID);
                    return m != null && (c.StrValues ?? new[] { text }).Contains(m.Name);
                default:
                    double price = c.Name.EndsWith("WithVat") ? item.ItemPriceWithVat : item.ItemPrice;
                    if (c.Name.StartsWith("Unit"))
                        price /= item.Count;
                    double limit = Convert.ToDouble(c.Value, CultureInfo.InvariantCulture);
                    return c.Operator == ">=" ? price >= limit : price <= limit;
            }
        }

        /// <summary>True when the level or one of its parents has that UniqueID or external ID.</summary>
        bool IsInLevel(Level level, string uid)
        {
            return level != null && (level.UniqueID == uid || level.ExternalID == uid || IsInLevel(core.Get<Level>(level.ParentUID), uid));
        }

        /// <summary>Adds a discount code valid for incentive.ValidDays to the cart.</summary>
        [Service("webadmin.asmx")]
        public ObjectRequestResultOfAbandonedCart CARTS_CreateSpSalesIncentive(int idCart, PreSpSalesIncentive incentive, bool sendEmail)
        {
            CheckSession();
            AbandonedCart cart = core.LoadAll<AbandonedCart>().Find(c => c.IDCart == idCart);
            if (cart == null)
                return new ObjectRequestResultOfAbandonedCart { Error = "Cart " + idCart + " not found" };
            cart.SpSalesIncentives.Add(new SpSalesIncentive
            {
                Code = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant(), Discount = incentive.Discount, IsPercentage = incentive.IsPercentage,
                CurrencyCode = incentive.CurrencyCode ?? cart.CurrencyCode, ValidTo = DateTime.Now.AddDays(incentive.ValidDays)
            });
            cart.HasSpSalesIncentive = true;
            if (sendEmail)
                cart.ReminderStatus = new ReminderStatus { Status = EnumReminderStatus.SUCCESS, SentOn = DateTime.Now };
            cart.Save();
            return new ObjectRequestResultOfAbandonedCart { Result = true, Object = cart };
        }
    }

    /// <summary>A cart of the shop's database (row type AbandonedCart), sent as the proxies' AbandonedCart.</summary>
    public class AbandonedCart : BaseBusinessObject
    {
        public int IDCart;
        public string Customer;
        public bool Registered;
        public DateTime CreatedOn, AbandonedOn, LastChangedOn;
        public bool IsRestored;
        public int ItemsCount;
        public double CartPrice, CartPriceWithVat;
        public string CurrencyCode, CurrencyUID, Domain;
        public ReminderStatus ReminderStatus;
        public bool HasSpSalesIncentive;
        public List<SpSalesIncentive> SpSalesIncentives = new List<SpSalesIncentive>();
        public List<CartItem> Items = new List<CartItem>();
    }

    public enum EnumReminderStatus { WAITING, SUCCESS, ERROR, DISABLED }

    public class ReminderStatus
    {
        public EnumReminderStatus Status;
        [XmlElement(IsNullable = true)] public DateTime? SentOn;
        public string Error;
    }

    public class CartItem
    {
        public string ProductName, CatalogueNumber;
        public double Count, ItemPrice, ItemPriceWithVat;
    }

    public class SpSalesIncentive
    {
        public string Code;
        public double Discount;
        public bool IsPercentage;
        public string CurrencyCode;
        public DateTime ValidTo;
        public bool Used;
    }

    public class PreSpSalesIncentive
    {
        public double Discount;
        public bool IsPercentage;
        public string CurrencyCode;
        public int ValidDays;
    }

    public class Filter
    {
        public Condition[] Conditions;
    }

    public class Condition
    {
        public string Name, Operator;
        public object Value;
        public string[] StrValues;
    }

    public class ListResultOfAbandonedCart : RequestResult
    {
        public AbandonedCart[] List;
        public int FullCount;
    }

    public class ObjectRequestResultOfAbandonedCart : RequestResult
    {
        public AbandonedCart Object;
    }
}
