/*
 * Handles order actions in the order editor: it cancels, re-counts and re-uploads delivering
 * parcels through ParcelsConnector, reloads an order once a changed-order download completes,
 * turns context-menu and add-product choices into webadmin.OrderItemChange records for
 * orderChangesControl, asks the shop web service to send new download links, and decides which
 * payment actions are shown. Most methods read the current order from ActualItemObject and return
 * early when ReadOnly is set. After a download, the reloaded order is overlaid with the cached
 * _LastOrderData, and _downloadingChangedOrder is cleared. The web service calls chain through
 * completion handlers: login must finish on a proxy before the next request is sent on that same
 * proxy.
 */
namespace Quaretix.InShop.Designer.Modules.Orders
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Net;

    using Quaretix.InShop.BusinessLayer;
    using Quaretix.InShop.BusinessLayer.ParcelServices;
    using Quaretix.InShop.Designer.Exchange;
    using Quaretix.InShop.Designer.GUI.Dialogs;
    using Quaretix.InShop.Designer.Interfaces;
    using Quaretix.InShop.Designer.Lang;
    using Quaretix.InShop.Designer.Modules.Orders.Delivering;
    using Quaretix.InShop.Designer.Modules.Orders.OrderChanges;
    using Quaretix.InShop.DataExchange;
    using Quaretix.InShop.Designer.ParcelInterfaces;
    using Quaretix.InShop.Designer.ParcelInterfaces.Articles;
    using Quaretix.InShop.Designer.ParcelInterfaces.Parcels;
    using Quaretix.InShop.Designer.Properties;
    using System.Web.Services;

    public partial class OrdersCodebookEdit : UserControl, IMasterEditControl, IAcceptIntegratedModuleEditor
    {
		/// <summary>
		/// Asks for confirmation before cancelling the order's last delivering parcels, and does
		/// nothing when read-only or when there are none. Caption and question switch between
		/// plural and singular texts by count; for example, three parcels use queryCancelParcels
		/// formatted with 3 and the document number, while one parcel uses queryCancelParcel with
		/// the document number only.
		/// </summary>
		private void tsBtnCancelParcels_Click(object sender, EventArgs e)
		{
            if (ReadOnly) return;

            string caption;
			Order order = ActualItemObject;
			if (order.LastDeliveringParcels.Count == 0)
				return;

			if (order.LastDeliveringParcels.Count > 1)
				caption = getText("captionCancelParcels");
			else
				caption = getText("captionCancelParcel");

			string msg;
			if (order.LastDeliveringParcels.Count > 1)
				msg = String.Format(getText("queryCancelParcels"), order.LastDeliveringParcels.Count, order.DocumentNumber);
			else
				msg = String.Format(getText("queryCancelParcel"), order.DocumentNumber);

			if (StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				string parcelGuid;
				// Only the first parcel's Guid is passed, together with the whole order, whatever
				// the count.
				parcelGuid = order.LastDeliveringParcels[0].Guid;
				ParcelsConnector.CancelDeliveringParcelsForOrder(order, parcelGuid);
			}
		}

		/// <summary>
		/// Prompts for a new parcel count, preset to the current number of last delivering parcels.
		/// A confirmed dialog re-creates the parcels with that count; a cancelled dialog changes
		/// nothing, including button visibility.
		/// </summary>
		private void tsBtnChangeParcelsCount_Click(object sender, EventArgs e)
		{
            if (ReadOnly) return;
            
            Order order = ActualItemObject;
			int currentCount = order.LastDeliveringParcels.Count;
			int newCount;
			if (InputQuery.QueryCount(getText("captionChangeOfParcelsCount"),
				getText("captionCountOfParcels"),
				String.Empty,
				getText("captionInsertNewCountOfParcels"),
				currentCount,
				InstanceInfo.Infrastructure, out newCount))
			{
				// The toolbar is switched to the registered-parcels state before the re-creation
				// call starts.
				btnCreateDeliveringParcels.Visible = false;
				tsBtnParcelsRegistered.Visible = true;
				ParcelsConnector.ReCreateDeliveringParcels(order, newCount);
			}
		}

		/// <summary>
		/// Re-uploads only the first of the last delivering parcels; with no parcels, or in
		/// read-only mode, nothing is sent.
		/// </summary>
		private void tsBtnUploadAgain_Click(object sender, EventArgs e)
		{
            if (ReadOnly) return;

            if (ActualItemObject.LastDeliveringParcels.Count > 0)
			{
				DeliveringParcel parcel = ActualItemObject.LastDeliveringParcels[0];
				ParcelsConnector.UploadUpdatedParcel(parcel);
			}

		}

        /// <summary>
        /// Payment-download handler: passes false, so the payment state cached in _LastOrderData is
        /// not written back over the reloaded order.
        /// </summary>
        public void ChangedOrderPaymentDownloaded(object sender, TransferEventArgs e)
        {
            ChangedOrderDownloaded(sender, e, false);
        }
        /// <summary>
        /// Changed-order handler: passes true, so the cached payment state is reapplied when the
        /// selected payment method still matches.
        /// </summary>
        public void ChangedOrderDownloaded(object sender, TransferEventArgs e)
        {
            ChangedOrderDownloaded(sender, e, true);
        }

        /// <summary>
        /// Shared completion path for both download handlers. If the control is disposing or
        /// disposed, the order is fetched from the business core by _LastOrderData.UniqueID instead
        /// of ActualItemObject. Without cached data it returns before _downloadingChangedOrder is
        /// cleared. Only Completed or CompletedWithWarning triggers the refresh, save and GUI
        /// update. Any other status only clears the flag.
        /// </summary>
        private void ChangedOrderDownloaded(object sender, TransferEventArgs e, bool preserveLocalPaymentState)
        {
            Order updatedOrder = ActualItemObject;
            if (this.Disposing || this.IsDisposed)
            {
                if (_LastOrderData != null)
                {                
                    updatedOrder = _infrastructure.BusinessCore.GetOrder(_LastOrderData.UniqueID);
                } else
                    return;
            } 
            _downloadingChangedOrder = false;
            if (e.Status == TransferStatus.Completed || e.Status == TransferStatus.CompletedWithWarning)
            {               
                if (updatedOrder != null)
                {
                    // The order is refreshed and merged before warnings are hidden and
                    // FinishSaving runs, so the save starts from reloaded values overlaid with the
                    // cached ones.
                    RefreshAndUpdateByLastData(updatedOrder, preserveLocalPaymentState);
                    if (!this.Disposing && !this.IsDisposed)
                        this.masterEditForm.HideWarnings();
                    try
                    {
                        FinishSaving(true, updatedOrder);
                    }
                    catch (Quaretix.InShop.Misc.Exceptions.EObjectOldVersion)
                    {
                        RefreshAndUpdateByLastData(updatedOrder, preserveLocalPaymentState);
                        FinishSaving(true, updatedOrder);
                    }
                }
                // The GUI refresh runs even when no order was found. It is skipped on a disposed
                // control, whose order may have been loaded from the business core instead.
                if (!this.Disposing && !this.IsDisposed)
                    UpdateGUIData();
                return;
            }
        }

        /// <summary>
        /// Reloads the order and its related objects from storage, skipping addresses and change
        /// logs that are null. It then overlays values from _LastOrderData, but only when that data
        /// belongs to the same order by UniqueID. This lets fields set locally survive the reload.
        /// </summary>
        private void RefreshAndUpdateByLastData(Order updatedOrder, bool preserveLocalPaymentState)
        {            
            updatedOrder.Refresh();
            
            if (updatedOrder.InvoiceAddress != null)
                updatedOrder.InvoiceAddress.Refresh();
            if (updatedOrder.DeliveryAddress != null)
                updatedOrder.DeliveryAddress.Refresh();
            updatedOrder.OrderDeliveryMethods.Refresh();
            updatedOrder.OrderPaymentMethods.Refresh();
            updatedOrder.OrderedProducts.Refresh();
            if (updatedOrder.AllChangeLog != null)
                updatedOrder.AllChangeLog.Refresh();
            if (updatedOrder.ContentChangeLog != null)
                updatedOrder.ContentChangeLog.Refresh();            
                   
            if (_LastOrderData != null && updatedOrder.UniqueID == _LastOrderData.UniqueID)
            {
                // Order state and the executed and accepted dates are always copied from the
                // cache. Addresses are copied only when the cache holds them, and a missing order
                // address is created first so CopyTo has a target.
                EnumOrderState state = _LastOrderData.OrderState;
                updatedOrder.OrderState = (short)state;
               
                updatedOrder.ExecutedOn = _LastOrderData.ExecutedOn;
                updatedOrder.AcceptedOn = _LastOrderData.AcceptedOn;
                if (_LastOrderData.InvoiceAddress != null)
                {
                    if (updatedOrder.InvoiceAddress == null)
                        updatedOrder.InvoiceAddress = new Address(_infrastructure.BusinessCore);
                    _LastOrderData.InvoiceAddress.CopyTo(updatedOrder.InvoiceAddress);
                }
                if (_LastOrderData.DeliveryAddress != null)
                {
                    if (updatedOrder.DeliveryAddress == null)
                        updatedOrder.DeliveryAddress = new Address(_infrastructure.BusinessCore);
                    _LastOrderData.DeliveryAddress.CopyTo(updatedOrder.DeliveryAddress);
                }
                // Shipping code and delivery state are copied only if the cached delivery method
                // ID equals the order's current selected one. Payment state follows the same rule
                // and also needs preserveLocalPaymentState to be true.
                if (_LastOrderData.IDSelectedDeliveryMethod == updatedOrder.SelectedDeliveryMethod.IDOrderDeliveryMethod)
                {
                    updatedOrder.SelectedDeliveryMethod.ShippingCode = _LastOrderData.ShippingCode;
                    updatedOrder.SelectedDeliveryMethod.DeliveryState = (short)_LastOrderData.DeliveryState;
                }
                if (_LastOrderData.IDSelectedPaymentMethod == updatedOrder.SelectedPaymentMethod.IDOrderPaymentMethod && preserveLocalPaymentState)
                {
                    updatedOrder.SelectedPaymentMethod.PaymentState = (short)_LastOrderData.PaymentState;
                }
            }
        }

        /// <summary>
        /// BeginInvoke queues the real handling on the UI thread, so it runs after this click event
        /// has returned rather than inside the menu's click processing.
        /// </summary>
        private void ctxMenuEditItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (ReadOnly) return;
            this.BeginInvoke(new ToolStripItemClickedEventHandler(ctxMenuEditItem_ItemClicked2), sender, e);
        }

        /// <summary>
        /// The menu's Tag holds the target row; the characters from index 14 onward are taken as
        /// the item's unique ID, and an empty ID does nothing. The ID is looked up first among the
        /// order's saved ordered products, then among items of the pending changed order in
        /// orderChangesControl. Each accepted action builds an OrderItemChange with a fresh Guid
        /// and queues it through AddOrderChange.
        /// </summary>
        private void ctxMenuEditItem_ItemClicked2(object sender, ToolStripItemClickedEventArgs e)
        {
            string tag = (ctxMenuEditItem.Tag as string);
            string uid = String.Empty;
            if (!String.IsNullOrEmpty(tag))
            {
                uid = tag.Substring(14);
                if (!String.IsNullOrEmpty(uid))
                {
                    OrderedProduct op = ActualItemObject.OrderedProducts.FindByUniqueID(uid) as OrderedProduct;
                    if (e.ClickedItem == tsMenuEditItemCount)
                    {
                        if (op != null)
                        {
                            string msg = string.Format("Editovat množství položky {0}: '{1}'?", op.CatalogueNumber, op.NameForMerch);
                            string caption = getText("captionEditOrderItem");
                            string title = getText("EditItemCount.WindowCaption");
                            string ttlTitle = getText("EditItemCount.ThickPanelCaption");
                            string ttlMsg = string.Format(getText("EditItemCount.ThinPanelCaption"), op.CatalogueNumber);
                            string inpLabel = getText("EditItemCount.InputLabel");
                            // The count dialog is preset to the product's current pieces; a
                            // cancelled dialog queues nothing.
                            double defaultValue = op.Pieces;
                            double newValue;
                            if (InputQuery.QueryCount(title, ttlTitle, ttlMsg, inpLabel, defaultValue, InstanceInfo.Infrastructure, out newValue))
                            {
                                // A zero count is refused with an error message; in this method a
                                // zero count is only queued by the remove action below.
                                if (newValue == 0.0)
                                {
                                    msg = getText("errCountInOrderMustBeNonZero");
                                    caption = getText("captionError");
                                    MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                webadmin.OrderItemChange change = new webadmin.OrderItemChange();
                                change.Guid = System.Guid.NewGuid();
                                change.ChangeType = webadmin.EnumOrderChange.EDITITEMCOUNT;
                                change.NewCount = newValue;
                                change.OrderedProductUID = op.UniqueID;
                                webadmin.OrderItemChangeOptions changeOpt = new Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderItemChangeOptions();
                                // FROM_ORDER keeps pricing taken from the order for an item that
                                // is already saved in it.
                                changeOpt.PriceOption = webadmin.EnumItemPriceOption.FROM_ORDER;
                                change.Options = changeOpt;

                                AddOrderChange(change);
                            }
                        }
                        else
                        {
                            // The ID was not a saved product, so it is searched among items that
                            // exist only in the pending change.
                            if (orderChangesControl.ChangedOrder != null)
                            {
                                webadmin.OrderedItem item = Array.Find<webadmin.OrderedItem>(orderChangesControl.ChangedOrder.basicParams.orderedItems,
                                    item2 => item2.UniqueID == uid);
                                if (item != null)
                                {
                                    string msg = string.Format("Změnit množství přidané položky {0}: '{1}'?", item.CatalogueNumber, item.Name);
                                    string caption = getText("captionEditOrderItem");
                                    string title = getText("EditItemCount.WindowCaption");
                                    string ttlTitle = getText("EditItemCount.ThickPanelCaption");
                                    string ttlMsg = string.Format(getText("EditItemCount.ThinPanelCaption"), item.CatalogueNumber);
                                    string inpLabel = getText("EditItemCount.InputLabel");
                                    double defaultValue = item.Pieces;
                                    double newValue;
                                    // Unlike the saved-product branch, a zero count is not refused
                                    // here.
                                    if (InputQuery.QueryCount(title, ttlTitle, ttlMsg, inpLabel, defaultValue, InstanceInfo.Infrastructure, out newValue))
                                    {
                                        webadmin.OrderItemChange change = new webadmin.OrderItemChange();
                                        change.Guid = System.Guid.NewGuid();
                                        change.ChangeType = webadmin.EnumOrderChange.EDITITEMCOUNT;
                                        change.NewCount = newValue;
                                        change.OrderedProductUID = item.UniqueID;
                                        webadmin.OrderItemChangeOptions changeOpt = new Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderItemChangeOptions();
                                        // Added items are repriced with RECALCULATE. The change
                                        // also needs the catalogue product's UID, looked up by
                                        // catalogue number; if no product is found, nothing is
                                        // queued.
                                        changeOpt.PriceOption = webadmin.EnumItemPriceOption.RECALCULATE;
                                        Product prod = _infrastructure.BusinessCore.GetProduct(item.CatalogueNumber);
                                        if (prod != null)
                                        {
                                            change.NewProductUID = prod.UniqueID;
                                            change.Options = changeOpt;
                                            AddOrderChange(change);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (e.ClickedItem == tsMenuRemoveItem)
                    {
                        // A saved product is removed only after a Yes answer, as a REMOVEITEM
                        // change with count 0. An item that exists only in the pending change is
                        // dropped at once through RemoveOrderChange with its UniqueID, without
                        // confirmation.
                        if (op != null)
                        {
                            string msg, caption;
                            msg = string.Format(getText("queryRemoveItemFromOrder"), op.CatalogueNumber, op.NameForMerch);
                            caption = getText("captionRemoveItemFromOrder");
                            DialogResult result = MessageBox.Show(msg, caption, MessageBoxButtons.YesNo);
                            if (result == System.Windows.Forms.DialogResult.Yes)
                            {
                                webadmin.OrderItemChange change = new webadmin.OrderItemChange();
                                change.Guid = System.Guid.NewGuid();
                                change.ChangeType = webadmin.EnumOrderChange.REMOVEITEM;
                                change.NewCount = 0;
                                change.OrderedProductUID = op.UniqueID;

                                AddOrderChange(change);
                            }
                        }
                        else if (orderChangesControl.ChangedOrder != null)
                        {
                            webadmin.OrderedItem item = Array.Find<webadmin.OrderedItem>(orderChangesControl.ChangedOrder.basicParams.orderedItems,
                                item2 => item2.UniqueID == uid);
                            if (item != null)
                                RemoveOrderChange(item.UniqueID);
                        }
                    }
                    else if (e.ClickedItem == tsRestoreRemovedItem)
                    {
                        // Restoring applies only to saved products. It asks Yes/No with a fixed
                        // message built from catalogue number and name, then queues
                        // RESTOREREMOVEDITEM with the product's stored pieces and FROM_ORDER
                        // pricing.
                        if (op != null)
                        {
                            string msg = string.Format("Obnovit odstraněnou položku {0}: '{1}'?", op.CatalogueNumber, op.NameForMerch);
                            string caption = getText("captionEditOrderItem");
                            DialogResult result = MessageBox.Show(msg, caption, MessageBoxButtons.YesNo);
                            if (result == System.Windows.Forms.DialogResult.Yes)
                            {
                                webadmin.OrderItemChange change = new webadmin.OrderItemChange();
                                change.Guid = System.Guid.NewGuid();
                                change.ChangeType = webadmin.EnumOrderChange.RESTOREREMOVEDITEM;
                                change.NewCount = op.Pieces;
                                change.OrderedProductUID = op.UniqueID;
                                webadmin.OrderItemChangeOptions changeOpt = new Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderItemChangeOptions();
                                changeOpt.PriceOption = webadmin.EnumItemPriceOption.FROM_ORDER;
                                change.Options = changeOpt;

                                AddOrderChange(change);
                            }
                        }
                    }
                }
            }
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            doAddProduct();
        }

        /// <summary>
        /// Opens the product picker owned by the enclosing form. Only OK with a selected product
        /// queues an ADDITEM change, carrying the chosen count, price option, optional prices,
        /// assembly and property selections.
        /// </summary>
        private void doAddProduct()
        {
            if (ReadOnly) return;

            FormAddProductToOrder frm = new FormAddProductToOrder();
            if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                Product product = frm.SelectedProduct;
                if (product != null)
                {
                    double count = frm.Count;
                    webadmin.EnumItemPriceOption po = frm.PriceOption;
                    webadmin.OrderItemChange change = new Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderItemChange();
                    change.Guid = System.Guid.NewGuid();
                    change.ChangeType = webadmin.EnumOrderChange.ADDITEM;
                    change.NewCount = count;
                    change.NewProductUID = product.UniqueID;
                    webadmin.OrderItemChangeOptions changeOpt = new Quaretix.InShop.Designer.Modules.Orders.webadmin.OrderItemChangeOptions();
                    changeOpt.PriceOption = po;
                    // A price left unset in the dialog is sent as int.MinValue in place of a
                    // value; the same applies to the price with VAT below.
                    if (frm.Price.HasValue)
                        changeOpt.Price = frm.Price.Value;
                    else
                        changeOpt.Price = int.MinValue;
                    if (frm.PriceWithVat.HasValue)
                        changeOpt.PriceWithVat = frm.PriceWithVat.Value;
                    else
                        changeOpt.PriceWithVat = int.MinValue;
                    change.Options = changeOpt;
                    change.SelectedAssembly = frm.ProductAssembly;
                    change.SelectedProperties = frm.PropertySelections;

                    AddOrderChange(change);
                }
            }
        }

        /// <summary>
        /// Binds the changes control to the current order and makes it visible before adding, so
        /// the first queued change also brings up the panel that lists it.
        /// </summary>
        private void AddOrderChange(webadmin.OrderChange change)
        {
            orderChangesControl.Order = ActualItemObject;
            orderChangesControl.Visible = true;
            orderChangesControl.AddChange(change);
        }

        /// <summary>
        /// The argument is forwarded as given; the context menu passes an ordered item's UniqueID
        /// here.
        /// </summary>
        private void RemoveOrderChange(string changeGuid)
        {
            orderChangesControl.RemoveChange(changeGuid);
        }

        /// <summary>
        /// Switches order-change mode. It stores the flag in CHANGEORDER_ENABLED, redraws the
        /// ordered products when an order is loaded, and shows the change-delivery button. The
        /// delivery method field is narrowed or widened by that button's width plus 2. Calls must
        /// alternate true and false: with a 24-pixel button, two true calls in a row shrink the
        /// field by 52 pixels.
        /// </summary>
        private void SetChangeOrderEnabled(bool value, bool showControl)
        {
            CHANGEORDER_ENABLED = value;

            if (ActualItemObject != null)
                ShowOrderedProducts(ActualItemObject);

            btnChangeDelivery.Visible = value;
            if (value)
            {
                leDeliveryMethod.Width -= btnChangeDelivery.Width + 2;
                // showControl decides whether enabling also reveals the changes panel; disabling
                // leaves the panel's visibility as it is.
                if (showControl)
                    orderChangesControl.Visible = !ReadOnly;
            }
            else
                leDeliveryMethod.Width += btnChangeDelivery.Width + 2;
            
            // The change-order button and add-product button are shown in opposite modes, and the
            // change-order button never appears when read-only.
            tsChangeOrder.Visible = !value && !ReadOnly;
            tsAddProduct.Visible = value;
        }

        /// <summary>
        /// Starts a two-step asynchronous request. It builds a proxy with the service URL and a
        /// fresh CookieContainer, then logs in with the exchange credentials;
        /// Service_LoginCompleted sends the real request on the same proxy. The catch only covers
        /// exceptions raised while starting the login. Later failures arrive in the completion
        /// handlers.
        /// </summary>
        private void SendNewDownloadLinks()
        {
            if (ReadOnly) return;

            webadmin.WebAdmin service = new webadmin.WebAdmin();
            service.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
            service.CookieContainer = new CookieContainer();
            try
            {
                service.LoginCompleted += Service_LoginCompleted;
                service.LoginAsync(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser, InstanceInfo.Infrastructure.ShopInfo.ExchangePassword);
            }
            catch (Exception)
            {
                string caption = getText("captionSendNewDownloadLinksForOrder");
                string msg = getText("errSendNewDownloadLinksForOrderFailed");
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs when login finishes. Only on success does it subscribe to the send completion and
        /// start the request for the current order's UniqueID, reusing the sender proxy and its
        /// cookies.
        /// </summary>
        private void Service_LoginCompleted(object sender, webadmin.LoginCompletedEventArgs e)
        {
            string caption = getText("captionSendNewDownloadLinksForOrder");
            string msg;
            // e.Result is read only for a call that completed without error or cancellation; a
            // faulted, cancelled or false-result call reaches the login-failed message.
            if (e.Error == null && !e.Cancelled && e.Result.Result)
            {
                webadmin.WebAdmin service = sender as webadmin.WebAdmin;
                service.SendNewDownloadLinksForOrderCompleted += Service_SendNewDownloadLinksForOrderCompleted;
                service.SendNewDownloadLinksForOrderAsync(ActualItemObject.UniqueID);
            }
            else
            {
                msg = getText("errSendNewDownloadLinksForOrderLoginFailed");
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reports the outcome: an error or cancellation shows the generic failure. A false Result
        /// shows the same text, plus the server's error on a new line when one is given. A true
        /// Result shows the success message.
        /// </summary>
        private void Service_SendNewDownloadLinksForOrderCompleted(object sender, webadmin.SendNewDownloadLinksForOrderCompletedEventArgs e)
        {
            webadmin.WebAdmin service = sender as webadmin.WebAdmin;
            if (e.Error != null || e.Cancelled)
            {
                StandardHTMLDialog.Show(getText("captionSendNewDownloadLinksForOrder"), getText("errSendNewDownloadLinksForOrderFailed"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            webadmin.RequestResult result = e.Result;
            string caption = getText("captionSendNewDownloadLinksForOrder");
            string msg;
            if (result.Result)
            {
                msg = getText("msgSendNewDownloadLinksForOrderSuccess");
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                msg = getText("errSendNewDownloadLinksForOrderFailed");
                if (!String.IsNullOrEmpty(result.Error))
                    msg += "\n" + result.Error;
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsMenuSendNewDownloadLinks_Click(object sender, EventArgs e)
        {
            SendNewDownloadLinks();
        }

        private void tsActionsMenuItem_VisibleChanged(object sender, EventArgs e)
        {
            SetupBtnActions();
        }

        /// <summary>
        /// Enables the actions dropdown button only if at least one of its items is enabled; an
        /// empty dropdown leaves it disabled. It is re-evaluated whenever an action item's
        /// visibility changes.
        /// </summary>
        private void SetupBtnActions()
        {
            bool enabled = false;
            foreach (ToolStripItem item in tsBtnActions.DropDownItems)
            {
                if (item.Enabled)
                {
                    enabled = true;
                    break;
                }
            }
            tsBtnActions.Enabled = enabled;
        }

        /// <summary>
        /// True only for an order that is fully saved and in WAITING, NEW, ISSUED or ACCEPTED
        /// state, whose selected payment is accepted but not finished, and whose payment method
        /// supports finishing. It is false when ActualItemObject is null.
        /// </summary>
        private bool CanBePaymentFinished()
        {
            bool result = false;
            if (ActualItemObject != null && ActualItemObject.GetTotalSaveState() == EnumSaveState.Saved)
            { 
                if (ActualItemObject.InnerOrderState == (short)EnumOrderState.WAITING ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.NEW ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.ISSUED ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.ACCEPTED)
                {
                    bool paymentAccepted = ActualItemObject.SelectedPaymentMethod.IsPaymentAcceptedButNotFinished;
                    if (paymentAccepted)
                    {
                        PaymentMethod PM = ActualItemObject.SelectedPaymentMethod.PaymentMethod;
                        if (PM != null && PM.IsFinishSupported())
                        {
                            result = true;
                        }
                    }
                    // Kontrola, že jsou všechny doplatky buď potvrzeny nebo zamítnuty
                    if (result && ActualItemObject.AdditionalPaymentsPaidUnfinishedSum > 0)
                    {
                        // When some additional payments are paid but unfinished, any one that is
                        // neither refused nor accepted turns the result back to false. For
                        // example, a refused and an accepted payment keep it true, while a single
                        // pending one blocks it.
                        for (int i=0; i < ActualItemObject.AdditionalPayments.Count; i++)
                        {
                            OrderPaymentMethod opm = ActualItemObject.AdditionalPayments[i];
                            if (!opm.Refused && !opm.IsAccepted)
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Partial return needs a saved order in one of the listed states. The selected payment
        /// must be present and accepted, but not in the accepted-but-unfinished phase, and its
        /// method must support revocation.
        /// </summary>
        private bool CanBePartPaymentReturned()
        {
            bool result = false;
            if (ActualItemObject != null && ActualItemObject.GetTotalSaveState() == EnumSaveState.Saved)
            { 
                if (ActualItemObject.InnerOrderState == (short)EnumOrderState.PROCESSING ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.SENDED ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.ACCEPTED ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.WAITING ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.PARTIALLY_EXECUTED ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.REJECTED ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.ISSUED ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.NEW ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.FINISHED ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.PROCESSING ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.CANCELLED)
                {
                    if (ActualItemObject.SelectedPaymentMethod != null && ActualItemObject.SelectedPaymentMethod.IsAccepted && !ActualItemObject.SelectedPaymentMethod.IsPaymentAcceptedButNotFinished)
                    {
                        PaymentMethod PM = ActualItemObject.SelectedPaymentMethod.PaymentMethod;
                        if (PM != null && PM.IsRevocationSupported())
                            result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Full revocation is offered only for saved orders in PROCESSING, SENDED,
        /// PARTIALLY_EXECUTED or FINISHED, with the order's payment accepted and a method that
        /// supports revocation.
        /// </summary>
        private bool CanBePaymentRevoked()
        {
            bool result = false;
            if (ActualItemObject != null && ActualItemObject.GetTotalSaveState() == EnumSaveState.Saved)
            { 
                if (ActualItemObject.InnerOrderState == (short)EnumOrderState.PROCESSING ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.SENDED ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.PARTIALLY_EXECUTED ||
                    ActualItemObject.InnerOrderState == (short)EnumOrderState.FINISHED)
                {
                    if (ActualItemObject.IsPaymentAccepted)
                    {
                        PaymentMethod PM = ActualItemObject.SelectedPaymentMethod.PaymentMethod;
                        if (PM != null && PM.IsRevocationSupported())
                            result = true;
                    }
                }
            }
            return result;
        }



        /// <summary>
        /// The payment button is visible only when not read-only and at least one of the three
        /// checks passes; the checks run in order and stop at the first true one.
        /// </summary>
        private void OrderStateChanged()
        {
            // Zpracování platby
            btnFinishPayment.Visible = !ReadOnly && (
                                        CanBePaymentFinished() ||
                                        CanBePaymentRevoked() ||
                                        CanBePartPaymentReturned()
                                       );
        }

        /// <summary>
        /// Shows the three additional-payment controls only when the order has at least one such
        /// payment, and hides them all when no order is loaded. The status text key is built from a
        /// base, plus "1" for a single payment, plus a suffix. For example, one payment accepted
        /// out of several gives AdditionalPaymentsStatus.SOMEUNPAID, formatted with the paid and
        /// unpaid sums. All accepted passes only the paid sum; none accepted passes only the unpaid
        /// sum.
        /// </summary>
        private void ShowAdditionalPayments()
        {
            if (ActualItemObject != null)
            {
                bool any = ActualItemObject.AdditionalPayments.Count > 0;
                btnShowAdditionalPayments.Visible = any;
                lblAdditionalPayments.Visible = any;
                lblAdditionalPaymentsStatus.Visible = any;
                if (any)
                {
                    string ss = "AdditionalPaymentsCountFormat";
                    bool anyAccepted = ActualItemObject.IsAnyAdditionalPaymentAccepted;
                    bool allAccepted = ActualItemObject.IsAllAdditionalPaymentAccepted;
                    // Status
                    string st = "AdditionalPaymentsStatus";
                    if (ActualItemObject.AdditionalPayments.Count == 1)
                        st += "1";
                    if (allAccepted)
                        st += ".ALLPAID";
                    else if (anyAccepted)
                        st += ".SOMEUNPAID";
                    else
                        st += ".UNPAID";
                    // Both sums are formatted in the order's own currency before being put into
                    // the text.
                    Currency curr = ActualItemObject.Currency;
                    string paidSum = curr.FormatPrice(ActualItemObject.AdditionalPaymentsPaidSum);
                    string unpaidSum = curr.FormatPrice(ActualItemObject.AdditionalPaymentsUnpaidSum);
                    if (!allAccepted && anyAccepted)
                        lblAdditionalPaymentsStatus.Text = string.Format(getText(st), paidSum, unpaidSum);
                    else if (allAccepted)
                        lblAdditionalPaymentsStatus.Text = string.Format(getText(st), paidSum);
                    else
                        lblAdditionalPaymentsStatus.Text = string.Format(getText(st), unpaidSum);
                    // Počet doplatků
                    lblAdditionalPayments.Text = FormatCount(ss, ActualItemObject.AdditionalPayments.Count);
                }
            }
            else
            {
                btnShowAdditionalPayments.Visible = false;
                lblAdditionalPayments.Visible = false;
                lblAdditionalPaymentsStatus.Visible = false;
            }
        }

        private void btnRevokePayment_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts full payment revocation by logging in on a new proxy with its own cookies;
        /// ServiceFullRevokePayment_LoginCompleted continues after login. If starting the login
        /// throws, the revocation error text is shown with "?" in the spot for its detail.
        /// </summary>
        private void DoRevokeFullPayment()
        {
            webadmin.WebAdmin service = new Quaretix.InShop.Designer.Modules.Orders.webadmin.WebAdmin();
            service.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
            service.CookieContainer = new CookieContainer();
            try
            {
                service.LoginCompleted += ServiceFullRevokePayment_LoginCompleted;
                service.LoginAsync(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser, InstanceInfo.Infrastructure.ShopInfo.ExchangePassword);
            }
            catch (Exception)
            {
                string caption = getText("captionPaymentRevocation");
                string msg = String.Format(getText("errPaymentRevocationFailed"), "?");
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
