// Stand-in of the e-shop's webadmin.asmx: login, online payment charges, download links and product configuration on the shop's database.
using System;
using System.Linq;
using Quaretix.InShop.BusinessLayer;

namespace ShopServer
{
    public partial class ShopServices
    {
        [Service("webadmin.asmx")]
        public LoginRequestResult Login(string UserID, string Password)
        {
            bool ok = LogIn(UserID, Password, nestID);
            return new LoginRequestResult { Result = ok, Error = ok ? null : "Bad user name or password" };
        }

        /// <summary>Captures the whole blocked amount of an online payment.</summary>
        [Service("webadmin.asmx")]
        public RequestResult FinishPaymentCharge(string paymentUID)
        {
            return FinishCharge(paymentUID, null);
        }

        /// <summary>Captures the given part of the blocked amount.</summary>
        [Service("webadmin.asmx")]
        public RequestResult FinishPaymentCharge2(string paymentUID, double amount)
        {
            return FinishCharge(paymentUID, amount);
        }

        RequestResult FinishCharge(string paymentUID, double? amount)
        {
            OrderPaymentMethod p = AcceptedPayment(paymentUID);
            if (p == null || !p.IsPaymentAcceptedButNotFinished || !p.PaymentMethod.IsFinishSupported())
                return Failed("Payment " + paymentUID + " is not a blocked online payment that can be finished");
            double value = amount ?? p.PaidAmount;
            if (value <= 0 || value > p.PaidAmount)
                return Failed("The amount must be positive and at most the blocked " + p.PaidAmount);
            p.PaidAmount = value;
            p.IsPaymentAcceptedButNotFinished = false;
            return SavePayment(p);
        }

        /// <summary>Revokes a blocked online payment, or returns the whole of a finished one: nothing stays charged.</summary>
        [Service("webadmin.asmx")]
        public RequestResult ReversePaymentCharge(string paymentUID)
        {
            OrderPaymentMethod p = AcceptedPayment(paymentUID);
            if (p == null || !p.PaymentMethod.IsRevocationSupported())
                return Failed("Payment " + paymentUID + " is not an accepted online payment that can be revoked");
            p.PaymentState = (short)(p.IsPaymentAcceptedButNotFinished ? EnumPaymentState.PaymentRevoked : EnumPaymentState.MoneyReturned);
            p.PaidAmount = 0;
            p.IsAccepted = p.IsPaymentAcceptedButNotFinished = false;
            return SavePayment(p);
        }

        /// <summary>Returns the given amount of a finished online payment to the customer.</summary>
        [Service("webadmin.asmx")]
        public RequestResult ReturnPaymentCharge(string paymentUID, double amount)
        {
            OrderPaymentMethod p = AcceptedPayment(paymentUID);
            if (p == null || p.IsPaymentAcceptedButNotFinished)
                return Failed("Payment " + paymentUID + " is not a finished online payment");
            if (amount <= 0 || amount > p.PaidAmount)
                return Failed("The amount must be positive and at most the paid " + p.PaidAmount);
            p.PaidAmount -= amount;
            p.PaymentState = (short)EnumPaymentState.MoneyReturned;
            return SavePayment(p);
        }

        /// <summary>An online payment the customer paid (blocked or finished); null when there is none.</summary>
        OrderPaymentMethod AcceptedPayment(string paymentUID)
        {
            CheckSession();
            OrderPaymentMethod p = core.Get<OrderPaymentMethod>(paymentUID);
            return p != null && p.IsOnlinePayment && p.IsAccepted ? p : null;
        }

        static RequestResult SavePayment(OrderPaymentMethod p)
        {
            p.Save();
            return new RequestResult { Result = true };
        }

        static RequestResult Failed(string error)
        {
            return new RequestResult { Error = error };
        }

        /// <summary>Records in the order's log that new download links went to the customer.</summary>
        [Service("webadmin.asmx")]
        public RequestResult SendNewDownloadLinksForOrder(string orderUID)
        {
            CheckSession();
            Order order = core.GetOrder(orderUID);
            if (order == null || !order.HasElectronicGoods)
                return Failed("Order " + orderUID + " has no electronic goods");
            string email = order.DeliveryAddress == null ? null : order.DeliveryAddress.Email;
            order.ContentChangeLog.Add(new ObjectLogRecord("SendNewDownloadLinks", email, "New download links sent"));
            order.Save();
            return new RequestResult { Result = true };
        }

        [Service("webadmin.asmx")]
        public ProductConfigurationResult GetProductConfiguration(string productUID)
        {
            CheckSession();
            Product product = core.Get<Product>(productUID);
            if (product == null)
                return new ProductConfigurationResult { Error = "Product " + productUID + " not found" };
            return new ProductConfigurationResult
            {
                Result = true,
                Assembly = product.ComponentGroups.Select(g => new ComponentGroup
                {
                    IDComponentGroup = g.IDComponentGroup, Name = g.Name, Required = g.Required, CanChooseMoreParts = g.CanChooseMoreParts,
                    CanChooseDifferentAmountThanDefault = g.CanChooseDifferentAmountThanDefault, DefaultAmount = g.DefaultAmount,
                    UIDDefaultComponent = g.Components.Where(c => c.IsDefault).Select(c => c.ProductUID).FirstOrDefault(),
                    PossibleComponents = g.Components.Select(c => new AssemblyComponent
                    {
                        IDComponent = c.IDComponent, ProductUniqueID = c.ProductUID, ProductName = core.Get<Product>(c.ProductUID).Name, Amount = c.Amount, IsDefault = c.IsDefault
                    }).ToArray()
                }).ToArray(),
                PropertySelections = product.PropertySelections.Select(s =>
                {
                    PropertyTextValue[] values = s.Values.Select((v, i) => new PropertyTextValue { IDPropertyTextValue = i + 1, IDProductPropertyTextValueRefinement = i + 1, Text = v }).ToArray();
                    return new PropertySelection
                    {
                        IDProperty = s.IDProperty, PropertyName = s.PropertyName, PropertyType = s.PropertyType, Required = s.Required, PossibleTextValues = values,
                        DefaultTextValue = values.FirstOrDefault(v => v.Text == s.DefaultValue),
                        SelectedValue = s.PropertyType == "LOGICAL" ? (object)(s.DefaultValue == "true") : s.DefaultValue
                    };
                }).ToArray()
            };
        }
    }

    public class LoginRequestResult : RequestResult
    {
    }

    public class ProductConfigurationResult : RequestResult
    {
        public ComponentGroup[] Assembly;
        public PropertySelection[] PropertySelections;
    }

    public class ComponentGroup
    {
        public int IDComponentGroup;
        public string Name;
        public bool Required, CanChooseMoreParts, CanChooseDifferentAmountThanDefault;
        public double DefaultAmount;
        public string UIDDefaultComponent;
        public AssemblyComponent[] PossibleComponents;
        public SelectedComponent[] SelectedComponents;
    }

    public class AssemblyComponent
    {
        public int IDComponent;
        public string ProductUniqueID, ProductName;
        public double? Amount;
        public bool IsDefault;
    }

    public class SelectedComponent
    {
        public string ProductUniqueID;
        public double Count;
    }

    public class PropertySelection
    {
        public int IDProperty;
        public string PropertyName, PropertyType;
        public bool Required;
        public PropertyTextValue[] PossibleTextValues;
        public PropertyTextValue DefaultTextValue;
        public object SelectedValue;
    }

    public class PropertyTextValue
    {
        public int IDPropertyTextValue, IDProductPropertyTextValueRefinement;
        public string Text;
    }
}
