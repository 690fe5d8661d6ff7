using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;

namespace Quaretix.InShop.Designer.Modules.Orders.AbandonedCarts
{
    /// <summary>
    /// Dialog pro zadani pobidky (slevy) k opustenemu kosiku: discount as an amount in the given
    /// currency or in percent, and how many days it is valid.
    /// </summary>
    public partial class FormAddSalesIncentive : Form
    {
        private Currency _currency;

        public FormAddSalesIncentive()
        {
            InitializeComponent();
            if (InstanceInfo.Infrastructure != null && InstanceInfo.Infrastructure.LanguageManager != null)
                InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        /// <summary>
        /// Currency of a discount given as an amount.
        /// </summary>
        public Currency Currency
        {
            set
            {
                _currency = value;
                rbAmount.Text = value.Code;
            }
        }

        /// <summary>
        /// Carts that get the incentive when several are selected; only their count is shown.
        /// </summary>
        public List<AbandonedCart> Carts
        {
            set { lblCarts.Text = string.Format("Počet vybraných košíků: {0}", value.Count); }
        }

        public PreSpSalesIncentive Incentive
        {
            get
            {
                PreSpSalesIncentive incentive = new PreSpSalesIncentive();
                incentive.Discount = Convert.ToDouble(numDiscount.Value);
                incentive.IsPercentage = rbPercent.Checked;
                incentive.CurrencyCode = _currency.Code;
                incentive.ValidDays = Convert.ToInt32(numValidDays.Value);
                return incentive;
            }
        }
    }
}
