/*
 * Runs the payment actions of the order editor against the shop's web administration service:
 * finishing a payment charge, returning part of it, and fully revoking it. Each action builds a
 * new WebAdmin proxy with its own cookie container, starts an asynchronous login and passes its
 * parameters as the login's user state. The matching LoginCompleted handler then makes synchronous
 * calls on that same proxy, first for the order's selected payment method and then for its
 * additional payments, as far as the amounts and results allow. Each successful call is logged on
 * the payment, which is then saved. Touched payments are re-downloaded silently through the
 * Exchange module, and a dialog reports the outcome. The last handler switches the editor between
 * showing pending order changes and the stored order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Drawing;
using System.Net;
using System.Web;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DataExchange;
using Quaretix.InShop.Modules;
using Quaretix.InShop.Designer.GUI.Components;
namespace Quaretix.InShop.Designer.Modules.Orders
{
    public partial class OrdersCodebookEdit : UserControl, IMasterEditControl, IAcceptIntegratedModuleEditor
    {
        /// <summary>
        /// Starts a partial return of the selected payment. It only logs in; the returns themselves
        /// happen in ServiceReturnPartPayment_LoginCompleted, which gets the amount through the
        /// ReturnPaymentData user state.
        /// </summary>
        private void DoReturnPartPayment(double priceToReturn)
        {
            WebAdmin service = new WebAdmin();
            service.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
            // A fresh cookie container lets the proxy keep the session cookie from the login, so
            // the handler's later calls on the same proxy (taken from sender) run in that session.
            service.CookieContainer = new CookieContainer();
            try
            {
                // The handler is attached before LoginAsync starts, so the completion cannot be
                // raised before anyone is listening.
                service.LoginCompleted += new LoginCompletedEventHandler(ServiceReturnPartPayment_LoginCompleted);
                ReturnPaymentData userState = new ReturnPaymentData();
                userState.PriceToReturn = priceToReturn;
                service.LoginAsync(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser, InstanceInfo.Infrastructure.ShopInfo.ExchangePassword, userState);
            }
            catch (Exception)
            {
                // This only catches exceptions thrown while starting the login. A login that fails
                // or is cancelled later reaches the handler through e.Error or e.Cancelled
                // instead.
                string caption = getText("captionPaymentReturn");
                string msg = String.Format(getText("errPaymentReturnFailed"), priceToReturn);
                Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the payment context menu on demand. Each item is shown only when its CanBe… check
        /// allows it at the moment of the click.
        /// </summary>
        private void btnFinishPayment_Click(object sender, EventArgs e)
        {
            tsFinishPayment.Visible = CanBePaymentFinished();
            tsRevertOrRefundPayment.Visible = CanBePaymentRevoked();
            tsReturnPartOfPayment.Visible = CanBePartPaymentReturned();
            // Point(0, Height) is relative to the button, so the menu opens just below its lower
            // left corner.
            ctxPaymentMenu.Show(btnFinishPayment, new Point(0, btnFinishPayment.Height));
        }

        /// <summary>
        /// Lets the user pick the amount in FormFinishPaymentCharge, then finishes with additional
        /// payments always included. A cancelled dialog does nothing.
        /// </summary>
        private void tsFinishPayment_Click(object sender, EventArgs e)
        {
            FormFinishPaymentCharge form = new FormFinishPaymentCharge();
            form.Order = this.ActualItemObject;
            DialogResult dlgRes = form.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                DoFinishPayment(form.PriceToCharge, true, form.FinishedAdditionalPaymentsIncluded);
            }
        }

        /// <summary>
        /// Starts finishing a payment. A null priceToCharge means the full amount of the selected
        /// payment; the handler picks a different service call for each case.
        /// </summary>
        private void DoFinishPayment(double? priceToCharge, bool includeAllAdditional, bool finishedPaymentsIncluded)
        {
            WebAdmin service = new WebAdmin();
            service.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
            service.CookieContainer = new CookieContainer();
            try
            {
                // All three options travel in the login's user state, because the handler can read
                // nothing else from this call.
                FinishPaymentData finishData = new FinishPaymentData();
                finishData.PriceToCharge = priceToCharge;
                finishData.IncludingAdditionalPayments = includeAllAdditional;
                finishData.FinishedPaymentsIncluded = finishedPaymentsIncluded;
                service.LoginCompleted += new LoginCompletedEventHandler(ServiceFinishPayment_LoginCompleted);
                service.LoginAsync(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser, InstanceInfo.Infrastructure.ShopInfo.ExchangePassword, finishData);
            }
            catch (Exception)
            {
                string caption = getText("captionFinishPayment");
                string msg = getText("errFinishPaymentFailed");
                Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }

        }

        /// <summary>
        /// Fully revokes the selected payment and then each revocable additional payment. It stops
        /// at the first failed revocation, and revocations already done are not undone. Only the
        /// selected payment must succeed for the later download to run.
        /// </summary>
        private void ServiceFullRevokePayment_LoginCompleted(object sender, LoginCompletedEventArgs e)
        {
            string caption = getText("captionPaymentRevocation");
            string msg = string.Empty;
            // The login must have no error, not be cancelled, and report Result true. Any other
            // case falls through to the login-failed message.
            if (e.Error == null && !e.Cancelled && e.Result.Result)
            {
                WebAdmin service = (sender as WebAdmin);

                bool bShowSegmented = false;
                bool bShowFailResult = false;
                // The amount is formatted before the call so that the success and failure messages
                // show the same text.
                string paidAmount = ActualItemObject.Currency.FormatPrice(ActualItemObject.SelectedPaymentMethod.PaidAmount);
                RequestResult result = service.ReversePaymentCharge(ActualItemObject.SelectedPaymentMethod.UniqueID);
                double priceCharged = 0.0;
                List<string> uniqueIDsForDownload = new List<string>();
                // The selected payment is always downloaded again once its revocation succeeds,
                // even if every additional payment is skipped.
                uniqueIDsForDownload.Add(ActualItemObject.SelectedPaymentMethod.UniqueID);
                if (result.Result)
                {
                    bShowSegmented = true;
                    msg = getText("msgPaymentRevocationSuccess");
                    // priceCharged adds up the amounts actually revoked. For example, a selected
                    // payment of 100 plus one revoked additional payment of 20 gives 120.
                    priceCharged += ActualItemObject.SelectedPaymentMethod.PaidAmount;
                    msg = String.Format(msg, paidAmount);

                    // EnsureLogHolder comes first because LogHolder is used on the next line.
                    ActualItemObject.SelectedPaymentMethod.EnsureLogHolder();
                    ActualItemObject.SelectedPaymentMethod.LogHolder.AddNewObjectLog(EnumLogType.Admin, EnumLogRecordType.Cancel, EnumLogSourceType.Admin, "PaymentReturned", paidAmount, msg, null, null, true);
                    ActualItemObject.SelectedPaymentMethod.Save();

                    for (int i = 0; i < ActualItemObject.AdditionalPayments.Count; i++)
                    {
                        OrderPaymentMethod oPaymentMethod = ActualItemObject.AdditionalPayments[i];
                        // The ID is added for every additional payment the loop reaches, eligible
                        // or not, so the download also refreshes the skipped ones.
                        uniqueIDsForDownload.Add(oPaymentMethod.UniqueID);
                        // Only payments that are not refused, are accepted but not yet finished,
                        // and whose method supports revocation are reversed. Others are passed
                        // over silently.
                        if (!oPaymentMethod.Refused && oPaymentMethod.IsPaymentAcceptedButNotFinished && oPaymentMethod.PaymentMethod.IsRevocationSupported())
                        {
                            paidAmount = ActualItemObject.Currency.FormatPrice(oPaymentMethod.PaidAmount);
                            result = service.ReversePaymentCharge(oPaymentMethod.UniqueID);
                            if (result.Result)
                            {
                                priceCharged += oPaymentMethod.PaidAmount;
                                msg = String.Format(getText("msgAddPaymentRevocationSuccess"), paidAmount);
                                oPaymentMethod.EnsureLogHolder();
                                oPaymentMethod.LogHolder.AddNewObjectLog(EnumLogType.Admin, EnumLogRecordType.Cancel, EnumLogSourceType.Admin, "PaymentReturned", paidAmount, msg, null, null, true);
                                oPaymentMethod.Save();
                            }
                            else
                            {
                                bShowFailResult = true;
                                msg = String.Format(getText("errAddPaymentRevocationFailed"), paidAmount);
                                if (!String.IsNullOrEmpty(result.Error))
                                    msg += "\n" + result.Error;
                                // Stops at the first failed revocation. Later additional payments
                                // are neither tried nor added to the download list, and msg now
                                // holds this error.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    bShowFailResult = true;
                    msg = String.Format(getText("errPaymentRevocationFailed"), paidAmount);
                    if (!String.IsNullOrEmpty(result.Error))
                        msg += "\n" + result.Error;
                }

                // bShowSegmented is set only when the selected payment was revoked. Without that
                // there is nothing new to download, and only the error is shown.
                if (bShowSegmented)
                {
                    InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Exchange", true, "DownloadSelectedOrdersSilent", new object[] { uniqueIDsForDownload.ToArray(), new EventHandler<TransferEventArgs>(ChangedOrderPaymentDownloaded) });
                    if (!bShowFailResult)
                    {
                        // The success text is rebuilt from priceCharged as a plain double, not
                        // through Currency.FormatPrice.
                        msg = String.Format(getText("msgPaymentRevocationSuccess"), priceCharged);
                        Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (bShowFailResult)
                {
                    Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                msg = getText("errPaymentRevocationLoginFailed");
                Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns up to PriceToReturn. The amount is taken first from the selected payment, then
        /// from finished additional payments in list order, until the requested sum is reached.
        /// </summary>
        private void ServiceReturnPartPayment_LoginCompleted(object sender, LoginCompletedEventArgs e)
        {
            string caption;
            string msg = string.Empty;
            caption = getText("captionPaymentReturn");
            if (e.Error == null && !e.Cancelled && e.Result.Result)
            {
                WebAdmin service = (sender as WebAdmin);

                ReturnPaymentData dataToReturn = e.UserState as ReturnPaymentData;
                double returnedTotalSum = 0;
                // The first return is the smaller of the amount paid and the amount requested.
                // With 100 paid and 150 requested, 100 is returned and 50 is left for the
                // additional payments.
                double sumToReturn = ActualItemObject.SelectedPaymentMethod.PaidAmount;
                if (sumToReturn > dataToReturn.PriceToReturn)
                    sumToReturn = dataToReturn.PriceToReturn;
                string paidAmount = ActualItemObject.Currency.FormatPrice(sumToReturn);

                bool bShowSegmented = false;
                bool bShowFailResult = false;
                List<string> uniqueIDsForDownload = new List<string>();
                uniqueIDsForDownload.Add(ActualItemObject.SelectedPaymentMethod.UniqueID);

                RequestResult result = service.ReturnPaymentCharge(ActualItemObject.SelectedPaymentMethod.UniqueID, sumToReturn);
                if (result.Result)
                {
                    msg = String.Format(getText("msgPaymentReturnSuccess"), paidAmount);

                    ActualItemObject.SelectedPaymentMethod.EnsureLogHolder();
                    ActualItemObject.SelectedPaymentMethod.LogHolder.AddNewObjectLog(EnumLogType.Admin, EnumLogRecordType.Cancel, EnumLogSourceType.Admin, "PaymentReturned", paidAmount, msg, null, null, true);
                    ActualItemObject.SelectedPaymentMethod.Save();

                    // returnedTotalSum counts only what the service confirmed. The remainder for
                    // each additional payment is derived from it.
                    returnedTotalSum += sumToReturn;
                    bShowSegmented = true;

                    for (int i = 0; i < ActualItemObject.AdditionalPayments.Count; i++)
                    {
                        OrderPaymentMethod oPaymentMethod = ActualItemObject.AdditionalPayments[i];
                        uniqueIDsForDownload.Add(oPaymentMethod.UniqueID);
                        // Unlike revocation, this takes additional payments that are accepted and
                        // already finished (not "accepted but not finished"), not refused, and
                        // revocable.
                        if (!oPaymentMethod.Refused && oPaymentMethod.IsAccepted && !oPaymentMethod.IsPaymentAcceptedButNotFinished && oPaymentMethod.PaymentMethod.IsRevocationSupported())
                        {
                            // Remainder, capped by what the payment holds. Continuing the example,
                            // 150 − 100 = 50, and a payment of 80 paid returns 50.
                            sumToReturn = dataToReturn.PriceToReturn - returnedTotalSum;
                            if (sumToReturn > oPaymentMethod.PaidAmount)
                            {
                                sumToReturn = oPaymentMethod.PaidAmount;
                            }
                            // Once the remainder reaches zero the else branch ends the loop. The
                            // tiny tolerance keeps floating-point rounding of the running total
                            // from blocking a return that exactly fills the request.
                            if (sumToReturn > 0 && (returnedTotalSum + sumToReturn) <= (dataToReturn.PriceToReturn + 0.00000001))
                            {
                                paidAmount = ActualItemObject.Currency.FormatPrice(sumToReturn);
                                result = service.ReturnPaymentCharge(oPaymentMethod.UniqueID, sumToReturn);
                                if (!result.Result)
                                {
                                    msg = String.Format(getText("errAddPaymentReturnFailed"), paidAmount);
                                    if (!String.IsNullOrEmpty(result.Error))
                                        msg += "\n" + result.Error;
                                    bShowFailResult = true;
                                    // The first failed return ends the loop. Amounts returned
                                    // before it stay returned, and the error dialog shows only
                                    // this failure.
                                    break;
                                }
                                else
                                {
                                    returnedTotalSum += sumToReturn;
                                    msg = String.Format(getText("msgAddPaymentReturnSuccess"), paidAmount);
                                    oPaymentMethod.EnsureLogHolder();
                                    oPaymentMethod.LogHolder.AddNewObjectLog(EnumLogType.Admin, EnumLogRecordType.Cancel, EnumLogSourceType.Admin, "PaymentReturned", paidAmount, msg, null, null, true);
                                    oPaymentMethod.Save();
                                }

                            }
                            else
                                break;
                        }
                    }
                }
                else
                {
                    msg = String.Format(getText("errPaymentReturnFailed"), paidAmount);
                    if (!String.IsNullOrEmpty(result.Error))
                        msg += "\n" + result.Error;
                    bShowFailResult = true;
                }

                if (bShowSegmented)
                {
                    // The silent download is requested only for the selected payment's ID.
                    InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Exchange", true, "DownloadSelectedOrdersSilent", new object[] { new string[] { this.ActualItemObject.SelectedPaymentMethod.UniqueID }, new EventHandler<TransferEventArgs>(ChangedOrderPaymentDownloaded) });
                    if (!bShowFailResult)
                    {
                        // The success dialog reports the confirmed total returned, formatted as a
                        // plain double.
                        msg = String.Format(getText("msgPaymentReturnSuccess"), returnedTotalSum);
                        Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                if (bShowFailResult)
                {
                    Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                msg = getText("errPaymentReturnLoginFailed");
                Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finishes the selected payment, fully or up to a given amount. When asked, it then
        /// finishes additional payments until PriceToCharge is reached, and reverses those that are
        /// no longer needed. The additional step runs only if the selected payment succeeded.
        /// </summary>
        private void ServiceFinishPayment_LoginCompleted(object sender, LoginCompletedEventArgs e)
        {
            string caption = getText("captionFinishPayment");
            string msg;
            if (e.Error == null && !e.Cancelled && e.Result.Result)
            {
                FinishPaymentData finishData = e.UserState as FinishPaymentData;
                WebAdmin service = (sender as WebAdmin);

                bool bShowSegmented = false;
                bool bShowFailResult = false;
                double finishedTotalSum = 0.00;
                double sumToCharge;
                string paidAmount;
                List<string> uniqueIDsForDownload = new List<string>();
                // Without an amount, FinishPaymentCharge finishes the whole paid amount. With one,
                // FinishPaymentCharge2 finishes only the given sum.
                if (!finishData.PriceToCharge.HasValue)
                {
                    sumToCharge = ActualItemObject.SelectedPaymentMethod.PaidAmount;
                    paidAmount = ActualItemObject.Currency.FormatPrice(sumToCharge);
                    RequestResult result = service.FinishPaymentCharge(ActualItemObject.SelectedPaymentMethod.UniqueID);
                    if (result.Result)
                    {
                        bShowSegmented = true;
                        finishedTotalSum += sumToCharge;
                        uniqueIDsForDownload.Add(ActualItemObject.SelectedPaymentMethod.UniqueID);
                        msg = getText("msgFinishPaymentSuccess");

                        msg = String.Format(msg, paidAmount);

                        ActualItemObject.SelectedPaymentMethod.EnsureLogHolder();
                        ActualItemObject.SelectedPaymentMethod.LogHolder.AddNewObjectLog(EnumLogType.Admin, EnumLogRecordType.Cancel, EnumLogSourceType.Admin, "PaymentFinished", paidAmount, msg, null, null, true);
                        ActualItemObject.SelectedPaymentMethod.Save();
                    }
                    else
                    {
                        bShowFailResult = true;
                        msg = getText("errFinishPaymentFailed");

                        if (!String.IsNullOrEmpty(result.Error))
                            msg += "\n" + result.Error;
                    }

                }
                else
                {
                    sumToCharge = finishData.PriceToCharge.Value;
                    // The requested amount is capped at the amount paid. For example, a request of
                    // 200 against 120 paid finishes 120 here and leaves 80 for the additional
                    // payments.
                    if (sumToCharge > ActualItemObject.SelectedPaymentMethod.PaidAmount)
                        sumToCharge = ActualItemObject.SelectedPaymentMethod.PaidAmount;

                    paidAmount = ActualItemObject.Currency.FormatPrice(sumToCharge);

                    RequestResult result = service.FinishPaymentCharge2(ActualItemObject.SelectedPaymentMethod.UniqueID, sumToCharge);
                    if (result.Result)
                    {
                        bShowSegmented = true;
                        uniqueIDsForDownload.Add(ActualItemObject.SelectedPaymentMethod.UniqueID);
                        finishedTotalSum += sumToCharge;
                        msg = getText("msgFinishPaymentSuccess");

                        msg = String.Format(msg, paidAmount);

                        ActualItemObject.SelectedPaymentMethod.EnsureLogHolder();
                        ActualItemObject.SelectedPaymentMethod.LogHolder.AddNewObjectLog(EnumLogType.Admin, EnumLogRecordType.Cancel, EnumLogSourceType.Admin, "PaymentFinished", paidAmount, msg, null, null, true);
                        ActualItemObject.SelectedPaymentMethod.Save();
                    }
                    else
                    {
                        bShowFailResult = true;
                        msg = String.Format(getText("errFinishPaymentFailed"), paidAmount);

                        if (!String.IsNullOrEmpty(result.Error))
                            msg += "\n" + result.Error;
                    }
                }

                // Additional payments are handled only after the selected payment succeeded and
                // only when the caller asked for them. The loop reads PriceToCharge.Value, so the
                // amount is expected to be set here.
                if (bShowSegmented && finishData != null && finishData.IncludingAdditionalPayments)
                {                    
                    int nAdditionalFinished = 0;
                    List<string> additionalSumTypes = new List<string>();
                    List<string> additionalFinishedSumTypes = new List<string>();

                    if (finishData.FinishedPaymentsIncluded)
                    { 
                        // Additional payments that are already finished count toward the target,
                        // so less is charged from the open ones. In the example, 30 already
                        // finished raises the total from 120 to 150, leaving 50.
                        double dTotalAddFinishSum = ActualItemObject.AdditionalPaymentsPaidAndFinishedSum;
                        finishedTotalSum += dTotalAddFinishSum;
                    }
                    for (int i = 0; i < ActualItemObject.AdditionalPayments.Count; i++)
                    {
                        OrderPaymentMethod oPaymentMethod = ActualItemObject.AdditionalPayments[i];
                        
                        // Only online payments that are accepted but not finished and whose method
                        // supports finishing are touched. Each of them is also queued for
                        // download.
                        if (oPaymentMethod.IsOnlinePayment && oPaymentMethod.IsPaymentAcceptedButNotFinished && oPaymentMethod.PaymentMethod.IsFinishSupported())
                        {
                            // Remainder for this payment, capped by what it holds. With 50 left, a
                            // payment of 40 finishes 40; the next payment then gets 10, and any
                            // after that get 0.
                            sumToCharge = finishData.PriceToCharge.Value - finishedTotalSum;
                            if (sumToCharge > oPaymentMethod.PaidAmount)
                                sumToCharge = oPaymentMethod.PaidAmount;

                            uniqueIDsForDownload.Add(oPaymentMethod.UniqueID);

                            if (sumToCharge > 0)
                            {
                                paidAmount = ActualItemObject.Currency.FormatPrice(sumToCharge);

                                RequestResult finishResult = service.FinishPaymentCharge2(oPaymentMethod.UniqueID, sumToCharge);
                                // A failed finish adds its error under a blank line, after the
                                // main success text, and stops the loop. Earlier finishes stay in
                                // place.
                                if (!finishResult.Result)
                                {
                                    bShowFailResult = true;
                                    msg += "\n\n";
                                    msg += String.Format(getText("errFinishAddPaymentFailed"), paidAmount);

                                    if (!String.IsNullOrEmpty(finishResult.Error))
                                        msg += "\n" + finishResult.Error;
                                    break;
                                }
                                else
                                {
                                    // Successful amounts are collected so one summary line can
                                    // list them all after the loop.
                                    additionalSumTypes.Add(paidAmount);
                                    finishedTotalSum += sumToCharge;
                                    string addFinishedMsg = String.Format(getText("successFinishedAddPayment"), paidAmount);

                                    oPaymentMethod.EnsureLogHolder();
                                    oPaymentMethod.LogHolder.AddNewObjectLog(EnumLogType.Admin, EnumLogRecordType.Cancel, EnumLogSourceType.Admin, "AddPaymentFinished", paidAmount, addFinishedMsg, null, null, true);
                                    oPaymentMethod.Save();
                                }

                            }
                            else
                            {
                                // When the remainder is zero or negative, this open payment is not
                                // needed for the charge, so its whole authorised amount is
                                // reversed instead of finished.
                                RequestResult returnResult = service.ReversePaymentCharge(oPaymentMethod.UniqueID);
                                if (returnResult.Result)
                                {
                                    paidAmount = ActualItemObject.Currency.FormatPrice(oPaymentMethod.PaidAmount);
                                    additionalFinishedSumTypes.Add(paidAmount);
                                    nAdditionalFinished++;

                                    string addFinishedMsg = String.Format(getText("successCancelledAddPayment"), paidAmount);
                                    oPaymentMethod.EnsureLogHolder();
                                    oPaymentMethod.LogHolder.AddNewObjectLog(EnumLogType.Admin, EnumLogRecordType.Cancel, EnumLogSourceType.Admin, "AddPaymentCancelled", paidAmount, addFinishedMsg, null, null, true);
                                }
                                else
                                {
                                    // A failed reversal only sets the failure flag and stops the
                                    // loop. No extra text is added to msg.
                                    bShowFailResult = true; 
                                    break;
                                }
                            }
                        }
                    }
                    // The message key depends on the count. With one amount the key is used as is;
                    // with more, "s" is appended, and the amounts are joined with commas.
                    if (additionalSumTypes.Count > 0)
                    {
                        string addMsgType = "successFinishedAddPayment";
                        if (additionalSumTypes.Count > 1)
                            addMsgType += "s";                        
                        string sumAmounts = String.Join(", ", additionalSumTypes);
                        msg += "\n" + String.Format(getText(addMsgType), sumAmounts);
                    }
                    if (additionalFinishedSumTypes.Count > 0)
                    {
                        string addMsgType = "successCancelledAddPayment";
                        if (additionalFinishedSumTypes.Count > 1)
                            addMsgType += "s";                        
                        string sumAmounts = String.Join(", ", additionalFinishedSumTypes);
                        msg += "\n" + String.Format(getText(addMsgType), sumAmounts);
                    }

                }
                // Every payment whose ID was queued is downloaded again. The combined message
                // appears as information when nothing failed, or as an error otherwise.
                if (bShowSegmented)
                {
                     InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Exchange", true, "DownloadSelectedOrdersSilent", new object[] { uniqueIDsForDownload.ToArray(), new EventHandler<TransferEventArgs>(ChangedOrderPaymentDownloaded) });
                    if (!bShowFailResult)
                        Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (bShowFailResult)
                {
                    Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                msg = getText("errFinishPaymentLoginFailed");
                Quaretix.InShop.Designer.GUI.Dialogs.StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region [Events]

        private void orderChangesControl_OnCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reacts to the order-changes panel. Pending changes that are not being run show the panel
        /// and a preview; an empty change list hides it. When changes exist but are still running,
        /// nothing happens.
        /// </summary>
        private void orderChangesControl_OnStateChanged(object sender, EventArgs e)
        {
            // DataChanged marks the editor as modified. The display is then refreshed from the
            // changed order if the panel supplies one, or from the current order otherwise.
            if (this.orderChangesControl.HasUncommittedChanges && !this.orderChangesControl.IsRunning)
            {
                this.orderChangesControl.Visible = true;
                DataChanged();
                // When a changed order exists, its products and common parameters are shown
                // instead, and delivery and prices are not refreshed here.
                if (this.orderChangesControl.ChangedOrder != null)
                {
                    ShowOrderedProducts(this.orderChangesControl.ChangedOrder);
                    ShowCommonParams(this.orderChangesControl.ChangedOrder);
                    return;
                }
                ShowOrderedProducts(ActualItemObject);
                ShowDeliveryAndPostagePacking();

                // The price fields are filled only when the order has a currency, because
                // formatting goes through it.
                if (ActualItemObject.Currency != null)
                {
                    cePrice.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.MerchantPrice);
                    cePriceVAT.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.MerchantPriceWithVAT);
                    ceTotalPrice.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.MerchantPriceAndPayment);
                    ceTotalPriceVAT.Text = ActualItemObject.Currency.FormatPrice(ActualItemObject.MerchantPriceAndPaymentWithVAT);
                }
                return;
            }
            else if (this.orderChangesControl.ChangesList.Count == 0)
            {
                // With no changes left the panel is hidden, and UpdateGUIData shows the stored
                // order again.
                orderChangesControl.Hide();
                UpdateGUIData();
            }
        }
       #endregion [Events]     
    }
}
