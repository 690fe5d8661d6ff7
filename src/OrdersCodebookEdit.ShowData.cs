/*
 * Fills the order editor's controls from the current order, ActualItemObject, and is partly
 * written back into that order. UpdateGUIData is the entry point. It returns early when no item is
 * set and otherwise runs between lockEvents and unlockEvents. It refreshes the _LastOrderData and
 * _OriginalOrderData snapshots, rebuilds the order, payment and delivery state drop-downs, fills
 * dates, VAT, address, price and comment fields, and hands sections to ShowDeliveryStatus,
 * ShowDeliveryAndPostagePacking, UpdateGuiAddressData and ShowOrderOptionalFields. Values the
 * merchant changed from what the customer confirmed are drawn bold, tinted and tooltipped with the
 * original value. Some unset dates are stamped with the current time on the order while it is
 * being displayed.
 */
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.CacheManager;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Modules.Frames;
using Quaretix.InShop.Designer.Modules.Owners.Codebooks;
using Quaretix.InShop.Designer.Modules.Orders.Properties;
using Quaretix.InShop.Infrastructure;
using Quaretix.InShop.Modules;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static Quaretix.InShop.BusinessLayer.Order;

namespace Quaretix.InShop.Designer.Modules.Orders
{
    public partial class OrdersCodebookEdit : UserControl, IMasterEditControl, IAcceptIntegratedModuleEditor
    {
        /// <summary>
        /// Redraws every section of the editor for the current order. The control is reused across
        /// orders, so the steps below reset visibility, colours, fonts and tooltips rather than
        /// assume defaults.
        /// </summary>
        private void UpdateGUIData()
        {
            // The guard tests actualItem, but everything below reads ActualItemObject. With no
            // item, the controls keep whatever the previous order left in them.
            if (actualItem == null) return;

            InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGUIData starting");

            // The whole refresh sits inside try/finally, so unlockEvents at the end runs even if
            // one of the steps below throws.
            lockEvents();
            try
            {
                Color backColor = SystemColors.Control;
                // changedColor falls back to the plain control colour. For an order not changed by
                // the merchant, the highlight branches further down and in
                // ShowDeliveryAndPostagePacking only change the font, not the background.
                Color changedColor = backColor;
                if (ActualItemObject.IsChangedByMerchant)
                    changedColor = Color.Azure;

                // The last-data snapshot is rebuilt in every case except one: a changed order is
                // being downloaded, a snapshot exists, and it belongs to the same UniqueID. In
                // that case it is kept. The || only reaches _LastOrderData.UniqueID when the left
                // side is false, which means _LastOrderData is non-null, so the dereference cannot
                // hit null.
                if (!(_downloadingChangedOrder && _LastOrderData != null) || _LastOrderData.UniqueID != ActualItemObject.UniqueID)
                {
                    _LastOrderData = new OrderData(ActualItemObject);
                }

                // The original snapshot is taken once per order identity, so repeated refreshes of
                // the same order keep comparing against the first state seen. A newly inserted
                // order has no stored original and gets null instead.
                if (_OriginalOrderData == null || _OriginalOrderData.UniqueID != ActualItemObject.UniqueID)
                {
                    if (!ActualItemObject.IsInserted) _OriginalOrderData = new OrderData(ActualItemObject); else _OriginalOrderData = null;
                }

                // Update Order State
                cbStatus.BeginUpdate();
                try
                {
                    cbStatus.Items.Clear();
                    // The drop-down lists the states reachable from the current one. The current
                    // state is appended when it is not among them, so the SelectedItem assignment
                    // further down always finds a matching entry.
                    CustomOrderStates customOrderStates = _customOrderStates.GetNextAvailableStates(ActualItemObject, true);
                    foreach (var cos in customOrderStates)
                        cbStatus.Items.Add(cos.state);
                    if (cbStatus.Items.IndexOf(ActualItemObject.OrderState) == -1)
                        cbStatus.Items.Add(ActualItemObject.OrderState);
                    // The history button appears only when there is at least one logged state
                    // change. A null log and an empty log both hide it.
                    btnStateHistory.Visible = ActualItemObject.StateChangeLog != null && ActualItemObject.StateChangeLog.Count > 0;
                }
                finally
                {
                    cbStatus.EndUpdate();
                }

                // Update PaymentMethod State
                cbPaymentState.BeginUpdate();
                try
                {
                    cbPaymentState.Items.Clear();
                    if (ActualItemObject.SelectedPaymentMethod != null)
                    {
                        // Editing of the payment state follows the editor's ReadOnly flag, but
                        // only when a payment method exists. Without one, the else branch always
                        // disables it.
                        cbPaymentState.Enabled = !ReadOnly;
                        foreach (EnumPaymentState es in ActualItemObject.SelectedPaymentMethod.AvalaiblePaymentStates())
                            cbPaymentState.Items.Add(es);
                        // PaymentState is stored as an int and cast to EnumPaymentState. As with
                        // the order state, the current value is added when it is missing from the
                        // available list, so the selection on the next line always matches an
                        // item.
                        if (cbPaymentState.Items.IndexOf((EnumPaymentState)ActualItemObject.SelectedPaymentMethod.PaymentState) == -1)
                            cbPaymentState.Items.Add((EnumPaymentState)ActualItemObject.SelectedPaymentMethod.PaymentState);
                        cbPaymentState.SelectedItem = (EnumPaymentState)ActualItemObject.SelectedPaymentMethod.PaymentState;
                        var paymentState = (EnumPaymentState)ActualItemObject.SelectedPaymentMethod.PaymentState;
                        bool isPaymentAccepted = ActualItemObject.IsPaymentAccepted;
                        // The resend-download-links menu item is shown and enabled only for orders
                        // whose payment is accepted and that contain electronic goods.
                        tsMenuSendNewDownloadLinks.Visible = isPaymentAccepted && ActualItemObject.HasElectronicGoods;
                        tsMenuSendNewDownloadLinks.Enabled = isPaymentAccepted && ActualItemObject.HasElectronicGoods;
                        // SetupBtnActions is only reached when a payment method is selected. With
                        // no payment method it is not called during this refresh.
                        SetupBtnActions();
                        btnPaymentStateHistory.Visible = ActualItemObject.PaymentStateChangeLog != null && ActualItemObject.PaymentStateChangeLog.Count > 0;
                    }
                    else
                    {
                        cbPaymentState.Enabled = false;
                        btnPaymentStateHistory.Visible = false;
                    }

                }
                finally
                {
                    cbPaymentState.EndUpdate();
                }

                // Update Delivery State
                ShowDeliveryStatus();


                // Update Order 
                cbPreorder.Checked = ActualItemObject.PreOrder;
                cbStatus.SelectedItem = ActualItemObject.OrderState;
                // An unset acceptance date is replaced by the current time on the order itself
                // before it goes to the picker. A DateTimePicker rejects DateTime.MinValue because
                // it lies below its MinDate, so writing it directly would throw.
                if (ActualItemObject.AcceptedOn == DateTime.MinValue)
                    ActualItemObject.AcceptedOn = DateTime.Now;


                leOrderNumber.Text = ActualItemObject.DocumentNumber;
                dtpCreatedOn.Value = ActualItemObject.CreatedOn;
                dtpAccepted.Value = ActualItemObject.AcceptedOn;
                // The executed date uses the opposite approach: an unset value hides the picker
                // instead of being stamped, so the picker never receives MinValue.
                if (ActualItemObject.ExecutedOn == DateTime.MinValue)
                {
                    dtpExecuted.Visible = false;
                }
                else
                {
                    dtpExecuted.Value = ActualItemObject.ExecutedOn;
                    dtpExecuted.Visible = true;
                }

                // Both payment pickers are first loaded with the creation date as a value inside
                // the picker's range. They are overwritten below only when the order carries its
                // own dates.
                dtpPaymentIssued.Value = ActualItemObject.CreatedOn;
                dtpPaymentAccepted.Value = ActualItemObject.CreatedOn;
                if (ActualItemObject.SelectedPaymentMethod == null || ActualItemObject.SelectedPaymentMethod.PaymentState == (int)EnumPaymentState.NotAtAll)
                {
                    dtpPaymentIssued.Visible = false;
                    dtpPaymentAccepted.Visible = false;
                }
                else
                {
                    // When PaymentIssuedOn is unset, only the order is stamped with Now, and the
                    // picker keeps the creation date set above. Only an already-set issue date is
                    // copied into the picker.
                    if (ActualItemObject.SelectedPaymentMethod.PaymentIssuedOn == DateTime.MinValue)
                        ActualItemObject.SelectedPaymentMethod.PaymentIssuedOn = DateTime.Now;
                    else
                        dtpPaymentIssued.Value = ActualItemObject.SelectedPaymentMethod.PaymentIssuedOn;
                    dtpPaymentIssued.Visible = true;

                    //Cislo dokladu jako VS
                    string avalue = "";
                    var order = ActualItemObject;
                    if (order.SelectedPaymentMethod != null && order.SelectedPaymentMethod.PaymentMethod != null)
                        avalue = order.SelectedPaymentMethod.PaymentMethod.GetPaymentAttribute("DOCUMENTNUMBER-AS");
                    // The variable symbol comes from the document number unless the payment
                    // method's DOCUMENTNUMBER-AS attribute is exactly "1". For example, an
                    // attribute of "1" shows the method's own VarSymbol, while "" (the default
                    // when no PaymentMethod is attached) or any other value shows
                    // DocumentNumberAsVS.
                    bool bUseDocNumber = avalue != "1";
                    if (bUseDocNumber)
                        leVarSymbol.Text = order.DocumentNumberAsVS;
                    else
                        leVarSymbol.Text = ActualItemObject.SelectedPaymentMethod.VarSymbol;

                    // The acceptance date is shown only in the PaymentAccepted state. An unset
                    // date is stamped with Now on the order before being displayed, for the same
                    // picker-range reason as above.
                    if (ActualItemObject.SelectedPaymentMethod.PaymentState == (int)EnumPaymentState.PaymentAccepted)
                    {
                        if (ActualItemObject.SelectedPaymentMethod.PaymentAcceptedOn == DateTime.MinValue)
                            ActualItemObject.SelectedPaymentMethod.PaymentAcceptedOn = DateTime.Now;
                        dtpPaymentAccepted.Visible = true;
                        dtpPaymentAccepted.Value = ActualItemObject.SelectedPaymentMethod.PaymentAcceptedOn;
                    }
                    else
                        dtpPaymentAccepted.Visible = false;
                }

                cbCancelRequested.Checked = ActualItemObject.CancelRequested;
                // A checked cancel request turns the check box light pink. Unchecking returns it
                // to transparent, so the colour from a previous order does not linger.
                cbCancelRequested.BackColor = cbCancelRequested.Checked ? Color.FromArgb(255, 255, 233, 233) : Color.Transparent;

                // The withdrawal link label and the cancel-request check box are mutually
                // exclusive: exactly one of them is visible, depending on whether the order has a
                // contract withdrawal.
                lbContractWithdrawal.Visible = ActualItemObject.ContractWithdrawal != null;
                if (ActualItemObject.ContractWithdrawal != null)
                {
                    lbContractWithdrawal.Text = getText("ContractWithdrawal", "Odstoupení od smlouvy");
                    // The label text is built as caption, a space, then "#" plus the server key.
                    // idx is the length after the space, so the link covers only the "#id" part.
                    // For a 5-character caption and key 57, the text is "Abcde #57" and the link
                    // starts at 6 with length 3. The link carries the withdrawal's UniqueID as its
                    // data.
                    var txt = "#" + ActualItemObject.ContractWithdrawal.IDServerPrimaryKey.ToString();
                    lbContractWithdrawal.Text += " ";
                    var idx = lbContractWithdrawal.Text.Length;
                    lbContractWithdrawal.Text += txt;
                    // The old links are cleared first, so a refresh does not stack a second link
                    // over text from an earlier order.
                    lbContractWithdrawal.Links.Clear();
                    lbContractWithdrawal.Links.Add(new LinkLabel.Link(idx, txt.Length, ActualItemObject.ContractWithdrawal.UniqueID));
                }
                cbCancelRequested.Visible = ActualItemObject.ContractWithdrawal == null;


                cbAccounted.Checked = ActualItemObject.Accounted;
                cbVATFree.Checked = ActualItemObject.VATFree;
                // The VAT info icon is enabled, and drawn in colour rather than grey, only when
                // VATInfo has text. The same text becomes its tooltip.
                pbVATInfo.Enabled = !string.IsNullOrEmpty(ActualItemObject.VATInfo);
                if (!pbVATInfo.Enabled)
                    pbVATInfo.Image = Resources.QuestionMark_gray_16x16;
                else
                    pbVATInfo.Image = Resources.QuestionMark_16x16;
                mkToolTip1.SetToolTip(pbVATInfo, ActualItemObject.VATInfo);

                if (ActualItemObject.VATCountry != null)
                    leVATCountry.Text = ActualItemObject.VATCountry.Name;
                else
                    leVATCountry.Text = string.Empty;

                // Update Address
                InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGUIData calling UpdateGuiAddressData");
                UpdateGuiAddressData();
                // The contact group caption switches between two language strings, depending on
                // whether the ordering account is the ACCOUNT_GUEST account. With no ordering
                // account, the caption is left as it was.
                if (ActualItemObject.OrderingAccount != null)
                {
                    if (ActualItemObject.OrderingAccount.UniqueID == "ACCOUNT_GUEST")
                        gbContactAddress.Text = _infrastructure.LanguageManager.GetString(3588); //guest
                    else
                        gbContactAddress.Text = _infrastructure.LanguageManager.GetString(3639);
                }

                if (ActualItemObject.SelectedPaymentMethod != null)
                {
                    lePayment.Text = ActualItemObject.SelectedPaymentMethod.NameForMerch;
                    lePaymentPrice.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.SelectedPaymentMethod.Fee);
                    lePaymentPriceVAT.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.SelectedPaymentMethod.FeeWithVAT);
                    // int.MinValue marks an unset VAT rate and is displayed as "0%". Any other
                    // rate is shown as its integer value followed by "%".
                    lePaymentVAT.Text = (ActualItemObject.SelectedPaymentMethod.VATRate == int.MinValue ? "0" : ActualItemObject.SelectedPaymentMethod.VATRate.ToString()) + "%";
                }
                else
                {
                    lePayment.Text = _infrastructure.LanguageManager.GetString(3516);
                    // Without a payment method, the method name falls back to a language string
                    // and all three fee fields show "-".
                    lePaymentVAT.Text = lePaymentPriceVAT.Text = lePaymentPrice.Text = "-";
                }

                // Update Delivery And Postage & Packing
                ShowDeliveryAndPostagePacking();

                // Update Send Parcels State
                ShowParcelsState();

                // The four summary prices are written only when the order has a currency. Without
                // one, they keep their previous text.
                if (ActualItemObject.Currency != null)
                {
                    cePrice.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.MerchantPrice);
                    cePriceVAT.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.MerchantPriceWithVAT);
                    ceTotalPrice.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.MerchantPriceAndPayment);
                    ceTotalPriceVAT.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.MerchantPriceAndPaymentWithVAT);
                }

                // The same order comment is shown in two separate text boxes.
                tbComment.Text = ActualItemObject.Comment;
                tbComment2.Text = ActualItemObject.Comment;

                // Ordered Products
                InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGUIData calling ShowOrderedProducts");
                ShowOrderedProducts(ActualItemObject);

                InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGUIData calling ShowOrderOptionalFields");
                ShowOrderOptionalFields();
                InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGUIData calling UpdateGuiDataExtraPayGrid");
                UpdateGuidDataExtraPayGrid();

                // Jumping to the customer account is possible only for a real account, not for a
                // missing one or the ACCOUNT_GUEST account.
                lbGoToAccount.Enabled = ActualItemObject.OrderingAccount != null && ActualItemObject.OrderingAccount.UniqueID != "ACCOUNT_GUEST";

                // The provider UID chooses the icon and the label text. The Aukro case shows the
                // auction transaction ID. The Heureka case shows a language string. Any other
                // value, including null, hides both controls.
                switch (ActualItemObject.AuctionProviderUID)
                {
                    case "AUKRO_CZ_PROVIDER":
                        pbAuctionProvider.Visible = true;
                        pbAuctionProvider.Image = Resources.aukro32x32;
                        lbAuctionTransaction.Visible = true;
                        lbAuctionTransaction.Text = string.Format("ID: {0}", ActualItemObject.IDAuctionTransaction);
                        break;
                    case "HEUREKA_CZ_PROVIDER":
                        pbAuctionProvider.Visible = true;
                        pbAuctionProvider.Image = Resources.heureka;
                        lbAuctionTransaction.Visible = true;
                        lbAuctionTransaction.Text = String.Empty;
                        lbAuctionTransaction.Text = _infrastructure.LanguageManager.GetString(4495);
                        break;
                    default:
                        pbAuctionProvider.Visible = false;
                        lbAuctionTransaction.Visible = false;
                        break;
                }

                // Uctenka, popisek k platbe
                OrderStateChanged(); // kvuli receiptword edit

                ShowAdditionalPayments();

                // Before highlighting, the four price fields are reset to the plain colour and
                // their tooltips cleared. Otherwise a highlight from a previously shown order
                // would remain on a field that no longer differs.
                cePrice.BackColor =
                cePriceVAT.BackColor =
                ceTotalPrice.BackColor =
                ceTotalPriceVAT.BackColor = backColor;

                mkToolTip1.SetToolTip(cePrice, null);
                mkToolTip1.SetToolTip(cePriceVAT, null);
                mkToolTip1.SetToolTip(ceTotalPrice, null);
                mkToolTip1.SetToolTip(ceTotalPriceVAT, null);
                // For each of the four totals, a customer price that differs from the merchant
                // price gets the changed colour, a bold label and a tooltip. The tooltip fills the
                // originalPriceChangedByMerchant format with the customer's formatted price. Equal
                // values get a regular font.
                if (ActualItemObject.IsChangedByMerchant)
                {
                    string toolTip = getText("originalPriceChangedByMerchant");
                    Currency c = ActualItemObject.Currency;
                    if (ActualItemObject.CustomerPrice != ActualItemObject.MerchantPrice)
                    {
                        cePrice.BackColor = changedColor;
                        cePrice.LabelFont = new Font(cePrice.LabelFont, FontStyle.Bold);
                        mkToolTip1.SetToolTip(cePrice, String.Format(toolTip, c.FormatPrice(ActualItemObject.CustomerPrice)));
                    }
                    else
                        cePrice.LabelFont = new Font(cePrice.LabelFont, FontStyle.Regular);
                    if (ActualItemObject.CustomerPriceWithVAT != ActualItemObject.MerchantPriceWithVAT)
                    {
                        cePriceVAT.BackColor = changedColor;
                        // The VAT and total fonts are derived from cePrice.LabelFont, not from
                        // their own fonts. All four labels therefore share cePrice's family and
                        // size and differ only in style.
                        cePriceVAT.LabelFont = new Font(cePrice.LabelFont, FontStyle.Bold);
                        mkToolTip1.SetToolTip(cePriceVAT, String.Format(toolTip, c.FormatPrice(ActualItemObject.CustomerPriceWithVAT)));
                    }
                    else
                        cePriceVAT.LabelFont = new Font(cePrice.LabelFont, FontStyle.Regular);
                    if (ActualItemObject.CustomerPriceAndPayment != ActualItemObject.MerchantPriceAndPayment)
                    {
                        ceTotalPrice.BackColor = changedColor;
                        ceTotalPrice.LabelFont = new Font(cePrice.LabelFont, FontStyle.Bold);
                        mkToolTip1.SetToolTip(ceTotalPrice, String.Format(toolTip, c.FormatPrice(ActualItemObject.CustomerPriceAndPayment)));
                    }
                    else
                        ceTotalPrice.LabelFont = new Font(cePrice.LabelFont, FontStyle.Regular);
                    if (ActualItemObject.CustomerPriceAndPaymentWithVAT != ActualItemObject.MerchantPriceAndPaymentWithVAT)
                    {
                        ceTotalPriceVAT.BackColor = changedColor;
                        ceTotalPriceVAT.LabelFont = new Font(cePrice.LabelFont, FontStyle.Bold);
                        mkToolTip1.SetToolTip(ceTotalPriceVAT, String.Format(toolTip, c.FormatPrice(ActualItemObject.CustomerPriceAndPaymentWithVAT)));
                    }
                    else
                        ceTotalPriceVAT.LabelFont = new Font(cePrice.LabelFont, FontStyle.Regular);
                }
                else
                {
                    // An order not changed by the merchant gets regular fonts on all four fields.
                    // Colours and tooltips were already reset above.
                    cePrice.LabelFont = new Font(cePrice.LabelFont, FontStyle.Regular);
                    cePriceVAT.LabelFont = new Font(cePrice.LabelFont, FontStyle.Regular);
                    ceTotalPrice.LabelFont = new Font(cePrice.LabelFont, FontStyle.Regular);
                    ceTotalPriceVAT.LabelFont = new Font(cePrice.LabelFont, FontStyle.Regular);
                }

                InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGUIData before ShowEET");
                // The EET section is only filled when _eetEnabled is set. Otherwise it is left
                // untouched.
                if (_eetEnabled) ShowEET();

                InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGUIData calling ShowPersonalDataHolders");
                ShowPersonalDataHolders();

                // Theming is applied after all the colours above have been set.
                ThemeColorManager.ThemeForm(this);

                // The history tab is shown only when the order has content-change entries. The
                // Contains check stops the tab from being added twice across refreshes, and Remove
                // does nothing when the tab is already absent.
                if(ActualItemObject.ContentChangeLog != null && ActualItemObject.ContentChangeLog.Count > 0)
                {
                    if(!tabControl1.Controls.Contains(tpHistory))
                        tabControl1.Controls.Add(tpHistory);
                    fullHistoryControl.ObjectLog = ActualItemObject.ContentChangeLog;
                }
                else
                {
                    tabControl1.Controls.Remove(tpHistory);
                }

                InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGUIData finished");
            }
            finally
            {
                unlockEvents();
            }
        }

        /// <summary>
        /// Fills the delivery method, delivery point, postage and packing fields. When the merchant
        /// replaced or repriced the delivery the customer originally confirmed, the differing
        /// fields are highlighted with that original value in a tooltip.
        /// </summary>
        private void ShowDeliveryAndPostagePacking()
        {
            // Update Delivery And Postage & Packing
            Color backColor = SystemColors.Control;
            Color changedColor = backColor;
            // Same colour rule as in UpdateGUIData: only merchant-changed orders get the tint. For
            // other orders the branches below only make the labels bold.
            if (ActualItemObject.IsChangedByMerchant)
                changedColor = Color.Azure;
            if (ActualItemObject.SelectedDeliveryMethod != null)
            {
                lShippingCode.Text  = ActualItemObject.SelectedDeliveryMethod.ShippingCode;
                leDeliveryMethod.Text = ActualItemObject.SelectedDeliveryMethod.NameForMerch;
                leDeliveryMethod.BackColor = leDeliveryMethodPrice.BackColor; //spravi aby prazdny zaznam mel odpovidajici background color
                // The delivery point text is always built as ID, colon and name. It is shown only
                // when the ID is non-empty, so an empty ID hides the field instead of displaying
                // ": name".
                leDeliveryPoint.Text = ActualItemObject.SelectedDeliveryMethod.IDDeliveryPoint + ": " + ActualItemObject.SelectedDeliveryMethod.DeliveryPointName;
                if (!String.IsNullOrEmpty(ActualItemObject.SelectedDeliveryMethod.IDDeliveryPoint))
                {
                    leDeliveryPoint.Visible = true;
                }
                else
                    leDeliveryPoint.Visible = false;
                leDeliveryMethodPrice.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.SelectedDeliveryMethod.SumPrice);
                leDeliveryMethodPriceVAT.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.SelectedDeliveryMethod.SumPriceWithVAT);
                lePostagePrice.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.SelectedDeliveryMethod.PostagePrice);
                lePostagePriceVAT.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.SelectedDeliveryMethod.PostagePriceWithVAT);
                // As with the payment fee, an int.MinValue postage or packing VAT rate is treated
                // as unset and shown as "0%".
                lePostageVAT.Text = String.Format("{0}%", (ActualItemObject.SelectedDeliveryMethod.PostageVATRate == int.MinValue ? (Double)0 : ActualItemObject.SelectedDeliveryMethod.PostageVATRate));
                lePackingPrice.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.SelectedDeliveryMethod.PackingPrice);
                lePackingPriceVAT.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.SelectedDeliveryMethod.PackingPriceWithVAT);
                lePackingVAT.Text = String.Format("{0}%", (ActualItemObject.SelectedDeliveryMethod.PackingVATRate == int.MinValue ? (Double)0 : ActualItemObject.SelectedDeliveryMethod.PackingVATRate));
                // The delivery method and postage fields are reset to the plain colour and a
                // regular font before the comparison below, so highlights from a previously shown
                // order are cleared.
                leDeliveryMethod.BackColor = backColor;
                lePostagePrice.BackColor = backColor;
                lePostagePriceVAT.BackColor = backColor;

                leDeliveryMethod.LabelFont = new Font(leDeliveryMethod.LabelFont, FontStyle.Regular);
                lePostagePrice.LabelFont = new Font(leDeliveryMethod.LabelFont, FontStyle.Regular);
                lePostagePriceVAT.LabelFont = new Font(leDeliveryMethod.LabelFont, FontStyle.Regular);

                // The folded-parcels button is available only when the delivery method carries
                // non-empty PackagesInfo.
                btnShowFoldedParcels.Visible = ActualItemObject.SelectedDeliveryMethod != null
                        && !String.IsNullOrEmpty(ActualItemObject.SelectedDeliveryMethod.PackagesInfo);

                // The comparison runs only when the current method was not itself confirmed by the
                // customer and an originally confirmed method can be found. Otherwise nothing is
                // highlighted.
                if (ActualItemObject.SelectedDeliveryMethod != null && !ActualItemObject.SelectedDeliveryMethod.OriginallyConfirmedByCustomer)
                {
                    var originalDm = ActualItemObject.OrderDeliveryMethods.GetFirstOriginallyConfirmed();
                    if (originalDm != null)
                    {
                        // A different delivery method ID highlights the method field and moves its
                        // label on top with a spacing of 2. The tooltip names the original method.
                        if (originalDm.IDDeliveryMethod != ActualItemObject.SelectedDeliveryMethod.IDDeliveryMethod)
                        {
                            leDeliveryMethod.LabelFont = new Font(leDeliveryMethod.LabelFont, FontStyle.Bold);
                            leDeliveryMethod.LabelPosition = LabelPosition.Top;
                            leDeliveryMethod.LabelSpacing = 2;
                            leDeliveryMethod.BackColor = changedColor;
                            string toolTip = getText("originalDeliveryChangedByMerchant");
                            mkToolTip1.SetToolTip(leDeliveryMethod, String.Format(toolTip, originalDm.NameForMerch));
                        }
                        // Each price pair is compared separately against the originally confirmed
                        // method. These tooltips insert the original price as a raw value, without
                        // going through Currency.FormatPrice as the totals in UpdateGUIData do.
                        if (originalDm.PostagePrice != ActualItemObject.SelectedDeliveryMethod.PostagePrice)
                        {
                            lePostagePrice.LabelFont = new Font(lePostagePrice.LabelFont, FontStyle.Bold);
                            lePostagePrice.BackColor = changedColor;
                            string toolTip = getText("originalPostagePriceChangedByMerchant");
                            mkToolTip1.SetToolTip(lePostagePrice, String.Format(toolTip, originalDm.PostagePrice));
                        }
                        if (originalDm.PostagePriceWithVAT != ActualItemObject.SelectedDeliveryMethod.PostagePriceWithVAT)
                        {
                            lePostagePriceVAT.LabelFont = new Font(lePostagePrice.LabelFont, FontStyle.Bold);
                            lePostagePriceVAT.BackColor = changedColor;
                            string toolTip = getText("originalPostagePriceChangedByMerchant");
                            mkToolTip1.SetToolTip(lePostagePriceVAT, String.Format(toolTip, originalDm.PostagePriceWithVAT));
                        }
                        if (originalDm.PackingPrice != ActualItemObject.SelectedDeliveryMethod.PackingPrice)
                        {
                            lePackingPrice.LabelFont = new Font(lePackingPrice.LabelFont, FontStyle.Bold);
                            lePackingPrice.BackColor = changedColor;
                            string toolTip = getText("originalPackingPriceChangedByMerchant");
                            mkToolTip1.SetToolTip(lePackingPrice, String.Format(toolTip, originalDm.PackingPrice));
                        }
                        if (originalDm.PackingPriceWithVAT != ActualItemObject.SelectedDeliveryMethod.PackingPriceWithVAT)
                        {
                            lePackingPriceVAT.LabelFont = new Font(lePackingPriceVAT.LabelFont, FontStyle.Bold);
                            lePackingPriceVAT.BackColor = changedColor;
                            string toolTip = getText("originalPackingPriceChangedByMerchant");
                            mkToolTip1.SetToolTip(lePackingPriceVAT, String.Format(toolTip, originalDm.PackingPriceWithVAT));
                        }
                    }
                }
            }
            else
            {
                // With no delivery method, every delivery, postage and packing field shows "-".
                // The method field uses the same fallback language string as a missing payment
                // method and is coloured salmon.
                leDeliveryMethod.Text = _infrastructure.LanguageManager.GetString(3516);
                leDeliveryMethodPrice.Text = leDeliveryMethodPriceVAT.Text = "-";
                leDeliveryPoint.Text = "-";
                leDeliveryPoint.Visible = false;
                lePostagePriceVAT.Text = lePostagePrice.Text = lePostageVAT.Text = "-";
                lShippingCode.Text = lePackingPrice.Text = lePackingPriceVAT.Text = lePackingVAT.Text = "-";
                leDeliveryMethod.BackColor = Color.Salmon;
                btnShowFoldedParcels.Visible = false;

            }
        }

        /// <summary>
        /// Rebuilds the delivery state drop-down in the same way as the payment state list. Items
        /// are added between BeginUpdate and EndUpdate, and EndUpdate sits in finally so it runs
        /// even when filling fails.
        /// </summary>
        private void ShowDeliveryStatus()
        {
            cbDeliveryMethodStatus.BeginUpdate();
            try
            {
                cbDeliveryMethodStatus.Items.Clear();
                if (ActualItemObject.SelectedDeliveryMethod != null)
                {
                    cbDeliveryMethodStatus.Enabled = !ReadOnly;
                    foreach (EnumDeliveryState ds in ActualItemObject.SelectedDeliveryMethod.AvalaibleDeliveryStates())
                        cbDeliveryMethodStatus.Items.Add(ds);
                    // The current delivery state is appended when the method does not list it as
                    // available, so the selection on the next line always matches an item.
                    if (cbDeliveryMethodStatus.Items.IndexOf((EnumDeliveryState)ActualItemObject.SelectedDeliveryMethod.DeliveryState) == -1)
                        cbDeliveryMethodStatus.Items.Add((EnumDeliveryState)ActualItemObject.SelectedDeliveryMethod.DeliveryState);
                    cbDeliveryMethodStatus.SelectedItem = (EnumDeliveryState)ActualItemObject.SelectedDeliveryMethod.DeliveryState;
                }
                else
                {
                    // Without a delivery method, the combo box is disabled and left empty after
                    // the Clear above.
                    cbDeliveryMethodStatus.Enabled = false;
                }

            }
            finally
            {
                cbDeliveryMethodStatus.EndUpdate();
            }
        }

        #region OrderAddressData GUI
        /// <summary>
        /// Loads the invoice, delivery and contact address sections. The contact section is fed
        /// from the ordering account, which is passed on even when it is null.
        /// </summary>
        private void UpdateGuiAddressData()
        {

            if (ActualItemObject != null) LoadInvoiceAddress(ActualItemObject);
            if (ActualItemObject != null) LoadDeliverytAddress(ActualItemObject);
            if (ActualItemObject != null) LoadContactAddress(ActualItemObject.OrderingAccount);

        }

        #endregion

        /// <summary>
        /// Creates the optional-fields panel on first use and then points it at the current order
        /// on every call. The panel is created once and reused across orders.
        /// </summary>
        private void ShowOrderOptionalFields()
        {
            InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit ShowOrderOptionalFields");
            if (this._optionalFields == null)
            {
                // Docking, the OnChanged subscription and the ReadOnly flag are set only when the
                // panel is created. The handler is therefore attached once, and later changes to
                // the editor's ReadOnly are not copied to the panel here.
                _optionalFields = new OptionalFields(InstanceInfo.Infrastructure);
                tpOptionalFields.Controls.Add(_optionalFields);
                _optionalFields.Dock = DockStyle.Fill;
                _optionalFields.OnChanged += optionalFields_OnChanged;
                _optionalFields.ReadOnly = ReadOnly;
            }
            // The order is reassigned on every call, including the first, so the panel always
            // reflects the order currently being shown.
            _optionalFields.Order = ActualItemObject;
        }


    }
}
