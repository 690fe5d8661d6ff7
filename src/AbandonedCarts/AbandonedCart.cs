using System;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Modules.Orders.AbandonedCarts
{
    /// <summary>
    /// Opusteny kosik: one row of the carts codebook, built from the shop's cart object returned
    /// by the CARTS_ web operations. The grid reads its columns (Customer, Registered, CreatedOn,
    /// ItemsCount, CartPrice, CartPriceWithVat, CurrencyCode, Reminder, Domain) by name.
    /// </summary>
    public class AbandonedCart : BaseBusinessObject
    {
        private webadmin.AbandonedCart _cart;

        public AbandonedCart(webadmin.AbandonedCart cart)
        {
            _cart = cart;
            HasSpSalesIncentive = cart.HasSpSalesIncentive;
            SpSalesIncentives = cart.SpSalesIncentives;
        }

        public int IDCart
        {
            get { return _cart.IDCart; }
        }

        public string Customer
        {
            get { return _cart.Customer; }
        }

        public bool Registered
        {
            get { return _cart.Registered; }
        }

        public DateTime CreatedOn
        {
            get { return _cart.CreatedOn; }
        }

        public DateTime AbandonedOn
        {
            get { return _cart.AbandonedOn; }
        }

        public DateTime LastChangedOn
        {
            get { return _cart.LastChangedOn; }
        }

        /// <summary>
        /// The customer came back to the cart after it was abandoned.
        /// </summary>
        public bool IsRestored
        {
            get { return _cart.IsRestored; }
        }

        public int ItemsCount
        {
            get { return _cart.ItemsCount; }
        }

        public double CartPrice
        {
            get { return _cart.CartPrice; }
        }

        public double CartPriceWithVat
        {
            get { return _cart.CartPriceWithVat; }
        }

        public string CurrencyCode
        {
            get { return _cart.CurrencyCode; }
        }

        public string CurrencyUID
        {
            get { return _cart.CurrencyUID; }
        }

        public string Domain
        {
            get { return _cart.Domain; }
        }

        public webadmin.CartItem[] Items
        {
            get { return _cart.Items; }
        }

        public webadmin.ReminderStatus ReminderStatus
        {
            get { return _cart.ReminderStatus; }
        }

        /// <summary>
        /// Text of the reminder column; the icon beside it is painted by the codebook.
        /// </summary>
        public string Reminder
        {
            get
            {
                string text;
                switch (ReminderStatus.Status)
                {
                    case webadmin.EnumReminderStatus.WAITING:
                        text = "čeká na odeslání";
                        break;
                    case webadmin.EnumReminderStatus.SUCCESS:
                        text = "odesláno";
                        if (ReminderStatus.SentOn.HasValue)
                            text += " " + AbandonedCartsCodebook.FormatDateTime(ReminderStatus.SentOn.Value);
                        break;
                    case webadmin.EnumReminderStatus.ERROR:
                        text = "chyba odeslání";
                        break;
                    default:
                        text = "vypnuto";
                        break;
                }

                if (HasSpSalesIncentive)
                    text += " + pobídka";
                return text;
            }
        }

        public bool HasSpSalesIncentive { get; set; }

        public webadmin.SpSalesIncentive[] SpSalesIncentives { get; set; }

        /// <summary>
        /// Error text of the last failed web call for this cart; null when it succeeded.
        /// </summary>
        public string APIError { get; set; }
    }
}
