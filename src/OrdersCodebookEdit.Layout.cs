/*
 * Displays and lays out the order editor's order tab. ShowCommonParams copies price, delivery,
 * postage and packing texts from an order's JSON parameters into the fields. When an order object
 * is loaded, any value that differs from that object's merchant values gets a light blue
 * background and a tooltip with the pending value. setCompact switches the tab between an expanded
 * and a compact layout by resizing controls and moving group boxes. It runs when the tab height
 * crosses 678 pixels or when the tab is double-clicked. The remaining handlers open the
 * state-history and additional-payments popups and start the payment revert, partial return,
 * add-product and change-delivery actions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Quaretix.InShop.BaseExchanger;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.Codebooks.Delivery;
using Quaretix.InShop.Designer.DataExchange;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.GUI.Dialogs;
using Quaretix.InShop.Designer.GUI.Tools;
using Quaretix.InShop.Designer.Modules.Orders.Delivering;
using Quaretix.InShop.Designer.Modules.Orders.InvoicesPrinting;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;
using Quaretix.InShop.Designer.ParcelHandling;
using Quaretix.InShop.Interfaces;
using Quaretix.InShop.ParcelInterfaces;
using Quaretix.InShop.SharedUtils;
using Quaretix.InShop.Designer.Codebooks.CustomFlags;
using Quaretix.InShop.Designer.Logic;
using Quaretix.InShop.Designer.Modules.Orders.OrderChanges;
using System.Linq;

namespace Quaretix.InShop.Designer.Modules.Orders
{
    /// <summary>
    /// Modul pro editovani objednavek
    /// </summary>
    public partial class OrdersCodebookEdit : UserControl, IMasterEditControl, IAcceptIntegratedModuleEditor
    {
        /// <summary>
        /// Zobrazi spolecne parametry objednavky
        /// </summary>
        /// <param name="order">objektova reprezentace JSONu</param>
        private void ShowCommonParams(OrderJS order)
        {
            // Events are locked while the fields are filled, and the finally block calls
            // unlockEvents even if one of the assignments throws.
            lockEvents();
            try
            {
                // The default background is the system control color, or Azure when the loaded
                // order was changed by the merchant. insufficientPriceColor marks a field whose
                // JSON value differs from the merchant's value.
                Color defaultPriceColor = SystemColors.Control;
                if (ActualItemObject != null && ActualItemObject.IsChangedByMerchant) defaultPriceColor = Color.Azure;
                Color insufficientPriceColor = Color.LightBlue;

                // The text fields take the preformatted strings from the JSON. The comparisons
                // below use the separate ItemsPrice, FullPrice and WithVAT members instead.
                cePrice.Text = order.basicParams.price.cenaObsahu;
                cePriceVAT.Text = order.basicParams.price.cenaObsahuDph;
                // pokud je změněná cena jednotek v nákupním košíku oproti interní
                if (ActualItemObject != null && order.basicParams.price.ItemsPrice != ActualItemObject.MerchantPrice)
                {
                    // Tooltip precedence: a JSON items price different from MerchantPrice shows
                    // the merchant's pending prices. Otherwise a merchant-changed order shows the
                    // customer's original prices. Otherwise the tooltip is cleared. Both tooltips
                    // are chosen from the net ItemsPrice comparison.
                    string tmplt = getText("showingPriceAfterUncommittedMerchantChanges");
                    mkToolTip1.SetToolTip(cePrice, string.Format(tmplt, ActualItemObject.MerchantPrice));
                    mkToolTip1.SetToolTip(cePriceVAT, string.Format(tmplt, ActualItemObject.MerchantPriceWithVAT));
                }
                // pokud je změněná cena jednotek v nákupním košíku oproti původní
                else if (ActualItemObject != null && ActualItemObject.IsChangedByMerchant)
                {
                    string tmplt = getText("originalPriceChangedByMerchant");
                    mkToolTip1.SetToolTip(cePrice, string.Format(tmplt, ActualItemObject.CustomerPrice));
                    mkToolTip1.SetToolTip(cePriceVAT, string.Format(tmplt, ActualItemObject.CustomerPriceWithVAT));
                }
                else
                {
                    // Setting null clears any tooltip left on these reused controls by a
                    // previously shown order.
                    mkToolTip1.SetToolTip(cePrice, null);
                    mkToolTip1.SetToolTip(cePriceVAT, null);
                }

                // Same precedence for the totals, comparing FullPrice with
                // MerchantPriceAndPayment.
                if (ActualItemObject != null && order.basicParams.price.FullPrice != ActualItemObject.MerchantPriceAndPayment)
                {
                    string tmplt = getText("showingPriceAfterUncommittedMerchantChanges");
                    mkToolTip1.SetToolTip(ceTotalPrice, string.Format(tmplt, ActualItemObject.MerchantPriceAndPayment));
                    mkToolTip1.SetToolTip(ceTotalPriceVAT, string.Format(tmplt, ActualItemObject.MerchantPriceAndPaymentWithVAT));
                }
                // pokud je změněná cena jednotek v nákupním košíku oproti původní
                else if (ActualItemObject != null && ActualItemObject.IsChangedByMerchant)
                {
                    string tmplt = getText("originalPriceChangedByMerchant");
                    mkToolTip1.SetToolTip(ceTotalPrice, string.Format(tmplt, ActualItemObject.CustomerPriceAndPayment));
                    mkToolTip1.SetToolTip(ceTotalPriceVAT, string.Format(tmplt, ActualItemObject.CustomerPriceAndPaymentWithVAT));
                }
                else
                {
                    mkToolTip1.SetToolTip(ceTotalPrice, null);
                    mkToolTip1.SetToolTip(ceTotalPriceVAT, null);
                }

                ceTotalPrice.Text = order.basicParams.price.cenaSpolu;
                ceTotalPriceVAT.Text = order.basicParams.price.cenaSpoluDph;

                // Each background is decided on its own, from that field's JSON value against the
                // matching merchant value. For example, if ItemsPrice equals MerchantPrice but
                // ItemsPriceWithVAT differs, cePrice keeps the default color and only cePriceVAT
                // turns light blue.
                if (ActualItemObject != null && order.basicParams.price.ItemsPrice != ActualItemObject.MerchantPrice)
                    cePrice.BackColor = insufficientPriceColor;
                else cePrice.BackColor = defaultPriceColor;

                if (ActualItemObject != null && order.basicParams.price.ItemsPriceWithVAT != ActualItemObject.MerchantPriceWithVAT)
                    cePriceVAT.BackColor = insufficientPriceColor;
                else cePriceVAT.BackColor = defaultPriceColor;

                if (ActualItemObject != null && order.basicParams.price.FullPrice != ActualItemObject.MerchantPriceAndPayment)
                    ceTotalPrice.BackColor = insufficientPriceColor;
                else ceTotalPrice.BackColor = defaultPriceColor;

                if (ActualItemObject != null && order.basicParams.price.FullPriceWithVAT != ActualItemObject.MerchantPriceAndPaymentWithVAT)
                    ceTotalPriceVAT.BackColor = insufficientPriceColor;
                else ceTotalPriceVAT.BackColor = defaultPriceColor;



                // pokud obchodník změnil ZdM
                if (ActualItemObject != null && ActualItemObject.SelectedDeliveryMethod != null &&
                    ActualItemObject.SelectedDeliveryMethod.DeliveryMethod != null &&
                    order.basicParams.delivery.DeliveryMethodUID != ActualItemObject.SelectedDeliveryMethod.DeliveryMethod.UniqueID)
                {
                    // Reached when the merchant's selected delivery method has a different
                    // UniqueID from the JSON's DeliveryMethodUID. The JSON method name stays
                    // visible but highlighted, and the tooltip names the merchant's method.
                    leDeliveryMethod.Text = order.basicParams.delivery.zpusobDopravy;
                    leDeliveryMethod.BackColor = insufficientPriceColor;
                    string tooltip = getText("currentDeliveryWillBeChangedByMerchant");
                    mkToolTip1.SetToolTip(leDeliveryMethod, string.Format(tooltip, ActualItemObject.SelectedDeliveryMethod.NameForMerch));

                    leDeliveryPoint.Text = order.basicParams.delivery.DeliveryPointName;
                    lShippingCode.Text = order.basicParams.delivery.ExpCode;

                    // The status combo is disabled and pinned to
                    // DeliveryAllocationWaitingForConfirmation while the method change is pending,
                    // so the user cannot pick a state for the method being replaced.
                    cbDeliveryMethodStatus.Enabled = false;
                    cbDeliveryMethodStatus.SelectedItem = EnumDeliveryState.DeliveryAllocationWaitingForConfirmation;
                }
                else
                {
                    // Also taken when no order object or no selected method is loaded. In that
                    // case ShowDeliveryStatus fills the status combo.
                    leDeliveryMethod.Text = order.basicParams.delivery.zpusobDopravy;
                    leDeliveryMethod.BackColor = defaultPriceColor;
                    leDeliveryPoint.Text = order.basicParams.delivery.DeliveryPointName;

                    // Status u dopravy je zobrazený jen tehdy, pokud není měněný ZdM
                    ShowDeliveryStatus();
                    leDeliveryPoint.Text = order.basicParams.delivery.DeliveryPointName;
                    lShippingCode.Text = order.basicParams.delivery.ExpCode;
                }

                // The delivery point row is hidden when the JSON has no point name (null or
                // empty).
                leDeliveryPoint.Visible = !String.IsNullOrEmpty(order.basicParams.delivery.DeliveryPointName);
                leDeliveryMethodPrice.Text = order.basicParams.delivery.cena;
                leDeliveryMethodPriceVAT.Text = order.basicParams.delivery.cenaDph;

                // Postage and packing are each checked net and with VAT against the merchant's
                // selected method. Without a selected method, each field falls back to the default
                // color and its tooltip is cleared.
                lePostagePrice.Text = order.basicParams.shippingPackaging.postovne;
                // if merchant made change in ZdM and not committed he, we suggest new info
                if (ActualItemObject != null && ActualItemObject.SelectedDeliveryMethod != null &&
                    order.basicParams.shippingPackaging.PostagePrice != ActualItemObject.SelectedDeliveryMethod.PostagePrice)
                {
                    // The tooltip shows the postage that the merchant's selected method will
                    // apply.
                    string tooltip = getText("currentPostagePriceWillBeChangedByMerchant");
                    lePostagePrice.BackColor = insufficientPriceColor;
                    mkToolTip1.SetToolTip(lePostagePrice,
                        string.Format(tooltip, ActualItemObject.SelectedDeliveryMethod.PostagePrice));
                }
                else
                {
                    lePostagePrice.BackColor = defaultPriceColor;
                    mkToolTip1.SetToolTip(lePostagePrice, null);
                }

                lePostagePriceVAT.Text = order.basicParams.shippingPackaging.postovneDph;
                if (ActualItemObject != null && ActualItemObject.SelectedDeliveryMethod != null &&
                    order.basicParams.shippingPackaging.PostagePriceWithVAT !=
                    ActualItemObject.SelectedDeliveryMethod.PostagePriceWithVAT)
                {
                    string tooltip = getText("currentPostagePriceWillBeChangedByMerchant");
                    lePostagePriceVAT.BackColor = insufficientPriceColor;
                    mkToolTip1.SetToolTip(lePostagePriceVAT,
                        string.Format(tooltip, ActualItemObject.SelectedDeliveryMethod.PostagePriceWithVAT));
                }
                else
                {
                    lePostagePriceVAT.BackColor = defaultPriceColor;
                    mkToolTip1.SetToolTip(lePostagePriceVAT, null);
                }

                // Packing follows the same pattern as postage, using the PackingPrice values of
                // the selected method.
                lePackingPrice.Text = order.basicParams.shippingPackaging.balne;
                if (ActualItemObject != null && ActualItemObject.SelectedDeliveryMethod != null &&
                    order.basicParams.shippingPackaging.PackingPrice != ActualItemObject.SelectedDeliveryMethod.PackingPrice)
                {
                    string tooltip = getText("currentPackingPriceWillBeChangedByMerchant");
                    lePackingPrice.BackColor = insufficientPriceColor;
                    mkToolTip1.SetToolTip(lePackingPrice,
                        string.Format(tooltip, ActualItemObject.SelectedDeliveryMethod.PackingPrice));
                }
                else
                {
                    lePackingPrice.BackColor = defaultPriceColor;
                    mkToolTip1.SetToolTip(lePackingPrice, null);
                }
                lePackingPriceVAT.Text = order.basicParams.shippingPackaging.balneDph;
                if (ActualItemObject != null && ActualItemObject.SelectedDeliveryMethod != null &&
                    order.basicParams.shippingPackaging.PackingPriceWithVAT !=
                    ActualItemObject.SelectedDeliveryMethod.PackingPriceWithVAT)
                {
                    string tooltip = getText("currentPackingPriceWillBeChangedByMerchant");
                    lePackingPriceVAT.BackColor = insufficientPriceColor;
                    mkToolTip1.SetToolTip(lePackingPriceVAT,
                        string.Format(tooltip, ActualItemObject.SelectedDeliveryMethod.PackingPriceWithVAT));
                }
                else
                {
                    lePackingPriceVAT.BackColor = defaultPriceColor;
                    mkToolTip1.SetToolTip(lePackingPriceVAT, null);
                }
            }
            finally
            {
                unlockEvents();
            }

        }

        /// <summary>
        /// Toggles only the delivery address panel. The compact state of the whole tab is not
        /// changed.
        /// </summary>
        private void oaecDeliveryAddress_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            oaecDeliveryAddress.Compact = !oaecDeliveryAddress.Compact;
        }

        /// <summary>
        /// The order is assigned before the control is shown. Showing it raises
        /// orderChangesControl_VisibleChanged, which shrinks tabControl1 to make room.
        /// </summary>
        private void btnChangeDelivery_Click(object sender, EventArgs e)
        {
            orderChangesControl.Order = ActualItemObject;
            orderChangesControl.Visible = true;
            orderChangesControl.ChangeDelivery();
        }

        /// <summary>
        /// Switches the whole order tab between compact and expanded layout. It is called only when
        /// the mode actually changes, because the shrink and expand helpers move controls relative
        /// to their current position.
        /// </summary>
        private void setCompact(bool value)
        {
            // Layout is suspended so the many size and position changes are applied in one pass
            // when ResumeLayout runs in finally.
            this.SuspendLayout();
            try
            {
                // Expanded layout uses a top-row height of 368 and places the second row at y =
                // 380.
                int paramsSectionHeight = 368;
                int newRowTop = 380;

                // The basic parameters are rearranged first. The returned y, just below
                // leVATCountry, becomes the minimum top-row height in compact mode.
                int topParams = setBasicParamsCompact(value);

                oaecContactAddress.Compact = value;
                oaecDeliveryAddress.Compact = value;
                oaecInvoiceAddress.Compact = value;

                // The mode is stored so tpOrder_Resize and the double-click toggle know which
                // direction to switch.
                _compact = value;

                if (value)
                {
                    // Compact height is 368 minus how much the invoice address panel can shrink,
                    // but never less than topParams. Example: with MinHeight 200, delta is 148 and
                    // the height is 220. If topParams is 250, the height becomes 250 and the
                    // second row starts at gbParams.Top + 256.
                    int actualInvoicePreviewHeight = 348;
                    int delta = actualInvoicePreviewHeight - oaecInvoiceAddress.MinHeight;
                    paramsSectionHeight -= delta;
                    paramsSectionHeight = Math.Max(topParams, paramsSectionHeight);
                    newRowTop = gbParams.Top + paramsSectionHeight + 6; // interline 6
                }

                // All four top-row group boxes share the same height so they line up.
                gbParams.Height = paramsSectionHeight;
                gbContactAddress.Height = paramsSectionHeight;
                gbDeliveryAddress.Height = paramsSectionHeight;
                gbInvoiceAddress.Height = paramsSectionHeight;
                gbPayment.Top = newRowTop;
                gbPrices.Top = newRowTop;
                // gbPostage is stacked from gbPrices.Bottom, so it must be set after gbPrices.Top.
                gbPostage.Top = gbPrices.Bottom + 6; //interline 6
                gbRemark.Top = newRowTop;
            }
            finally
            {
                this.ResumeLayout();
            }
        }
        /// <summary>
        /// Nastavi vsechny parametry jako kompaktni
        /// </summary>
        /// <param name="value">true value kompaktni u vsech</param>
        private int setBasicParamsCompact(bool value)
        {
            // Each helper places one control at the given y and returns the next free y. That y is
            // threaded through fine down the column. Compact mode starts at 20 and expanded mode
            // at 33.
            int top;

            if (value)
            {
                int fine = shrinkControl(leOrderNumber, 20);
                fine = shrinkControl(dtpCreatedOn, fine);
                fine = shrinkControl(dtpAccepted, fine);
                fine = shrinkControl(dtpExecuted, fine);

                // In compact mode the status label moves beside the combo, right of
                // btnStateHistory at x = 2, instead of above it. cbStatus is shifted by 45 instead
                // of the default 70.
                lblStatus.Top = fine + 2;
                fine = shrinkControl(cbStatus, fine, 45);

                // The label text switches to the short compact resource.
                lblStatus.Text = getText("lblStatus.compact");
                btnStateHistory.Top = cbStatus.Top;
                btnStateHistory.Left = 2;
                lblStatus.Left = btnStateHistory.Right + 2;

                btnResetOrderState.Top = cbStatus.Top;
                // The checkboxes are stacked with a 1-pixel overlap (Bottom - 1) to save space.
                cbCancelRequested.Top = cbStatus.Bottom + 2;
                cbAccounted.Top = cbCancelRequested.Bottom - 1;
                cbPreorder.Top = cbAccounted.Bottom - 1;
                cbVATFree.Top = cbPreorder.Bottom - 1;

                pbAuctionProvider.Top = cbVATFree.Bottom;
                // Centers the auction label vertically on the provider image. For example, heights
                // 24 and 14 give an offset of 5.
                lbAuctionTransaction.Top = pbAuctionProvider.Top + (pbAuctionProvider.Height - lbAuctionTransaction.Height) / 2;

                fine = lbAuctionTransaction.Bottom + 4;
                pbVATInfo.Top = fine;
                // The returned y lies just below leVATCountry and is the minimum section height
                // used by setCompact.
                top = shrinkControl(leVATCountry, fine);
            }
            else
            {
                // The expanded branch reverses each shift made by the compact branch, in the same
                // control order.
                int fine = expandControl(leOrderNumber, 33);
                fine = expandControl(dtpCreatedOn, fine);
                fine = expandControl(dtpAccepted, fine);
                fine = expandControl(dtpExecuted, fine);
                fine = expandControl(cbStatus, fine, 45);

                // The label goes back above the combo with a 1-pixel gap and gets its full text.
                lblStatus.Top = cbStatus.Top - lblStatus.Height - 1;
                lblStatus.Text = getText("lblStatus");
                lblStatus.Left = cbStatus.Left;

                btnResetOrderState.Top = cbStatus.Top;
                // In expanded mode the checkbox column starts at a fixed y of 220 instead of
                // following the chain.
                cbCancelRequested.Top = 220;
                cbAccounted.Top = cbCancelRequested.Bottom - 1;
                cbPreorder.Top = cbAccounted.Bottom - 1;
                cbVATFree.Top = cbPreorder.Bottom - 1;

                pbAuctionProvider.Top = cbVATFree.Bottom;
                lbAuctionTransaction.Top = pbAuctionProvider.Top + (pbAuctionProvider.Height - lbAuctionTransaction.Height) / 2;

                fine = lbAuctionTransaction.Bottom + 4;
                pbVATInfo.Top = fine;
                top = expandControl(leVATCountry, fine);

                // The history button sits directly above the combo and is aligned with the reset
                // button.
                btnStateHistory.Top = cbStatus.Top - btnStateHistory.Height;
                btnStateHistory.Left = btnResetOrderState.Left;
            }
            return top;
        }

        /// <summary>
        /// Zmensi control
        /// </summary>
        private int shrinkControl(Control ctrl, int top)
        {
            // Default horizontal shift is 70 pixels. Which overload runs depends on the declared
            // type of the argument.
            int shift = 70;

            return shrinkControl(ctrl, top, shift);
        }

        private int shrinkControl(Control ctrl, int top, int shift)
        {
            // Narrowing and moving right by the same shift keeps the right edge in place.
            // expandControl does the reverse, so each shrink must be paired with exactly one
            // expand.
            ctrl.Width -= shift;
            ctrl.Left += shift;
            ctrl.Top = top;
            // In compact mode the control gets the tooltip stored under its name plus ".tooltip".
            string tooltip = getText(ctrl.Name + ".tooltip");
            mkToolTip1.SetToolTip(ctrl, tooltip);
            return ctrl.Bottom + 2;
        }

        private int expandControl(Control ctrl, int top)
        {
            int shift = 70;

            return expandControl(ctrl, top, shift);
        }


        private int expandControl(Control ctrl, int top, int shift)
        {
            // Undoes shrinkControl: widens by the shift and moves left by the same amount.
            ctrl.Width += shift;
            ctrl.Left -= shift;
            ctrl.Top = top;
            return ctrl.Bottom + 2;
        }

        /// <summary>
        /// Labeled edits also move their label to the left with 8 pixels of spacing and switch to
        /// the ".compact" label text.
        /// </summary>
        private int shrinkControl(AVLabeledEdit ctrl, int top)
        {
            int shift = 70;

            ctrl.LabelPosition = LabelPosition.Left;
            ctrl.LabelSpacing = 8;
            ctrl.Width -= shift;
            ctrl.Left += shift;
            ctrl.Top = top;
            string tooltip = getText(ctrl.Name + ".tooltip");
            // The full label text is read as a tooltip fallback before it is replaced below, so
            // this order of lines matters.
            if (string.IsNullOrEmpty(tooltip)) tooltip = ctrl.LabelText;
            mkToolTip1.SetToolTip(ctrl, tooltip);
            ctrl.LabelText = getText(ctrl.Name + ".compact");
            return ctrl.Bottom + 2;
        }

        /// <summary>
        /// Puts the label back on top. The next y uses a fixed pitch of 39 instead of Bottom + 2;
        /// for example, top 33 gives 72.
        /// </summary>
        private int expandControl(AVLabeledEdit ctrl, int top)
        {
            int shift = 70;

            ctrl.LabelPosition = LabelPosition.Top;
            ctrl.LabelSpacing = 0;
            ctrl.Width += shift;
            ctrl.Left -= shift;
            ctrl.Top = top;
            ctrl.LabelText = getText(ctrl.Name);
            return ctrl.Top + 39;
        }

        /// <summary>
        /// Same as the labeled-edit overload, applied to the date pickers.
        /// </summary>
        private int shrinkControl(AVLabeledDateTimePicker ctrl, int top)
        {
            int shift = 70;

            ctrl.LabelPosition = LabelPosition.Left;
            ctrl.LabelSpacing = 8;
            ctrl.Width -= shift;
            ctrl.Left += shift;
            ctrl.Top = top;
            string tooltip = getText(ctrl.Name + ".tooltip");
            if (string.IsNullOrEmpty(tooltip)) tooltip = ctrl.LabelText;
            mkToolTip1.SetToolTip(ctrl, tooltip);
            ctrl.LabelText = getText(ctrl.Name + ".compact");
            return ctrl.Bottom + 2;
        }

        /// <summary>
        /// Same as the labeled-edit expand, with the same fixed 39-pixel row pitch.
        /// </summary>
        private int expandControl(AVLabeledDateTimePicker ctrl, int top)
        {
            int shift = 70;

            ctrl.LabelPosition = LabelPosition.Top;
            ctrl.LabelSpacing = 0;
            ctrl.Width += shift;
            ctrl.Left -= shift;
            ctrl.Top = top;
            ctrl.LabelText = getText(ctrl.Name ?? "");
            return ctrl.Top + 39;
        }

        /// <summary>
        /// Sets the top and returns the next y with a 2-pixel gap, the compact spacing.
        /// setExpandedTop below uses 8 pixels.
        /// </summary>
        private int setCompactTop(Control ctrl, int top)
        {
            ctrl.Top = top;
            return ctrl.Bottom + 2;
        }

        private int setExpandedTop(Control ctrl, int top)
        {
            ctrl.Top = top;
            return ctrl.Bottom + 8;
        }

        /// <summary>
        /// Double-clicking the tab toggles the layout manually.
        /// </summary>
        private void tpOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            setCompact(!_compact);
        }

        /// <summary>
        /// The tab control gives up exactly the height of the changes control while it is visible
        /// and takes it back when it is hidden. This relies on show and hide alternating.
        /// </summary>
        private void orderChangesControl_VisibleChanged(object sender, EventArgs e)
        {
            if (orderChangesControl.Visible)
            {
                tabControl1.Height -= orderChangesControl.Height;
            }
            else tabControl1.Height += orderChangesControl.Height;
        }

        /// <summary>
        /// Below 678 pixels the tab goes compact, and at 678 or more it goes expanded. The _compact
        /// checks mean setCompact runs only when the threshold is crossed: a resize from 700 to 650
        /// compacts, while a later resize from 650 to 640 does nothing.
        /// </summary>
        private void tpOrder_Resize(object sender, EventArgs e)
        {
            if (!_compact && tpOrder.Height < 678) setCompact(true);
            else if (_compact && tpOrder.Height >= 678) setCompact(false);
        }

        /// <summary>
        /// One stateHistoryControl is shared by both history popups. Its ObjectLog is replaced
        /// before each show.
        /// </summary>
        private void btnStateHistory_Click(object sender, EventArgs e)
        {
            var popup = new PKPopup(stateHistoryControl);
            stateHistoryControl.ObjectLog = ActualItemObject.StateChangeLog;
            popup.Resizable = true;
            popup.Show(cbStatus);
        }

        private void btnPaymentStateHistory_Click(object sender, EventArgs e)
        {
            var popup = new PKPopup(stateHistoryControl);
            // Payment history combines the order's payment state log with the selected payment
            // method's own log.
            stateHistoryControl.ObjectLog = new ObjectLogCollection(ActualItemObject.PaymentStateChangeLog,
                ActualItemObject.SelectedPaymentMethod.ObjectLog);
            popup.Resizable = true;
            popup.Show(btnPaymentStateHistory);
        }

        private void tabControl1_Move(object sender, EventArgs e)
        {
            // Keeps the action toolbar 6 pixels above the tab control whenever the tab control
            // moves.
            toolStripActions.Top = tabControl1.Top - 6;
        }

        private void tsRevertOrRefundPayment_Click(object sender, EventArgs e)
        {
            // Nothing happens in read-only mode. The confirmed amount is the selected method's
            // paid amount plus the paid sum of the additional payments, formatted in the order's
            // currency.
            if (ReadOnly) return;

            string confirmCaption = getText("captionQueryRevokeFullPayment");
            string valueText = ActualItemObject.Currency.FormatPrice(ActualItemObject.SelectedPaymentMethod.PaidAmount + ActualItemObject.AdditionalPaymentsPaidSum);
            string text = String.Format(getText("queryRevokeFullPayment"), valueText);
            DialogResult qResult = StandardHTMLDialog.Show(confirmCaption, text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (qResult == DialogResult.OK) DoRevokeFullPayment();
        }

        private void tsReturnPartOfPayment_Click(object sender, EventArgs e)
        {
            if (ReadOnly) return;

            // The partial-return dialog supplies the amount, and PriceToReturn is used only when
            // the dialog returns OK.
            var form = new FormReturnPaymentCharge();
            form.Order = ActualItemObject;
            DialogResult res = form.ShowDialog();
            if (res == DialogResult.OK)
            {
                DoReturnPartPayment(form.PriceToReturn);
            }
        }


        private void btnShowAdditionalPayments_Click(object sender, EventArgs e)
        {
            // The payments list is created once and reused. Its events are subscribed only at
            // creation, so the handlers are never attached twice. A new popup is built on each
            // click.
            if(_payList == null)
            {
                _payList = new OrderPaymentsList();
                _payList.Container = this;
                _payList.OnMenuShown += new EventHandler(_payList_OnMenuShown);
                _payList.OnMenuClosed += new EventHandler(_payList_OnMenuClosed);
                _payList.Visible = false;
                _payList.Parent = gbPayment;
            }
            _payList.Order = ActualItemObject;

            // The list is positioned just under the label, in gbPayment client coordinates.
            // TopLeftPosition receives the same point in screen coordinates.
            Point ctrlPoint = new Point(lblAdditionalPayments.Left, lblAdditionalPayments.Bottom); 
            _payList.TopLeftPosition = gbPayment.PointToScreen(ctrlPoint);
            _payList.Location = ctrlPoint;
            _addPaymentsPopup = new PKPopup(_payList);
            _addPaymentsPopup.Resizable = true;
            _addPaymentsPopup.Show(lblAdditionalPayments);
            _payList.Popup = _addPaymentsPopup;
            _addPaymentsPopup.AutoClose = true;
        }

        private void _payList_OnMenuClosed(object sender, EventArgs e)
        {
            // Closing the list's menu lets the popup close again.
            if (_addPaymentsPopup != null) _addPaymentsPopup.EnableClose();
        }

        private void _payList_OnMenuShown(object sender, EventArgs e)
        {
            // While the list's menu is open the popup cannot close. Closing is re-enabled when the
            // menu closes or after 5 seconds, whichever happens first.
            if (_addPaymentsPopup != null)
            {
                _addPaymentsPopup.DisableClose();
                System.Windows.Forms.Timer tim = new System.Windows.Forms.Timer();
                tim.Interval = 5000;
                tim.Tick += new EventHandler(paylistCloseTimer_Tick);
                tim.Start();
            }
        }

        private void paylistCloseTimer_Tick(object sender, EventArgs e)
        {
            // The timer stops on its first tick, so each menu opening re-enables closing at most
            // once.
            System.Windows.Forms.Timer tim = sender as System.Windows.Forms.Timer;
            tim.Stop();
            if (_addPaymentsPopup != null) _addPaymentsPopup.EnableClose();
        }

        private void tsChangeOrder_Click(object sender, EventArgs e)
        {
            SetChangeOrderEnabled(!ReadOnly, true);
        }

        private void tsAddProduct_Click(object sender, EventArgs e)
        {
            if (ReadOnly) return;
            doAddProduct();
        }

        /// <summary>
        /// Opens a non-modal window with the folded parcels of the order's selected delivery
        /// method.
        /// </summary>
        private void btnShowFoldedParcels_Click(object sender, EventArgs e)
        {
            var form = new FormFoldedParcels();
            form.SelectedDeliveryMethod = ActualItemObject.SelectedDeliveryMethod;
            form.Show();
        }

        private void tsParcels_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void lbContractWithdrawal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link data holds the request uid, which is put into the webmanager path and
            // resolved to a full URL through the shop info.
            string request = e.Link.LinkData as string;
            string url = _infrastructure.ShopInfo.getUrl($"/webmanager/#/userrequests/uid={request}");

            ShowDocumentInShell(url, false);
        }

        /// <summary>
        /// Uvolni pouzivane prostredky
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose (disposing true). The
            // base class is always called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
