/*
 * Keeps the checked payment states in a list and rebuilds the drop-down's items from that list
 * each time it opens. Each menu item's check toggle updates the list, refreshes the button caption
 * and raises OnFilterChanged, so the host runs Matches again. ClearFilter empties the list and the
 * caption without raising that event. State captions come from
 * OrdersCodebookEdit.GetPaymentStatusText. The "all" caption comes from the infrastructure's
 * language manager and falls back to the raw key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.GUI.Components.FilteringControls;

namespace Quaretix.InShop.Designer.Modules.Orders.FilteringControls
{
    /// <summary>
    /// Filters the orders list by the payment state of each order's selected payment. The drop-down
    /// lists the EnumPaymentState values with check marks; with nothing checked every order passes.
    /// </summary>
    public class PaymentStatesFilter : FilterControl
    {
        private ToolStrip toolStrip;
        private ToolStripDropDownButton btnPaymentStates;
        private StatusImagesProvider statusImagesProvider = new StatusImagesProvider();
        /// <summary>
        /// Holds states in the order they were checked, so the caption lists them in that order.
        /// item_CheckedChanged keeps each state in the list at most once.
        /// </summary>
        private List<EnumPaymentState> selectedStates = new List<EnumPaymentState>();

        public PaymentStatesFilter()
        {
            btnPaymentStates = new ToolStripDropDownButton();
            btnPaymentStates.Name = "btnPaymentStates";
            btnPaymentStates.DropDownOpening += new EventHandler(btnPaymentStates_DropDownOpening);

            toolStrip = new ToolStrip();
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.Dock = DockStyle.Fill;
            toolStrip.Items.Add(btnPaymentStates);

            this.Controls.Add(toolStrip);
            // The height is taken from the tool strip so the control wraps it exactly; the width
            // is fixed at 180.
            this.Size = new System.Drawing.Size(180, toolStrip.Height);
            // Infrastructure is not assigned yet at this point, so getText returns the key
            // "AllPaymentStates" as the caption until the next update.
            updateButtonText();
        }

        public override bool Matches(BaseBusinessObject item)
        {
            if (selectedStates.Count == 0) return true;

            Order order = item as Order;
            // Once any state is checked, an item that is not an Order, or an order with no
            // selected payment method, is filtered out.
            return order != null && order.SelectedPaymentMethod != null &&
                selectedStates.Contains((EnumPaymentState)order.SelectedPaymentMethod.PaymentState);
        }

        public override void ClearFilter()
        {
            // Unlike item_CheckedChanged, this does not call OnFilterChanged.
            selectedStates.Clear();
            updateButtonText();
        }

        /// <summary>
        /// The items are built when the list opens, because the state texts need the infrastructure,
        /// which is assigned after the constructor.
        /// </summary>
        private void btnPaymentStates_DropDownOpening(object sender, EventArgs e)
        {
            // Clearing first drops the previous items and their handlers, so reopening never
            // duplicates entries; the check marks are restored from selectedStates.
            btnPaymentStates.DropDownItems.Clear();
            foreach (EnumPaymentState state in Enum.GetValues(typeof(EnumPaymentState)))
            {
                ToolStripMenuItem item = new ToolStripMenuItem(OrdersCodebookEdit.GetPaymentStatusText(null, null, state));
                item.Image = statusImagesProvider.GetPaymentStateImage((int)state);
                item.Tag = state;
                item.Checked = selectedStates.Contains(state);
                item.CheckOnClick = true;
                // The handler is attached after Checked is set, so restoring the check marks does
                // not fire item_CheckedChanged.
                item.CheckedChanged += new EventHandler(item_CheckedChanged);
                btnPaymentStates.DropDownItems.Add(item);
            }
        }

        private void item_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            EnumPaymentState state = (EnumPaymentState)item.Tag;

            // Removing before adding keeps the state unique. Unchecking leaves it removed.
            selectedStates.Remove(state);
            if (item.Checked) selectedStates.Add(state);

            updateButtonText();
            OnFilterChanged();
        }

        private void updateButtonText()
        {
            List<string> texts = new List<string>();
            foreach (EnumPaymentState state in selectedStates)
                texts.Add(OrdersCodebookEdit.GetPaymentStatusText(null, null, state));

            // For example, two checked states give both texts joined as "A, B".
            btnPaymentStates.Text = texts.Count == 0 ? getText("AllPaymentStates") : string.Join(", ", texts.ToArray());
        }

        private string getText(string key)
        {
            if (Infrastructure != null)
                return Infrastructure.LanguageManager.GetString(this, key);
            else
                return key;
        }
    }
}
