/*
 * Shows one abandoned cart as a text summary, an error line and a list of its items. Setting the
 * AbandonedCart property rebuilds all three through showCart, and null clears them. Mouse and key
 * events from the panel, summary label and item list go to reportActivity, which raises
 * OnActivity.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.Modules.Orders.AbandonedCarts
{
    /// <summary>
    /// Detail opusteneho kosiku pod seznamem: customer, times, price, reminder, sales incentives
    /// and the items of the cart. Any use of the panel is reported through OnActivity, so the
    /// list does not refresh under the user's hands.
    /// </summary>
    public partial class AbandonedCartDetail : UserControl
    {
        private DesignerInfrastructure _infrastructure;
        private AbandonedCart _abandonedCart;
        private bool _readOnly;

        public event EventHandler OnActivity;
        /// <summary>
        /// For a dialog of the detail: Suspend stops the list's automatic refresh, Resume restarts it.
        /// </summary>
        public event EventHandler OnSuspendInactivity;
        public event EventHandler OnResumeInactivity;

        public AbandonedCartDetail(DesignerInfrastructure infrastructure)
        {
            InitializeComponent();
            _infrastructure = infrastructure;
            // Localization runs after InitializeComponent, because the controls must exist before
            // their texts can be replaced; with no infrastructure or language manager the designer
            // texts stay.
            if (_infrastructure != null && _infrastructure.LanguageManager != null)
                _infrastructure.LanguageManager.LocalizeControl(this);
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        public AbandonedCart AbandonedCart
        {
            get { return _abandonedCart; }
            set
            {
                _abandonedCart = value;
                // Each assignment redraws at once, even when the same cart is set again.
                showCart();
            }
        }

        private void showCart()
        {
            // Every exit path must reach EndUpdate, or the list stays frozen; that is why the null
            // branch calls it before returning.
            lvItems.BeginUpdate();
            lvItems.Items.Clear();
            if (_abandonedCart == null)
            {
                lblSummary.Text = string.Empty;
                lblError.Text = string.Empty;
                lvItems.EndUpdate();
                return;
            }

            AbandonedCart cart = _abandonedCart;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Zákazník: " + cart.Customer + (cart.Registered ? " (registrován)" : " (neregistrován)"));
            sb.AppendLine("Doména: " + cart.Domain);
            sb.AppendLine("Vytvořen: " + AbandonedCartsCodebook.FormatDateTime(cart.CreatedOn)
                + ", opuštěn: " + AbandonedCartsCodebook.FormatDateTime(cart.AbandonedOn)
                + " (před " + AbandonedCartsCodebook.FormatDuration(DateTime.Now - cart.AbandonedOn, 7) + ")");
            if (cart.IsRestored)
                sb.AppendLine("Obnoven: " + AbandonedCartsCodebook.FormatDateTime(cart.LastChangedOn));
            // {3} is used twice, so the currency follows both sums. For example, 3 items, 100 and
            // 121 in CZK give "Položek: 3, suma bez DPH: 100.00 CZK, s DPH: 121.00 CZK", with
            // separators from the current culture.
            sb.AppendLine(string.Format("Položek: {0}, suma bez DPH: {1:N2} {3}, s DPH: {2:N2} {3}",
                cart.ItemsCount, cart.CartPrice, cart.CartPriceWithVat, cart.CurrencyCode));
            sb.AppendLine("Připomínka: " + cart.Reminder);
            if (cart.SpSalesIncentives != null)
            {
                foreach (webadmin.SpSalesIncentive incentive in cart.SpSalesIncentives)
                {
                    // A percentage incentive shows "%" in place of its currency code.
                    sb.AppendLine(string.Format("Pobídka {0}: sleva {1:N2} {2}, platí do {3}{4}",
                        incentive.Code, incentive.Discount, incentive.IsPercentage ? "%" : incentive.CurrencyCode,
                        AbandonedCartsCodebook.FormatDateTime(incentive.ValidTo), incentive.Used ? ", použita" : string.Empty));
                }
            }
            lblSummary.Text = sb.ToString();
            // A null APIError leaves the error line empty.
            lblError.Text = cart.APIError;

            if (cart.Items != null)
            {
                foreach (webadmin.CartItem ci in cart.Items)
                {
                    // Sub-items follow the designer's column order: catalogue number, name, count,
                    // price, price with VAT.
                    ListViewItem item = new ListViewItem(ci.CatalogueNumber);
                    item.SubItems.Add(ci.ProductName);
                    item.SubItems.Add(ci.Count.ToString());
                    item.SubItems.Add(ci.ItemPrice.ToString("N2"));
                    item.SubItems.Add(ci.ItemPriceWithVat.ToString("N2"));
                    lvItems.Items.Add(item);
                }
            }
            lvItems.EndUpdate();
        }

        /// <summary>
        /// The MouseMove and KeyDown handlers share this method; their arguments are ignored.
        /// </summary>
        private void reportActivity(object sender, EventArgs e)
        {
            if (OnActivity != null)
                OnActivity(this, EventArgs.Empty);
        }
    }
}
