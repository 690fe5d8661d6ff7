// Stand-in of the e-shop's order editing (ChangeOrder of webadmin.asmx): applies the merchant's changes to an order of the shop's database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using Quaretix.InShop.BusinessLayer;

namespace ShopServer
{
    public partial class ShopServices
    {
        /// <summary>
        /// Applies the changes in order to a copy of the order read from the database and answers the changed order;
        /// with commit, and when every change succeeded, the changed rows are saved.
        /// </summary>
        [Service("webadmin.asmx")]
        public OrderChangesResult ChangeOrder(string orderUID, OrderChange[] changes, bool commit)
        {
            CheckSession();
            Order order = core.GetOrder(orderUID);
            if (order == null)
                return new OrderChangesResult { Error = "Order " + orderUID + " not found" };
            List<OrderedProduct> items = order.OrderedProducts.ToList();
            OrderDeliveryMethod delivery = order.SelectedDeliveryMethod ?? new OrderDeliveryMethod();
            HashSet<string> changed = new HashSet<string>();
            List<OrderChangeResult> results = new List<OrderChangeResult>();
            foreach (OrderChange change in changes ?? new OrderChange[0])
            {
                OrderChangeResult r = new OrderChangeResult { RequestedChange = change };
                r.Error = change is OrderMethodChange ? ChangeDelivery(order, (OrderMethodChange)change, r, ref delivery) : ChangeItem(order, items, (OrderItemChange)change, changed);
                r.Result = r.Error == null;
                results.Add(r);
            }
            bool ok = results.TrueForAll(r => r.Result);

            List<OrderedProduct> valid = items.FindAll(i => !i.Cancelled);
            OrderPaymentMethod payment = order.SelectedPaymentMethod ?? new OrderPaymentMethod();
            order.MerchantPrice = Math.Round(valid.Sum(i => i.AllPiecesPrice), 2);
            order.MerchantPriceWithVAT = Math.Round(valid.Sum(i => i.AllPiecesPriceWithVAT), 2);
            order.MerchantPriceAndPayment = Math.Round(order.MerchantPrice + delivery.SumPrice + payment.Fee, 2);
            order.MerchantPriceAndPaymentWithVAT = Math.Round(order.MerchantPriceWithVAT + delivery.SumPriceWithVAT + payment.FeeWithVAT, 2);
            if (commit && ok)
            {
                foreach (OrderedProduct i in items.FindAll(i => changed.Contains(i.UniqueID)))
                    i.Save();
                if (delivery.Core != null && delivery.PrimaryKey == 0)
                    delivery.Save();
                order.IsChangedByMerchant = true;
                order.ContentChangeLog.Add(new ObjectLogRecord("ChangeOrder", results.Count.ToString(), "Order changed by the merchant"));
                order.Save();
                changed.Clear();
            }
            return new OrderChangesResult
            {
                Result = ok, Error = ok ? null : "Some changes cannot be made", ChangesResults = results.ToArray(),
                ChangedOrder = ToOrderJS(order, items, delivery, changed)
            };
        }

        string ChangeItem(Order order, List<OrderedProduct> items, OrderItemChange c, HashSet<string> changed)
        {
            Product product = core.Get<Product>(c.NewProductUID);
            OrderedProduct item;
            if (c.ChangeType == EnumOrderChange.ADDITEM)
            {
                if (product == null || c.NewCount <= 0)
                    return "Product " + c.NewProductUID + " not found or count not positive";
                items.Add(item = NewItem(order, product, c));
            }
            else
            {
                item = items.Find(i => i.UniqueID == c.OrderedProductUID);
                if (item == null)
                    return "Item " + c.OrderedProductUID + " is not in the order";
                if (c.ChangeType == EnumOrderChange.EDITITEMCOUNT && item.Cancelled)
                    return "Item " + c.OrderedProductUID + " is removed";
                if (c.ChangeType != EnumOrderChange.REMOVEITEM && c.NewCount <= 0)
                    return "The count must be positive";
                item.Cancelled = c.ChangeType == EnumOrderChange.REMOVEITEM;
                if (!item.Cancelled)
                {
                    if (item.WasInOriginalOrder && item.OriginalPieces == 0 && item.Pieces != c.NewCount)
                        item.OriginalPieces = item.Pieces;
                    item.OrderedProductBase.Pieces = c.NewCount;
                }
            }
            SetPrices(item.OrderedProductBase, product ?? core.Get<Product>(item.OrderedProductBase.ProductUID), c.Options as OrderItemChangeOptions);
            changed.Add(item.UniqueID);
            return null;
        }

        /// <summary>The new item takes the change's Guid as its UniqueID.</summary>
        OrderedProduct NewItem(Order order, Product product, OrderItemChange c)
        {
            OrderedProduct item = new OrderedProduct { Core = core, UniqueID = c.Guid.ToString(), OrderUID = order.UniqueID, WasInOriginalOrder = false };
            item.OrderedProductBase = Base(product, c.NewCount);
            foreach (PropertySelection s in (c.SelectedProperties ?? new PropertySelection[0]).Where(s => s.SelectedValue != null))
                item.OrderedProductBase.DecidedProductProperties.Add(new DecidedProductProperty
                {
                    PropertyNameForMerch = s.PropertyName, IsLogical = s.SelectedValue is bool, Value = PropertyValue(product, s)
                });
            foreach (ComponentGroup g in c.SelectedAssembly ?? new ComponentGroup[0])
                foreach (SelectedComponent sc in g.SelectedComponents ?? new SelectedComponent[0])
                    item.ComponentOfOrderedProducts.Add(new ComponentOfOrderedProduct
                    {
                        IDComponentGroup = g.IDComponentGroup, ComponentGroupNameForMerch = g.Name,
                        OrderedProductBase = Base(core.Get<Product>(sc.ProductUniqueID), sc.Count > 0 ? sc.Count : g.DefaultAmount)
                    });
            return item;
        }

        static OrderedProductBase Base(Product product, double pieces)
        {
            OrderedProductBase b = new OrderedProductBase
            {
                ProductUID = product.UniqueID, ProductNameForMerch = product.Name, CatalogueNumber = product.CatalogueNumber, MeasurementUnit = "ks", Pieces = pieces,
                VATRateValue = (int)Math.Round((product.PiecePriceWithVAT / product.PiecePrice - 1) * 100)
            };
            SetPrices(b, product, new OrderItemChangeOptions { PriceOption = EnumItemPriceOption.RECALCULATE });
            return b;
        }

        /// <summary>A value-list choice arrives as the number of the value (1-based), a logical one as a bool.</summary>
        static string PropertyValue(Product product, PropertySelection s)
        {
            if (s.SelectedValue is bool)
                return (bool)s.SelectedValue ? "true" : "false";
            ProductPropertySelection p = product.PropertySelections.Find(x => x.IDProperty == s.IDProperty);
            if (p != null && p.PropertyType == "VALUELIST" && s.SelectedValue is int)
                return p.Values[(int)s.SelectedValue - 1];
            return Convert.ToString(s.SelectedValue, CultureInfo.InvariantCulture);
        }

        /// <summary>FROM_ORDER keeps the unit price, RECALCULATE takes the product's, GIVEN_UNIT the given one (int.MinValue = not given).</summary>
        static void SetPrices(OrderedProductBase b, Product product, OrderItemChangeOptions options)
        {
            double vat = 1 + b.VATRateValue / 100.0;
            if (options != null && options.PriceOption == EnumItemPriceOption.RECALCULATE)
            {
                b.PiecePrice = product.PiecePrice;
                b.PiecePriceWithVAT = product.PiecePriceWithVAT;
            }
            else if (options != null && options.PriceOption == EnumItemPriceOption.GIVEN_UNIT)
            {
                b.PiecePrice = options.Price != int.MinValue ? options.Price : Math.Round(options.PriceWithVat / vat, 2);
                b.PiecePriceWithVAT = options.PriceWithVat != int.MinValue ? options.PriceWithVat : Math.Round(options.Price * vat, 2);
            }
            b.AllPiecesPrice = Math.Round(b.PiecePrice * b.Pieces, 2);
            b.AllPiecesPriceWithVAT = Math.Round(b.PiecePriceWithVAT * b.Pieces, 2);
        }

        /// <summary>Always lists the shop's delivery methods; an empty NewMethodUID only asks for them.</summary>
        string ChangeDelivery(Order order, OrderMethodChange c, OrderChangeResult r, ref OrderDeliveryMethod delivery)
        {
            List<DeliveryMethod> methods = core.LoadAll<DeliveryMethod>();
            r.AllEnabledDeliveries = methods.Select(m => new MethodNameID { UniqueID = m.UniqueID, Name = m.Name }).ToArray();
            if (string.IsNullOrEmpty(c.NewMethodUID))
                return "Choose the new delivery method";
            DeliveryMethod method = methods.Find(m => m.UniqueID == c.NewMethodUID);
            if (method == null)
                return "Delivery method " + c.NewMethodUID + " not found";
            OrderDeliveryMethod old = delivery;
            delivery = new OrderDeliveryMethod
            {
                Core = core, OrderUID = order.UniqueID, DeliveryMethodUID = method.UniqueID, NameForMerch = method.Name,
                SumPrice = old.SumPrice, SumPriceWithVAT = old.SumPriceWithVAT, PostagePrice = old.PostagePrice, PostagePriceWithVAT = old.PostagePriceWithVAT,
                PackingPrice = old.PackingPrice, PackingPriceWithVAT = old.PackingPriceWithVAT, PostageVATRate = old.PostageVATRate, PackingVATRate = old.PackingVATRate
            };
            return null;
        }

        OrderJS ToOrderJS(Order order, List<OrderedProduct> items, OrderDeliveryMethod d, HashSet<string> uncommitted)
        {
            Func<double, string> f = order.Currency.FormatPrice;
            return new OrderJS
            {
                basicParams = new BasicParams
                {
                    price = new Price
                    {
                        cenaObsahu = f(order.MerchantPrice), cenaObsahuDph = f(order.MerchantPriceWithVAT),
                        cenaSpolu = f(order.MerchantPriceAndPayment), cenaSpoluDph = f(order.MerchantPriceAndPaymentWithVAT),
                        ItemsPrice = order.MerchantPrice, ItemsPriceWithVAT = order.MerchantPriceWithVAT,
                        FullPrice = order.MerchantPriceAndPayment, FullPriceWithVAT = order.MerchantPriceAndPaymentWithVAT
                    },
                    orderedItems = items.Select(i => new OrderedItem
                    {
                        UniqueID = i.UniqueID, CatalogueNumber = i.CatalogueNumber, Name = i.NameForMerch,
                        Pieces = i.Pieces, MeasurementUnit = i.OrderedProductBase.MeasurementUnit, OriginalPieces = i.OriginalPieces, VATRateValue = i.VATRateValue,
                        PiecePrice = f(i.PiecePrice), PiecePriceWithVAT = f(i.PiecePriceWithVAT), AllPiecesPrice = f(i.AllPiecesPrice), AllPiecesPriceWithVAT = f(i.AllPiecesPriceWithVAT),
                        WasInOriginalOrder = i.WasInOriginalOrder, Cancelled = i.Cancelled, AsGift = i.AsGift, BuyedForPoints = i.BuyedForPoints,
                        PriceInPoints = i.PriceInPoints, IsCommitted = !uncommitted.Contains(i.UniqueID),
                        properties = i.OrderedProductBase.DecidedProductProperties.Select(p => new Property { PropertyName = p.PropertyNameForMerch ?? p.PropertyNameForCust, Value = p.Value ?? string.Empty }).ToArray(),
                        components = i.ComponentOfOrderedProducts.Select(c => new Component
                        {
                            IDComponentGroup = c.IDComponentGroup, ComponentGroup = c.ComponentGroupNameForMerch, Name = c.OrderedProductBase.ProductNameForMerch,
                            CatalogueNumber = c.OrderedProductBase.CatalogueNumber, Pieces = c.OrderedProductBase.Pieces, VATRateValue = c.OrderedProductBase.VATRateValue,
                            PiecePrice = f(c.OrderedProductBase.PiecePrice), PiecePriceWithVAT = f(c.OrderedProductBase.PiecePriceWithVAT),
                            AllPiecesPrice = f(c.OrderedProductBase.AllPiecesPrice), AllPiecesPriceWithVAT = f(c.OrderedProductBase.AllPiecesPriceWithVAT)
                        }).ToArray()
                    }).ToArray(),
                    appliedDiscounts = order.AppliedDiscounts.Select(a => new AppliedDiscount
                    {
                        DiscountType = a.DiscountType.ToString(), DiscountValue = a.DiscountValue, DiscountValueWithVat = a.DiscountValueWithVat,
                        RelativeDiscount = a.RelativeDiscount, Label = a.Label, Code = a.Code, Cancelled = a.Cancelled
                    }).ToArray(),
                    delivery = new Delivery
                    {
                        DeliveryMethodUID = d.DeliveryMethodUID, zpusobDopravy = d.NameForMerch, DeliveryPointName = d.DeliveryPointName, ExpCode = d.ShippingCode,
                        cena = f(d.SumPrice), cenaDph = f(d.SumPriceWithVAT)
                    },
                    shippingPackaging = new ShippingPackaging
                    {
                        postovne = f(d.PostagePrice), postovneDph = f(d.PostagePriceWithVAT), balne = f(d.PackingPrice), balneDph = f(d.PackingPriceWithVAT),
                        PostagePrice = d.PostagePrice, PostagePriceWithVAT = d.PostagePriceWithVAT, PackingPrice = d.PackingPrice, PackingPriceWithVAT = d.PackingPriceWithVAT
                    }
                }
            };
        }
    }

    public enum EnumOrderChange { EDITITEMCOUNT, REMOVEITEM, RESTOREREMOVEDITEM, ADDITEM, CHANGEDELIVERY }

    public enum EnumItemPriceOption { FROM_ORDER, RECALCULATE, GIVEN_UNIT }

    [XmlInclude(typeof(OrderItemChange))]
    [XmlInclude(typeof(OrderMethodChange))]
    public abstract class OrderChange
    {
        public Guid Guid;
        public EnumOrderChange ChangeType;
        public OrderOneChangeOptions Options;
    }

    public class OrderItemChange : OrderChange
    {
        public double NewCount;
        public string OrderedProductUID, NewProductUID;
        public ComponentGroup[] SelectedAssembly;
        public PropertySelection[] SelectedProperties;
    }

    public class OrderMethodChange : OrderChange
    {
        public string NewMethodUID;
    }

    [XmlInclude(typeof(OrderItemChangeOptions))]
    public class OrderOneChangeOptions
    {
    }

    public class OrderItemChangeOptions : OrderOneChangeOptions
    {
        public EnumItemPriceOption PriceOption;
        public double Price, PriceWithVat;
    }

    public class OrderChangesResult : RequestResult
    {
        public OrderJS ChangedOrder;
        public OrderChangeResult[] ChangesResults;
    }

    public class OrderChangeResult
    {
        public OrderChange RequestedChange;
        public bool Result;
        public string Error;
        public MethodNameID[] AllEnabledDeliveries;
    }

    public class MethodNameID
    {
        public string UniqueID, Name;
    }

    public class OrderJS
    {
        public BasicParams basicParams;
    }

    public class BasicParams
    {
        public Price price;
        public OrderedItem[] orderedItems;
        public AppliedDiscount[] appliedDiscounts;
        public Delivery delivery;
        public ShippingPackaging shippingPackaging;
    }

    public class Price
    {
        public string cenaObsahu, cenaObsahuDph, cenaSpolu, cenaSpoluDph;
        public double ItemsPrice, ItemsPriceWithVAT, FullPrice, FullPriceWithVAT;
    }

    public class OrderedItem
    {
        public string UniqueID, CatalogueNumber, Name, PiecePrice, PiecePriceWithVAT;
        public double Pieces;
        public string AllPiecesPrice, AllPiecesPriceWithVAT;
        public double VATRateValue;
        public string MeasurementUnit;
        public bool WasInOriginalOrder, Cancelled;
        public double OriginalPieces;
        public bool AsGift, BuyedForPoints;
        public double PriceInPoints;
        public bool IsCommitted;
        public Property[] properties;
        public Component[] components;
    }

    public class Property
    {
        public string PropertyName, Value;
    }

    public class Component
    {
        public int IDComponentGroup;
        public string ComponentGroup, CatalogueNumber, Name;
        public double Pieces;
        public string PiecePrice, PiecePriceWithVAT, AllPiecesPrice, AllPiecesPriceWithVAT;
        public double VATRateValue;
    }

    public class AppliedDiscount
    {
        public string DiscountType;
        public double DiscountValue, DiscountValueWithVat, RelativeDiscount;
        public string Label, Code;
        public bool Cancelled;
    }

    public class Delivery
    {
        public string DeliveryMethodUID, zpusobDopravy, DeliveryPointName, ExpCode, cena, cenaDph;
    }

    public class ShippingPackaging
    {
        public string postovne, postovneDph, balne, balneDph;
        public double PostagePrice, PostagePriceWithVAT, PackingPrice, PackingPriceWithVAT;
    }
}
