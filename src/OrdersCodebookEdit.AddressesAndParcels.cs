/*
 * Drives the address panels, the delivery-state combo, the EET summary and the parcel-service
 * workflow of the order editor. Each address loader locks events and uses the order's own address.
 * For the guest account it falls back to the subject's address and disables the editor; otherwise
 * it creates an empty address on the order. Edits flow back into _LastOrderData through the
 * DataChanged handlers. Parcel actions go through a lazily created ParcelServicesConnector, whose
 * parcel and print events end in ParcelsStateChanged, which reloads the order's parcels and
 * rebuilds the panel through ShowParcelsState.
 */
namespace Quaretix.InShop.Designer.Modules.Orders {
    public partial class OrdersCodebookEdit : 
        System.Windows.Forms.UserControl, 
        IMasterEditControl, 
        IAcceptIntegratedModuleEditor {
        /// <summary>
        /// Hands the ordering account to another module's ShowAccount method, addressed by a fixed
        /// module GUID, and then calls UpdateGuiAddressData so the address display is rebuilt after
        /// that call returns.
        /// </summary>
        private void lbGoToAccount_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            InstanceInfo.Invoker.InvokeModuleMethod(new System.Guid("{7B5C485D-35E2-437b-96D9-74874800D58E}"), "ShowAccount", ActualItemObject.OrderingAccount);
            UpdateGuiAddressData();
        }

        // Adresa
        private void LoadDeliverytAddress(Quaretix.InShop.BusinessLayer.Order ActualItemObject) {
            // The outer try logs any exception so a failed load never reaches the caller. The
            // inner finally makes sure unlockEvents runs even when loading throws, so the control
            // is not left with events locked.
            try {
                // Pairs with unlockEvents in the finally below; handlers in this class that test
                // eventsLocked, such as the delivery-state combo and the VAT checkbox, ignore
                // changes while the lock is held.
                lockEvents();
                try {
                    InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit LoadDeliveryAddress");
                    Quaretix.InShop.BusinessLayer.Address deliveryAddress = null;
                    // An address whose PrimaryKey is int.MinValue is used as it is, without
                    // Refresh; an address with any other key is reloaded before it is shown.
                    if (null != ActualItemObject.DeliveryAddress) {
                        if (ActualItemObject.DeliveryAddress.PrimaryKey != int.MinValue)
                            ActualItemObject.DeliveryAddress.Refresh();
                        deliveryAddress = ActualItemObject.DeliveryAddress;
                    }

                    // The fallback applies only when the order has no delivery address of its own
                    // and its ordering account has the UniqueID "ACCOUNT_GUEST".
                    if (deliveryAddress == null && ActualItemObject.OrderingAccount != null &&
                        ActualItemObject.OrderingAccount.UniqueID == "ACCOUNT_GUEST") {
                        //      v PokusimSe pouzit adresu z datoveho subjektu guest uctu
                        if (null != ActualItemObject.OrderingAccount.Subject) {
                            if (null != ActualItemObject.OrderingAccount.Subject.DeliveryAddress) {
                                // The editor is disabled while it shows the guest subject's
                                // address. In this branch the order's own DeliveryAddress stays
                                // null, because only the local variable is set.
                                oaecDeliveryAddress.Enabled = false;
                                if (ActualItemObject.OrderingAccount.Subject.DeliveryAddress.PrimaryKey != int.MinValue)
                                    ActualItemObject.OrderingAccount.Subject.DeliveryAddress.Refresh();
                                deliveryAddress = ActualItemObject.OrderingAccount.Subject.DeliveryAddress;
                            }
                        }
                    }

                    // When no address was found anywhere, a new empty Address is assigned to the
                    // order itself, so the editor and later edits always have an object to work
                    // with.
                    if (deliveryAddress == null) {
                        ActualItemObject.DeliveryAddress = new Quaretix.InShop.BusinessLayer.Address(
                                InstanceInfo.Infrastructure.BusinessCore);
                        deliveryAddress = ActualItemObject.DeliveryAddress;
                    }

                    oaecDeliveryAddress.SetAddress(deliveryAddress);
                }
                finally {
                    unlockEvents();
                }
            }
            catch (System.Exception exc) {
                // Exceptions are logged through ProtocolSender and not rethrown, so the caller
                // carries on as if loading had finished.
                Quaretix.InShop.Designer.Codebooks.ProtocolSender.Instance.LogException(exc, _infrastructure);
            }
        }

        /// <summary>
        /// Writes the editor's current address into _LastOrderData, first creating the target
        /// Address if it is null, and then calls DataChanged. When _LastOrderData is null, only
        /// DataChanged runs.
        /// </summary>
        private void oaecDeliveryAddress_DataChanged(object sender, System.EventArgs e) {
            InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit oaecDeliveryAddress_DataChanged");
            if (_LastOrderData != null) {
                if (_LastOrderData.DeliveryAddress == null)
                    _LastOrderData.DeliveryAddress = new Quaretix.InShop.BusinessLayer.Address(_infrastructure.BusinessCore);
                oaecDeliveryAddress.GetAddress().CopyTo(_LastOrderData.DeliveryAddress);
            }
            DataChanged();
        }

        /// <summary>
        /// Maps a delivery state to localized text by numeric LanguageManager string IDs. Any state
        /// without its own case, including any value not named here, falls through to the default
        /// string. The owner-draw handler below uses it for each combo item.
        /// </summary>
        public static string GetDeliveryStatusText(Quaretix.InShop.BusinessLayer.EnumDeliveryState state) {
            switch (state) {
                case Quaretix.InShop.BusinessLayer.EnumDeliveryState.DelayedDelivery:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString(1412);
                case Quaretix.InShop.BusinessLayer.EnumDeliveryState.PartlySended:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString(1406);
                case Quaretix.InShop.BusinessLayer.EnumDeliveryState.FullSended:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString(1407);
                case Quaretix.InShop.BusinessLayer.EnumDeliveryState.DeliveryForProducing:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString(1408);
                case Quaretix.InShop.BusinessLayer.EnumDeliveryState.Produced:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString(1409);
                default:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString(1364);
            }
        }

        /// <summary>
        /// Owner-draws each combo item as a 16x16 state icon followed by its text. For bounds X=0,
        /// Width=200, the icon covers x 2 to 18 and the text rectangle runs from x 20 with width
        /// 180. Each item must be a boxed EnumDeliveryState, because it is cast to that type for
        /// both the image and the text.
        /// </summary>
        private void cbDeliveryMethodStatus_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e) {
            e.DrawBackground();
            // Index is negative when there is no item to draw; the background has already been
            // painted at that point, so the area is still cleared.
            if (e.Index < 0)
                return;

            e.Graphics.DrawImage(
                _statusImagesProvider.GetDeliveryStateImage(
                    (int) (Quaretix.InShop.BusinessLayer.EnumDeliveryState) cbDeliveryMethodStatus.Items[e.Index]),
                new System.Drawing.Rectangle(e.Bounds.X + 2, e.Bounds.Y, 16, 16));

            // Text stays on one line, is centred vertically and ends in an ellipsis when it is
            // wider than the rectangle; the StringFormat is disposed by the using block.
            using (System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat()) {
                stringFormat.Alignment = System.Drawing.StringAlignment.Near;
                stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
                stringFormat.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
                stringFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;

                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(e.Bounds.X + 20, e.Bounds.Y,
                    e.Bounds.Width - 20, e.Bounds.Height);
                // HighlightText is chosen when the Selected flag is set, so the text stays
                // readable on the highlight background that DrawBackground painted.
                e.Graphics.DrawString(
                    GetDeliveryStatusText(
                        (Quaretix.InShop.BusinessLayer.EnumDeliveryState) cbDeliveryMethodStatus.Items[e.Index]),
                    cbDeliveryMethodStatus.Font,
                    (e.State & System.Windows.Forms.DrawItemState.Selected) ==
                    System.Windows.Forms.DrawItemState.Selected
                        ? System.Drawing.SystemBrushes.HighlightText
                        : System.Drawing.SystemBrushes.ControlText, rect, stringFormat);
            }

            e.DrawFocusRectangle();
            InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit cbDeliveryMethodStatus_DrawItem");
        }

        /// <summary>
        /// Ignored while events are locked, which covers the combo being filled by code, and when
        /// the editor is read-only. Otherwise it stores the new state, then calls DataChanged and
        /// UpdateGUIData in that order.
        /// </summary>
        private void cbDeliveryMethodStatus_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (eventsLocked())
                return;
            if (ReadOnly)
                return;

            // The boxed item is first unboxed to EnumDeliveryState, which needs that exact type,
            // and only then narrowed to short for the DeliveryState field.
            ActualItemObject.SelectedDeliveryMethod.DeliveryState =
                (short) (Quaretix.InShop.BusinessLayer.EnumDeliveryState) cbDeliveryMethodStatus.SelectedItem;

            DataChanged();
            UpdateGUIData();
        }

        /// <summary>
        /// Follows the same lookup order as LoadDeliverytAddress. It uses the order's own invoice
        /// address, then the guest subject's InvoiceAddress (disabling oaecInvoiceAddress), and
        /// otherwise a new empty address assigned to the order.
        /// </summary>
        private void LoadInvoiceAddress(Quaretix.InShop.BusinessLayer.Order ActualItemObject) {
            try {
                lockEvents();
                try {
                    InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit LoadInvoiceAddress");
                    Quaretix.InShop.BusinessLayer.Address invoiceAddress = null;
                    if (ActualItemObject.InvoiceAddress != null) {
                        if (ActualItemObject.InvoiceAddress.PrimaryKey != int.MinValue)
                            ActualItemObject.InvoiceAddress.Refresh();
                        invoiceAddress = ActualItemObject.InvoiceAddress;
                    }

                    if (invoiceAddress == null && ActualItemObject.OrderingAccount != null &&
                        ActualItemObject.OrderingAccount.UniqueID == "ACCOUNT_GUEST") {
                        // Pokusim se pouzit adresu z datoveho subjektu guest uctu
                        if (null != ActualItemObject.OrderingAccount.Subject) {
                            if (null != ActualItemObject.OrderingAccount.Subject.InvoiceAddress) {
                                oaecInvoiceAddress.Enabled = false;
                                if (ActualItemObject.OrderingAccount.Subject.InvoiceAddress.PrimaryKey !=
                                    int.MinValue)
                                    ActualItemObject.OrderingAccount.Subject.InvoiceAddress.Refresh();
                                invoiceAddress = ActualItemObject.OrderingAccount.Subject.InvoiceAddress;
                            }
                        }
                    }

                    if (invoiceAddress == null) {
                        ActualItemObject.InvoiceAddress = new Quaretix.InShop.BusinessLayer.Address(
                                InstanceInfo.Infrastructure.BusinessCore);
                        invoiceAddress = ActualItemObject.InvoiceAddress;
                    }

                    oaecInvoiceAddress.SetAddress(invoiceAddress);
                }
                finally {
                    unlockEvents();
                }
            }
            catch (System.Exception exc) {
                Quaretix.InShop.Designer.Codebooks.ProtocolSender.Instance.LogException(exc, _infrastructure);
            }
        }

        /// <summary>
        /// Counterpart of oaecDeliveryAddress_DataChanged for the invoice address: it creates
        /// _LastOrderData.InvoiceAddress if it is missing, copies the editor's address into it and
        /// calls DataChanged.
        /// </summary>
        private void oaecInvoiceAddress_DataChanged(object sender, System.EventArgs e) {
            InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit oaecInvoiceAddress_DataChanged");
            if (_LastOrderData != null) {
                if (_LastOrderData.InvoiceAddress == null)
                    _LastOrderData.InvoiceAddress = new Quaretix.InShop.BusinessLayer.Address(_infrastructure.BusinessCore);
                oaecInvoiceAddress.GetAddress().CopyTo(_LastOrderData.InvoiceAddress);
            }
            DataChanged();
        }

        /// <summary>
        /// Shows the account subject's contact address. Unlike the other loaders, it calls Refresh
        /// without checking PrimaryKey. If the account, its subject or the contact address is null,
        /// the editor is cleared with SetAddress(null).
        /// </summary>
        private void LoadContactAddress(Quaretix.InShop.BusinessLayer.Account account) {
            try {
                lockEvents();
                try {
                    InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit LoadContactAddress");
                    if (account != null && account.Subject != null && account.Subject.ContactAddress != null) {
                        account.Subject.ContactAddress.Refresh();
                        if (account.Subject.Firm != null) {
                            // Only null or empty fields are filled from Subject.Firm, so values
                            // already on the address win. These assignments change the contact
                            // address object itself, not just what is displayed.
                            if (string.IsNullOrEmpty(account.Subject.ContactAddress.FirmName))
                                account.Subject.ContactAddress.FirmName = account.Subject.Firm.CompanyName;
                            if (string.IsNullOrEmpty(account.Subject.ContactAddress.CompanyID))
                                account.Subject.ContactAddress.CompanyID = account.Subject.Firm.CompanyID;
                            if (string.IsNullOrEmpty(account.Subject.ContactAddress.TaxID))
                                account.Subject.ContactAddress.TaxID = account.Subject.Firm.TaxID;
                        }

                        oaecContactAddress.SetAddress(account.Subject.ContactAddress);
                    }
                    else {
                        oaecContactAddress.SetAddress(null);
                    }
                }
                finally {
                    unlockEvents();
                }
            }
            catch (System.Exception exc) {
                Quaretix.InShop.Designer.Codebooks.ProtocolSender.Instance.LogException(exc, _infrastructure);
            }
        }

        private void btnMaximizeComment_Click(object sender, System.EventArgs e) {
            // Switches the tab control to the comment page.
            tabControl1.SelectedTab = tpComment;
        }

        private void cbVATFree_CheckedChanged(object sender, System.EventArgs e) {
            // Skipped while events are locked, so setting the checkbox from code does not write
            // back to the order or raise DataChanged.
            if (eventsLocked())
                return;

            ActualItemObject.VATFree = cbVATFree.Checked;
            DataChanged();
        }

        private void pbVATInfo_Click(object sender, System.EventArgs e) {
            // Shows the order's VATInfo as a tooltip anchored at the icon's top-left corner for
            // 5000 ms.
            mkToolTip1.Show(ActualItemObject.VATInfo, pbVATInfo, new System.Drawing.Point(0, 0), 5000);
        }

        private string getText(string key) {
            return getText(key, string.Empty);
        }

        /// <summary>
        /// Looks up a key scoped to this control. A null or empty result is replaced by defText,
        /// and the one-argument overload passes an empty string.
        /// </summary>
        private string getText(string key, string defText) {
            string result = InstanceInfo.Infrastructure.LanguageManager.GetString(this, key);
            if (string.IsNullOrEmpty(result))
                result = defText;
            return result;
        }

        /// <summary>
        /// Fetches the format text through getText, so a missing key yields an empty format, and
        /// lets LanguageManager.FormatCountString fill in the parameters.
        /// </summary>
        private string FormatCount(string key, params object[] parameters) {
            string format = getText(key);
            string result = InstanceInfo.Infrastructure.LanguageManager.FormatCountString(format, parameters);
            return result;
        }

        private static string getTextEx(string key) {
            // Static variant that prefixes the key with "OrdersCodebookEdit." instead of passing
            // this control, and applies no default text.
            string result = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersCodebookEdit." + key);
            return result;
        }

        /// <summary>
        /// Builds a provider collection named "ActiveEETs", restricted with ActiveOnly, and reports
        /// EET as enabled when Count is above zero.
        /// </summary>
        private bool getIsEETEnabled() {
            Quaretix.InShop.BusinessLayer.EetProviderCollection col =
                new Quaretix.InShop.BusinessLayer.EetProviderCollection(InstanceInfo.Infrastructure.BusinessCore,
                    "ActiveEETs");
            col.ActiveOnly = true;
            return col.Count > 0;
        }

        /// <summary>
        /// Besides showing the caption, it stores the flag that ShowEET checks before touching any
        /// of the other EET controls.
        /// </summary>
        private void setEETVisible(bool value) {
            lblCaptionEET.Visible = value;
            _eetEnabled = value;
        }

        private void ShowEET() {
            // Reset first, so the postponed label stays hidden unless the current record is
            // postponed. When _eetEnabled is false, the method stops after this line.
            lblEETIsPostponed.Visible = false;
            if (_eetEnabled) {
                InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit ShowEET");
                Quaretix.InShop.BusinessLayer.Order order = ActualItemObject;
                if ((object) order.LastEETTransferRecord != null) {
                    string msgId = "lblCaptionEET.";
                    if (order.LastEETTransferRecord.Mode == Quaretix.InShop.BusinessLayer.EetMode.Normal)
                        msgId += "Normal";
                    else
                        msgId += "Simple";
                    if (order.LastEETTransferRecord.IsTest)
                        msgId += ".Test";

                    // The document data is shown when the result has been received, or when a BKP
                    // exists and the state is neither TransferFailed nor NotTransfered. For
                    // example, TransferFailed with a BKP leads to the message panel instead.
                    bool showStandardData = order.LastEETTransferRecord.State ==
                                            Quaretix.InShop.BusinessLayer.EetTransferRecordState.ResultReceived
                                            ||
                                            ((!string.IsNullOrEmpty(order.LastEETTransferRecord.BKP)) &&
                                             order.LastEETTransferRecord.State !=
                                             Quaretix.InShop.BusinessLayer.EetTransferRecordState
                                                 .TransferFailed &&
                                             order.LastEETTransferRecord.State !=
                                             Quaretix.InShop.BusinessLayer.EetTransferRecordState
                                                 .NotTransfered);
                    if (showStandardData) {
                        pnlEETMessages.Visible = false;
                        pnlEETDoc.Visible = true;
                        leEETDocNum.Text = order.LastEETTransferRecord.TransferDocId;
                        leEETFIK.Text = order.LastEETTransferRecord.FIK;
                        leEETBKP.Text = order.LastEETTransferRecord.BKP;
                        // FIK appears only in the ResultReceived state; in every other state the
                        // missing-FIK label takes its place.
                        bool showFik = order.LastEETTransferRecord.State ==
                                       Quaretix.InShop.BusinessLayer.EetTransferRecordState.ResultReceived;
                        leEETFIK.Visible = showFik;
                        lblEETFIKMissing.Visible = !showFik;

                        if (order.LastEETTransferRecord.IsPostponed)
                            lblEETIsPostponed.Visible = true;
                    }
                    else {
                        // Any record that does not qualify for the document view shows the generic
                        // unknown-state message.
                        string captionId = "msgEETUnknown";
                        pnlEETDoc.Visible = false;
                        pnlEETMessages.Visible = true;
                        lblEETMessage.Text = getText(captionId);
                    }
                }
                else {
                    // An order with no transfer record gets the not-under-EET message.
                    pnlEETDoc.Visible = false;
                    pnlEETMessages.Visible = true;
                    lblEETMessage.Text = getText("msgOrderNotUnderEET");
                }
            }
        }

        private void processingReasonsControl_DataChanged(object sender, System.EventArgs e) {
            DataChanged();
        }

        private void menuButton1_Load(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Creates the connector on first access and subscribes its three events once at that
        /// point. Code should go through this property rather than the field, so the handlers are
        /// always attached.
        /// </summary>
        private Delivering.ParcelServicesConnector ParcelsConnector {
            get {
                if (_ParcelsConnector == null) {
                    _ParcelsConnector = new Delivering.ParcelServicesConnector(Infrastructure);
                    _ParcelsConnector.OnExchangeRunningStateChanged += _ParcelsConnector_OnExchangeRunningStateChanged;
                    _ParcelsConnector.OnParcelsStateChanged += _ParcelsConnector_OnParcelsStateChanged;
                    _ParcelsConnector.AfterPrint += _ParcelsConnector_AfterPrint;
                }

                return _ParcelsConnector;
            }
        }

        private void _ParcelsConnector_AfterPrint(object sender, Delivering.ParcelsPrintEventArgs e) {
            ParcelsStateChanged();
        }

        private void _ParcelsConnector_OnParcelsStateChanged(object sender, System.EventArgs e) {
            ParcelsStateChanged();
        }

        private void _ParcelsConnector_OnExchangeRunningStateChanged(object sender, System.EventArgs e) {
            // Reads the running flag back from the connector and disables the create and split
            // buttons while an exchange is running.
            showParcelsExchangeRunning(ParcelsConnector.IsExchangeRunning);
        }

        private void tsBtnParcelsRegistered_ButtonClick(object sender, System.EventArgs e) {
        }

        private void tsBtnParcelsRegistered_Click(object sender, System.EventArgs e) {
        }

        private void tsBtnParcelsRegistered_DefaultItemChanged(object sender, System.EventArgs e) {
        }

        private void tsBtnEditParcel_Click(object sender, System.EventArgs e) {
            // Opens the single-parcel edit form on the first item of LastDeliveringParcels, with
            // the whole collection, a caption built from DocumentNumber and parcelUpdated as the
            // callback run after editing.
            if (ActualItemObject.DeliveringParcels.Count > 0)
                Codebooks.CodebookHelper.ShowEditFormForOneItem(ActualItemObject.LastDeliveringParcels[0],
                    ActualItemObject.LastDeliveringParcels, typeof(Delivering.DeliveringParcelCodebookEdit),
                    string.Format("Zásilka pro objednávku č. {0}", ActualItemObject.DocumentNumber),
                    InstanceInfo.Infrastructure, parcelUpdated);
        }

        /// <summary>
        /// Applies the edited parcel's receiver to the collection through UpdateReceiverBy, saves
        /// the collection and only then uploads the parcel. This way the stored data is current
        /// before the service is contacted.
        /// </summary>
        private void parcelUpdated(Quaretix.InShop.BusinessLayer.BaseBusinessObject bo) {
            var idx = ActualItemObject.LastDeliveringParcels.IndexOf(bo);
            var deliveringParcel = (Quaretix.InShop.BusinessLayer.ParcelServices.DeliveringParcel) bo;
            ActualItemObject.LastDeliveringParcels.UpdateReceiverBy(deliveringParcel);

            ActualItemObject.LastDeliveringParcels.SaveCollection();

            ParcelsConnector.UploadUpdatedParcel(deliveringParcel);
        }

        /// <summary>
        /// Returns early when the control is disposed, or when even reading IsDisposed throws.
        /// Otherwise it uploads the parcel from the event arguments without saving it here.
        /// </summary>
        private void ParcelUpdatedHandler(object sender, Delivering.DeliveringParcelCodebook.ParcelEventArgs args) {
            try {
                if (IsDisposed)
                    return;
            }
            catch (System.Exception) {
                return;
            }
            var deliveringParcel = args.Parcel;
            ParcelsConnector.UploadUpdatedParcel(deliveringParcel);
        }

        /// <summary>
        /// Opens the parcel codebook for this order with the OpenFirst parameter. Its
        /// OnParcelsStateChanged event is wired to ParcelsStateChangedByCodebook, so changes made
        /// there rebuild this panel.
        /// </summary>
        private void tsBtnShowParcels_Click(object sender, System.EventArgs e) {
            if (ActualItemObject.DeliveringParcels.Count > 0)
                Codebooks.CodebookHelper.ShowCodebook(true, new Delivering.DeliveringParcelCodebook(_infrastructure),
                    _infrastructure,
                    _infrastructure.InterModuleMethodInvoker,
                    new Codebooks.CodebookParameter("Order", ActualItemObject),
                    new Codebooks.CodebookParameter("OpenFirst", true),
                    new Codebooks.CodebookEvent("OnParcelsStateChanged",
                        new System.EventHandler(ParcelsStateChangedByCodebook)));
        }


        private void btnCreateDeliveringParcels_Click(object sender, System.EventArgs e) {
            // The count comes from the numeric box; Convert.ToInt32 rounds a decimal to the
            // nearest integer, so a value of 3 requests three parcels.
            ParcelsConnector.CreateDeliveringParcels(ActualItemObject, System.Convert.ToInt32(numPackagesCount.Value));
        }

        /// <summary>
        /// The panel is visible only when the selected delivery method has an active parcel
        /// service. Without parcels, the create button shows and the count box is reset to 1. With
        /// parcels, the first parcel alone decides the buttons, the icon and the status text.
        /// </summary>
        private void ShowParcelsState() {
            bool visible = ActualItemObject.SelectedDeliveryMethod != null &&
                           ParcelsConnector.IsAnyParcelServiceActive(ActualItemObject.SelectedDeliveryMethod
                               .DeliveryMethod);
            pnlParcels.Visible = visible;
            if (visible) {
                var order = ActualItemObject;
                var hasParcels = order.LastDeliveringParcels.Count > 0;

                btnCreateDeliveringParcels.Visible = !hasParcels;
                tsParcels.Visible = hasParcels;
                pbParcelsState.Visible = hasParcels;
                lblParcelsStatus.Visible = hasParcels;
                if (order.LastDeliveringParcels.Count > 0) {
                    System.Windows.Forms.ToolStripMenuItem toolMenu = null;
                    var moreParcels = order.LastDeliveringParcels.Count > 1;
                    numPackagesCount.Value = order.LastDeliveringParcels.Count;
                    numPackagesCount.Enabled = false;
                    var firstParcel = order.LastDeliveringParcels[0];

                    // The set counts as closed when the first parcel was passed to the service or
                    // its parcel set is closed. Closed disables printing and count changes, and
                    // shows the create-new and tracking buttons.
                    bool isClosed = firstParcel.PassedToService || (firstParcel.DeliveringParcelSet != null &&
                                                                    firstParcel.DeliveringParcelSet.IsClosed);

                    tsBtnPrintLabels.Enabled = !isClosed && firstParcel.RegisteredInService &&
                                               !string.IsNullOrEmpty(firstParcel.LabelUrl) &&
                                               !firstParcel.IsEditedByUser;
                    tsBtnChangeParcelsCount.Enabled = !isClosed && !ReadOnly;
                    // Cancelling is allowed when the set is not closed, when there is no set, or
                    // when the set is already cancelled, and never in read-only mode.
                    tsBtnCancelParcels.Enabled = (!isClosed || firstParcel.DeliveringParcelSet == null ||
                                                  firstParcel.DeliveringParcelSet.IsCancelled) && !ReadOnly;
                    tsBtnEditParcel.Visible = !moreParcels && !ReadOnly;
                    tsBtnShowParcels.Visible = moreParcels;

                    tsBtnEditParcel.Enabled = !ReadOnly;
                    tsBtnShowParcels.Enabled = true;

                    tsBtnCreateNewDeliveringParcels.Visible = isClosed;
                    tsBtnTrackParcels.Visible = isClosed;
                    tsBtnTrackParcels.Enabled = isClosed && !string.IsNullOrEmpty(firstParcel.TrackUrl);
                    // Upload-again is hidden for BadData, and also for SentOk parcels the user has
                    // not edited.
                    tsBtnUploadAgain.Visible = !(firstParcel.Status ==
                                                 Quaretix.InShop.BusinessLayer.ParcelServices.EnumDeliveringParcelState
                                                     .BadData);
                    if (firstParcel.Status ==
                        Quaretix.InShop.BusinessLayer.ParcelServices.EnumDeliveringParcelState.SentOk &&
                        !firstParcel.IsEditedByUser)
                        tsBtnUploadAgain.Visible = false;

                    var status = string.Empty;

                    // Each branch picks toolMenu, the item that becomes the split button's default
                    // action, and a status key suffix. Every branch, including the final else,
                    // assigns toolMenu, so it is never null when it is used below.
                    if (firstParcel.RegisteredInService && !string.IsNullOrEmpty(firstParcel.LabelUrl) &&
                        firstParcel.Status ==
                        Quaretix.InShop.BusinessLayer.ParcelServices.EnumDeliveringParcelState.SentOk) {
                        pbParcelsState.Image = Properties.Resources.dialog_ok_2;
                        if (!firstParcel.IsEditedByUser) {
                            toolMenu = tsBtnPrintLabels;
                            status = "Prepared";
                            if (firstParcel.IsInvalidPrintedLabel()) {
                                status = "Prepared.InvalidLabel";
                                pbParcelsState.Image = Properties.Resources.warning_small;
                            }
                            else if (string.IsNullOrEmpty(firstParcel.LabelPrintedForID))
                                status = "Prepared.LabelNotPrinted";
                            else status = "Prepared.LabelPrinted";
                        }
                        else {
                            toolMenu = tsBtnUploadAgain;
                            status = "Prepared.Edited";
                        }
                    }
                    else if (firstParcel.Status ==
                             Quaretix.InShop.BusinessLayer.ParcelServices.EnumDeliveringParcelState.BadData) {
                        if (!moreParcels)
                            toolMenu = tsBtnEditParcel;
                        else toolMenu = tsBtnShowParcels;
                        pbParcelsState.Image = Properties.Resources.status_red;
                        // A parcel changed after its last server update offers upload-again
                        // instead of editing.
                        if (firstParcel.ISObject.ChangedOn > firstParcel.ISObject.ServerUpdating) {
                            toolMenu = tsBtnUploadAgain;
                            status = "ErrorInData.Edited";
                        }
                        else status = "ErrorInData";
                    }

                    else if (firstParcel.Status ==
                             Quaretix.InShop.BusinessLayer.ParcelServices.EnumDeliveringParcelState.UploadWaiting ||
                             firstParcel.Status ==
                             Quaretix.InShop.BusinessLayer.ParcelServices.EnumDeliveringParcelState.UploadError) {
                        toolMenu = tsBtnUploadAgain;
                        pbParcelsState.Image = Properties.Resources.warning_small;
                        status = "Unprepared";
                    }
                    else
                        toolMenu = tsBtnShowParcels;
                    // These set-based checks run last and override the status chosen above. With
                    // no set the status is Unassigned, and otherwise Cancelled beats Closed, which
                    // beats PassedToService. For example, a printed SentOk parcel in a closed set
                    // shows "Closed".
                    if (firstParcel.DeliveringParcelSet == null)
                        status = "Unassigned";
                    if (firstParcel.DeliveringParcelSet != null && firstParcel.DeliveringParcelSet.IsCancelled)
                        status = "Cancelled";
                    else
                        if (firstParcel.DeliveringParcelSet != null && firstParcel.DeliveringParcelSet.IsClosed)
                        status = "Closed";
                    else
                            if (firstParcel.PassedToService)
                        status = "PassedToService";


                    // The prefix selects a separate text family for several parcels; for example,
                    // three cancelled parcels look up "ParcelStatus2.Cancelled", while one looks
                    // up "ParcelStatus.Cancelled".
                    if (moreParcels)
                        status = "ParcelStatus2." + status;
                    else status = "ParcelStatus." + status;

                    lblParcelsStatus.Text = getText(status);
                    if (moreParcels) {
                        tsBtnPrintLabels.Text = getText("tsBtnPrintLabels");
                        tsBtnShowParcels.Text = getText("tsBtnShowEditParcels");
                        if (firstParcel.DeliveringParcelSet != null && firstParcel.DeliveringParcelSet.IsClosed)
                            tsBtnShowParcels.Text = getText("tsBtnShowParcels");
                        tsBtnCancelParcels.Text = getText("tsBtnCancelParcels");
                    }
                    else {
                        tsBtnPrintLabels.Text = getText("tsBtnPrintLabel");
                        if (firstParcel.DeliveringParcelSet != null && firstParcel.DeliveringParcelSet.IsClosed)
                            tsBtnEditParcel.Text = getText("tsBtnShowParcel");
                        else tsBtnEditParcel.Text = getText("tsBtnEditParcel");
                        tsBtnCancelParcels.Text = getText("tsBtnCancelParcel");
                    }

                    // The split button copies the text and image of the chosen item and makes it
                    // the default, so a click on the main part runs that action.
                    tsBtnParcelsRegistered.Text = toolMenu.Text;
                    tsBtnParcelsRegistered.DefaultItem = toolMenu;
                    tsBtnParcelsRegistered.Image = toolMenu.Image;
                }
                else {
                    numPackagesCount.Enabled = !ReadOnly;
                    numPackagesCount.Value = 1;
                }
            }
        }

        private void showParcelsExchangeRunning(bool value) {
            // Both parcel entry points are disabled while an exchange runs and enabled again when
            // it stops.
            btnCreateDeliveringParcels.Enabled = !value;
            tsBtnParcelsRegistered.Enabled = !value;
        }

        private void ParcelsStateChangedByCodebook(object sender, System.EventArgs e) {
            ParcelsStateChanged();
        }

        /// <summary>
        /// Does nothing without an order. Otherwise it reloads the parcels before rebuilding the
        /// panel, so the display reflects the service's current state.
        /// </summary>
        private void ParcelsStateChanged() {
            if (ActualItemObject == null)
                return;
            ActualItemObject.RefreshDeliveringParcels();
            ShowParcelsState();
        }

        /// <summary>
        /// Switches the panel back to the create view without touching existing parcels. The next
        /// ShowParcelsState call shows the registered view again while LastDeliveringParcels is
        /// non-empty.
        /// </summary>
        private void tsBtnCreateNewDeliveringParcels_Click(object sender, System.EventArgs e) {
            if (ReadOnly)
                return;
            btnCreateDeliveringParcels.Visible = !ReadOnly;
            tsBtnParcelsRegistered.Visible = false;
            numPackagesCount.Enabled = !ReadOnly;
            tsParcels.Visible = false;
            pbParcelsState.Visible = false;
            lblParcelsStatus.Visible = false;
        }

        /// <summary>
        /// Opens the first parcel's TrackUrl by starting a process with the URL as the file name,
        /// so the shell's default handler opens it. Nothing happens when there are no parcels or
        /// the URL is empty.
        /// </summary>
        private void tsBtnTrackParcels_Click(object sender, System.EventArgs e) {
            var order = ActualItemObject;
            if (order.LastDeliveringParcels.Count > 0) {
                var url = order.LastDeliveringParcels[0].TrackUrl;
                if (!string.IsNullOrEmpty(url)) {
                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo.FileName = url;
                    proc.Start();
                }
            }
        }

        /// <summary>
        /// With several parcels, label URLs for all of them are requested from the connector. With
        /// one parcel, the user picks a label position, which is appended as a "?p=" query;
        /// position 2 gives "...?p=2". The label is marked as printed and the panel refreshed only
        /// when printing reports success.
        /// </summary>
        private void tsBtnPrintLabels_Click(object sender, System.EventArgs e) {
            if (ReadOnly)
                return;
            var order = ActualItemObject;
            var url = string.Empty;
            if (order.LastDeliveringParcels.Count > 1) {
                var parcels = new System.Collections.Generic.List<Quaretix.InShop.BusinessLayer.ParcelServices.DeliveringParcel>();
                for (int i = 0; i < order.LastDeliveringParcels.Count; i++)
                    parcels.Add(order.LastDeliveringParcels[i]);

                ParcelsConnector.GetLabelsUrls(parcels);
            }
            else {
                var parcel = order.LastDeliveringParcels[0];
                url = order.LastDeliveringParcels[0].LabelUrl;

                if (!string.IsNullOrEmpty(url)) {
                    LabelPrintForm labelForm = new LabelPrintForm();
                    if (labelForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                        url += "?p=" + labelForm.SelectedPosition;

                        if (printPDFWithAcrobat(url)) {
                            parcel.MarkLabelPrint();
                            ParcelsStateChanged();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the print dialog is cancelled, and otherwise hands the file to the
        /// shell's print verb. A Win32Exception from the shell leads to asking whether to show the
        /// label instead. It returns true only when the label was sent to print or opened for
        /// viewing.
        /// </summary>
        public bool printPDFWithAcrobat(string fileName) {
            try {
                using (System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog()) {
                    System.Windows.Forms.DialogResult resultPrintDialog = printDialog.ShowDialog();
                    if (resultPrintDialog == System.Windows.Forms.DialogResult.Cancel)
                        return false;

                    ShowDocumentInShell(fileName, true);
                    return true;
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
                bool showLabel;
                // A null value means no remembered choice yet, so the user is asked. Ticking the
                // "always" option stores the answer in ShowLabelInsteadOfPrint and saves it
                // through FormPlacementManager.
                if (!ShowLabelInsteadOfPrint.HasValue)
                {
                    bool showAlways = true;
                    var result = Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show("Tisk štítku",
                        "Není přiřazena žádná aplikace pro tisk PDF. Přejete si štítek zobrazit?",
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                        InstanceInfo.Infrastructure.LanguageManager, true, ref showAlways);
                    showLabel = result == System.Windows.Forms.DialogResult.Yes;

                    if (showAlways)
                    {
                        ShowLabelInsteadOfPrint = showLabel;
                        InstanceInfo.Infrastructure.FormPlacementManager.saveProperty(this, (string)null, 
                            "ShowLabelInsteadOfPrint", showLabel);
                    }
                }
                else showLabel = ShowLabelInsteadOfPrint.Value;

                if (showLabel)
                {
                    try
                    {
                        // Opens the label normally with its default viewer; a failure here is
                        // logged and the method returns false.
                        ShowDocumentInShell(fileName, false);
                        return true;
                    }
                    catch (System.Exception exc)
                    {
                        Quaretix.InShop.Designer.Codebooks.ProtocolSender.Instance.LogException(exc, InstanceInfo.Infrastructure);
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Any other exception is logged, and the method falls through to return false.
                Quaretix.InShop.Designer.Codebooks.ProtocolSender.Instance.LogException(exc, InstanceInfo.Infrastructure);
            }
            return false;
        }

        private static void ShowDocumentInShell(string fileName, bool forPrint) {
            string file = fileName;

            // Only a URL sent to print is downloaded first, into the temp folder under a name made
            // from "PrintLabels-" and the current time, so the print verb works on a local copy.
            // The single & evaluates both operands.
            if (Quaretix.InShop.Utils.StaticFunctions.IsUrl(fileName) & forPrint) {
                string fn = "PrintLabels-" + System.DateTime.Now.ToString("yyyyMMddhhmmss") + ".pdf";
                file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), fn);

                System.Net.WebClient labels = new System.Net.WebClient();
                labels.DownloadFile(fileName, file);
            }

            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
            info.FileName = file;
            // Printing uses the "print" verb with no visible window; viewing starts the file with
            // default settings.
            if (forPrint) {
                info.CreateNoWindow = true;
                info.Verb = "print";
                info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            }

            var proc = new System.Diagnostics.Process();
            proc.StartInfo = info;
            proc.Start();
        }
    }
}
