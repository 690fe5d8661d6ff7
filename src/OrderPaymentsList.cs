/*
 * Shows an order's payments in a grid and runs online-payment operations on them. Setting Order
 * rebuilds the rows: first the selected payment method, then every additional payment that was not
 * refused. Each row's Tag holds its payment. Clicking a row's action button shows a context menu
 * whose items fit the payment's state, and ctxPaymentMenu.Tag carries that payment to the item
 * handlers. Each handler may confirm or collect an amount, then starts an asynchronous web-service
 * login. Its completion callback performs the service call, logs and saves on success, and
 * requests a silent download whose result is passed to an OrdersCodebookEdit container. WndProc
 * also answers hit-test and size-limit messages for resizing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Linq;

using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DataExchange;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;
using Quaretix.InShop.Designer.GUI.Dialogs;
using Quaretix.InShop.Designer.GUI.Components;

namespace Quaretix.InShop.Designer.Modules.Orders {
    public partial class OrderPaymentsList : UserControl {
        /// <summary>
        /// Only builds the designer controls. The grid stays empty until Order is assigned.
        /// </summary>
        public OrderPaymentsList() {
            InitializeComponent();
        }

        /// <summary>
        /// Raised from the context menu's Opening event, before the menu becomes visible.
        /// </summary>
        public event EventHandler OnMenuShown;
        /// <summary>
        /// Raised from the context menu's Closed event, whether or not an item was chosen.
        /// </summary>
        public event EventHandler OnMenuClosed;

        /// <summary>
        /// Source of the grid rows and of the currency used for every formatted amount. The menu
        /// and login handlers dereference it without a null check, so it must be set before any
        /// payment action runs.
        /// </summary>
        private Order _Order;
        /// <summary>
        /// Together with _resizableTop, decides which edges and corners OnNcHitTest reports. With
        /// both false, only the bottom, bottom-right and right zones are active.
        /// </summary>
        private bool _resizableLeft = false;
        /// <summary>
        /// True switches hit-testing from the bottom zones to the top zones. The left and right
        /// side checks are unaffected by it.
        /// </summary>
        private bool _resizableTop = false;
        private bool _resizing = false;

        /// <summary>
        /// Assigning null keeps whatever rows are already shown. Assigning any order, even the same
        /// one again, clears and rebuilds the grid from its current data.
        /// </summary>
        public Order Order {
            get {
                return _Order;
            }
            set {
                this._Order = value;
                if (this._Order != null) {
                    this.fillGrid();
                }
            }
        }

        /// <summary>
        /// Closed before a payment action starts and by the close button. It may be null, and every
        /// use checks for that.
        /// </summary>
        public GUI.Components.PKPopup Popup { get; set; }

        /// <summary>
        /// Used only to forward download results, and only when it is an OrdersCodebookEdit. Any
        /// other value makes the forwarding a no-op.
        /// </summary>
        public Control Container { get; set; }

        public Point TopLeftPosition {
            get; set;
        }

        /// <summary>
        /// Produces one row for the order's selected payment method followed by one per non-refused
        /// additional payment. Example: with three additional payments, one of them refused, the
        /// grid ends with three rows.
        /// </summary>
        private void fillGrid() {
            grid1.Rows.Clear();
            // The first row is added unconditionally, so SelectedPaymentMethod must be non-null;
            // fillRow reads its properties directly.
            int row = grid1.Rows.Add();
            fillRow(grid1.Rows[row], this._Order.SelectedPaymentMethod);
            for (int i = 0; i < _Order.AdditionalPayments.Count; i++) {
                OrderPaymentMethod payMethod = _Order.AdditionalPayments[i];
                // Refused additional payments get no row, so row indices do not match positions in
                // AdditionalPayments.
                if (payMethod.Refused)
                    continue;
                row = grid1.Rows.Add();
                fillRow(grid1.Rows[row], payMethod);
            }//for
        }

        /// <summary>
        /// The cell indices follow the designer's column order: type, date, amount, method, state,
        /// accepted-on, and the action button at index 6.
        /// </summary>
        private void fillRow(DataGridViewRow row, OrderPaymentMethod payMethod) {
            if (payMethod.AdditionalPayment)
                row.Cells[0].Value = "doplatek";
            else
                row.Cells[0].Value = "základní";
            // DateTime.MinValue is the default for an unset date. So the date the payment was
            // added is shown when it exists, and the issued date otherwise.
            if (payMethod.PaymentAddedOn > DateTime.MinValue)
                row.Cells[1].Value = payMethod.PaymentAddedOn;
            else
                row.Cells[1].Value = payMethod.PaymentIssuedOn;
            // Formats the amount with the order's currency, not the payment's own, so all rows
            // share one currency format.
            row.Cells[2].Value = this._Order.Currency.FormatPrice(payMethod.PaidAmount);
            // Shows the method's merchant-facing name rather than a customer-facing one.
            row.Cells[3].Value = payMethod.NameForMerch;
            // Shares the status wording with OrdersCodebookEdit, so both views describe a payment
            // the same way.
            row.Cells[4].Value = OrdersCodebookEdit.GetPaymentStatusText(_Order, payMethod);
            // The accepted-on cell stays empty for payments that are not accepted. When filled, it
            // is a formatted string rather than a DateTime value.
            if (payMethod.IsAccepted)
                row.Cells[5].Value = payMethod.PaymentAcceptedOn.ToString("d.M.yyyy H:mm");
            // The action button stays enabled only for an online payment that is accepted (whether
            // finished or not) and whose payment method supports finishing or revocation. Example:
            // an accepted but unfinished online payment whose method supports only revocation
            // keeps the button enabled.
            bool enabled = ((payMethod.IsPaymentAcceptedButNotFinished || payMethod.IsAccepted) &&
                payMethod.IsOnlinePayment && (payMethod.PaymentMethod.IsFinishSupported() || payMethod.PaymentMethod.IsRevocationSupported()));
            if (!enabled) {
                // Relies on column 6 being the DataGridViewDisableButtonColumn from the designer.
                // Any other cell type would make the cast yield null.
                DataGridViewDisableButtonCell cellStatus = row.Cells[6] as DataGridViewDisableButtonCell;
                cellStatus.Enabled = false;
            }//if
            // Links the row to its payment. The click handler reads the payment back from the
            // row's Tag.
            row.Tag = payMethod;
        }

        /// <summary>
        /// Runs for every content click, so it first filters to button columns and data rows.
        /// RowIndex is -1 for the header row.
        /// </summary>
        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            DataGridView Grid = sender as DataGridView;
            if (Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0) {
                OrderPaymentMethod payMethod = Grid.Rows[e.RowIndex].Tag as OrderPaymentMethod;
                // A row without a payment in its Tag is ignored.
                if (payMethod == null)
                    return;
                // Finishing and cancelling apply only while the payment is accepted but not
                // finished.
                bool finishPaymentIsEnabled = payMethod.IsPaymentAcceptedButNotFinished && payMethod.IsOnlinePayment && payMethod.PaymentMethod.IsFinishSupported();
                bool cancelPaymentIsEnabled = payMethod.IsPaymentAcceptedButNotFinished && payMethod.IsOnlinePayment && payMethod.PaymentMethod.IsRevocationSupported();
                // A partial return applies only to a payment that is accepted and finished.
                // Example: a finished online payment whose method supports revocation shows only
                // the partial-return item, and the other two stay hidden.
                bool returnPaymentIsEnabled = payMethod.IsAccepted && !payMethod.IsPaymentAcceptedButNotFinished && payMethod.IsOnlinePayment && payMethod.PaymentMethod.IsRevocationSupported();
                tsFinishPayment.Visible = finishPaymentIsEnabled;
                tsRevertOrRefundPayment.Visible = cancelPaymentIsEnabled;
                tsReturnPartOfPayment.Visible = returnPaymentIsEnabled;
                var _cell = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Attaches the menu to the clicked cell, then shows it at the current mouse
                // position rather than at the cell.
                _cell.ContextMenuStrip = this.ctxPaymentMenu;
                var pos = Cursor.Position;
                // The menu's Tag is the only link between this click and the item handlers, which
                // read the selected payment from it.
                ctxPaymentMenu.Tag = payMethod;
                ctxPaymentMenu.Show(pos);
            }//if
        }

        /// <summary>
        /// Closes the popup first and then asks for confirmation with the full paid amount in the
        /// text. Only OK starts the revocation; Cancel leaves the payment untouched.
        /// </summary>
        private void tsRevertOrRefundPayment_Click(object sender, EventArgs e) {
            if (Popup != null)
                Popup.Close();
            OrderPaymentMethod selPayMethod = ctxPaymentMenu.Tag as OrderPaymentMethod;
            String caption = getText("captionQueryRevokeFullPayment");
            string price = _Order.Currency.FormatPrice(selPayMethod.PaidAmount);
            String msg = string.Format(getText("queryRevokeFullPayment"), price);
            DialogResult result = StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
                this.DoRevokeFullPayment(selPayMethod);
        }

        /// <summary>
        /// The dialog collects the amount to return. Only an OK result passes that amount on, and
        /// no upper limit is applied here; the login callback caps it later.
        /// </summary>
        private void tsReturnPartOfPayment_Click(object sender, EventArgs e) {
            OrderPaymentMethod selPayMethod = ctxPaymentMenu.Tag as OrderPaymentMethod;
            if (Popup != null)
                Popup.Close();
            FormReturnPaymentCharge form = new FormReturnPaymentCharge();
            form.Order = this._Order;
            form.SelPayMethod = selPayMethod;
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK) {
                this.DoReturnPartPayment(selPayMethod, form.PriceToReturn);
            }
        }
        /// <summary>
        /// The dialog supplies PriceToCharge, which may be null. A null value selects the
        /// full-amount finish in the login callback.
        /// </summary>
        private void tsFinishPayment_Click(object sender, EventArgs e) {
            OrderPaymentMethod selPayMethod = ctxPaymentMenu.Tag as OrderPaymentMethod;
            if (Popup != null)
                Popup.Close();
            FormFinishPaymentCharge form = new FormFinishPaymentCharge();
            form.Order = this._Order;
            form.SelPayMethod = selPayMethod;
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK) {
                this.DoFinishPayment(selPayMethod, form.PriceToCharge);
            }
        }

        /// <summary>
        /// Carries the payment and amount through LoginAsync as user state to
        /// ServiceFinishPayment_LoginCompleted.
        /// </summary>
        private class FinishPaymentData {
            public OrderPaymentMethod SelectedPaymentMethod;
            /// <summary>
            /// Null means finishing the whole paid amount. A value is capped at PaidAmount before
            /// it is charged.
            /// </summary>
            public double? PriceToCharge;
        }

        /// <summary>
        /// User state shared by the full-revocation and partial-return logins. Only the
        /// partial-return callback reads PriceToReturn.
        /// </summary>
        private class ReturnPaymentData {
            public OrderPaymentMethod SelectedPaymentMethod;
            public double PriceToReturn;
        }

        /// <summary>
        /// Creates a fresh client for each operation. The client's CookieContainer keeps cookies
        /// set by the login response, which the service call later made on the same client, the
        /// sender of the completion event, can then send.
        /// </summary>
        private void DoFinishPayment(OrderPaymentMethod selPayMethod, double? priceToCharge) {
            WebAdmin client = new WebAdmin();
            client.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
            client.CookieContainer = new System.Net.CookieContainer();
            try {
                FinishPaymentData userState = new FinishPaymentData();
                userState.SelectedPaymentMethod = selPayMethod;
                userState.PriceToCharge = priceToCharge;
                // The handler has to be attached before LoginAsync starts, or the completion could
                // be missed.
                client.LoginCompleted += new LoginCompletedEventHandler(ServiceFinishPayment_LoginCompleted);
                client.LoginAsync(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser,
                    InstanceInfo.Infrastructure.ShopInfo.ExchangePassword, userState);
            } catch (Exception ex) {
                string caption = getText("captionFinishPayment");
                String msg = getText("errFinishPaymentFailed");
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DoRevokeFullPayment(OrderPaymentMethod selPayMethod) {
            WebAdmin client = new WebAdmin();
            client.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
            client.CookieContainer = new System.Net.CookieContainer();
            try {
                client.LoginCompleted += new LoginCompletedEventHandler(ServiceFullRevokePayment_LoginCompleted);
                ReturnPaymentData userState = new ReturnPaymentData();
                userState.SelectedPaymentMethod = selPayMethod;
                // A full revocation always uses the whole paid amount, fixed when the call starts.
                userState.PriceToReturn = selPayMethod.PaidAmount;
                client.LoginAsync(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser,
                    InstanceInfo.Infrastructure.ShopInfo.ExchangePassword, userState);
            } catch (Exception ex) {
                string caption = getText("captionPaymentRevocation");
                // The amount placeholder is filled with "?" because the failure here happens
                // before any amount is processed.
                String msg = string.Format(getText("errPaymentRevocationFailed"), "?");
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DoReturnPartPayment(OrderPaymentMethod selPayMethod, double priceToReturn) {
            WebAdmin client = new WebAdmin();
            client.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
            client.CookieContainer = new System.Net.CookieContainer();
            try {
                client.LoginCompleted += new LoginCompletedEventHandler(ServiceReturnPartPayment_LoginCompleted);
                ReturnPaymentData userState = new ReturnPaymentData();
                userState.SelectedPaymentMethod = selPayMethod;
                // Passes the dialog amount on unchanged; the callback caps it at PaidAmount.
                userState.PriceToReturn = priceToReturn;
                client.LoginAsync(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser,
                    InstanceInfo.Infrastructure.ShopInfo.ExchangePassword, userState);
            } catch (Exception ex) {
                string caption = getText("captionPaymentReturn");
                // Formats the raw double into the message, not a currency-formatted price.
                String msg = string.Format(getText("errPaymentReturnFailed"), priceToReturn);
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs when the login finishes. After a successful login it calls ReversePaymentCharge
        /// synchronously on the same client. On success it logs the formatted full amount, saves
        /// the payment, requests a silent download and shows an information dialog; otherwise it
        /// shows an error dialog that includes the service's error text.
        /// </summary>
        private void ServiceFullRevokePayment_LoginCompleted(object sender, LoginCompletedEventArgs e) {
            string caption = getText("captionPaymentRevocation");
            string msg = string.Empty;
            // The conditions short-circuit, so e.Result is read only when there was no error and
            // no cancellation. Reading Result on a failed or cancelled async call throws.
            if (e.Error == null && !e.Cancelled && e.Result.Result) {
                WebAdmin service = sender as WebAdmin;
                bool fNavrat = false;
                bool fChyba = false;
                ReturnPaymentData userState = e.UserState as ReturnPaymentData;
                OrderPaymentMethod payMethod = userState.SelectedPaymentMethod;
                string formatovanaCeleCastka = _Order.Currency.FormatPrice(payMethod.PaidAmount);
                // Identifies the payment to the service by its UniqueID. The same ID is passed to
                // the download request.
                RequestResult callResult = service.ReversePaymentCharge(payMethod.UniqueID);
                double sumaVracena = 0;
                List<string> platba = new List<string>();
                platba.Add(payMethod.UniqueID);
                // The two flags are set in opposite branches, so exactly one dialog appears:
                // success or error.
                if (callResult.Result) {
                    fNavrat = true;
                    msg = getText("msgPaymentRevocationSuccess");
                    sumaVracena += payMethod.PaidAmount;
                    msg = string.Format(msg, formatovanaCeleCastka);
                    // The log entry and the save happen only after the service confirms the
                    // reversal, so a failed call leaves the local payment unchanged.
                    payMethod.LogHolder.AddNewObjectLog(EnumLogType.Basic, EnumLogRecordType.Success, EnumLogSourceType.ModuleCode_Order_WebAdmin,
                        "PaymentReturned", formatovanaCeleCastka, msg, null, null, true);
                    payMethod.Save();
                } else {
                    fChyba = true;
                    msg = string.Format(getText("errPaymentRevocationFailed"), formatovanaCeleCastka);
                    if (!string.IsNullOrEmpty(callResult.Error))
                        msg += "\n" + callResult.Error;
                }
                if (fNavrat) {
                    // Asks the Exchange module to download the affected data silently.
                    // ChangedOrderPaymentDownloaded receives the result when the transfer
                    // completes.
                    InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Exchange", 
                        true, "DownloadSelectedOrdersSilent", platba.ToArray(), new EventHandler<TransferEventArgs>(ChangedOrderPaymentDownloaded));
                    if (!fChyba) {
                        // Rebuilds the message with sumaVracena, a raw double, replacing the
                        // currency-formatted text. That formatted text survives only in the log
                        // entry.
                        msg = string.Format(getText("msgPaymentRevocationSuccess"), sumaVracena);
                        StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (fChyba) {
                    StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } else {
                // Covers a login error, a cancellation or a rejected login alike. All three show
                // the same message.
                msg = getText("errPaymentRevocationLoginFailed");
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same flow as the full revocation, but it returns only part of the payment through
        /// ReturnPaymentCharge, with the amount capped at what was paid.
        /// </summary>
        private void ServiceReturnPartPayment_LoginCompleted(object sender, LoginCompletedEventArgs e) {
            string caption, msg;
            msg = string.Empty;
            caption = getText("captionPaymentReturn");
            if (e.Error == null && !e.Cancelled && e.Result.Result) {
                WebAdmin service = sender as WebAdmin;
                ReturnPaymentData userState = e.UserState as ReturnPaymentData;
                OrderPaymentMethod payMethod = userState.SelectedPaymentMethod;
                double sumaVracena = 0;
                double sumaUhrazeno = payMethod.PaidAmount;
                // Caps the return at the paid amount. Example: with 500 paid, a request for 600
                // returns 500, while a request for 200 returns 200.
                if (sumaUhrazeno > userState.PriceToReturn)
                    sumaUhrazeno = userState.PriceToReturn;
                string vraceno = _Order.Currency.FormatPrice(sumaUhrazeno);
                bool fNavrat = false;
                bool fChyba = false;
                List<string> platba = new List<string>();
                platba.Add(payMethod.UniqueID); ;
                // Synchronous call inside the completion callback, made on the client that just
                // logged in.
                RequestResult callResult = service.ReturnPaymentCharge(payMethod.UniqueID, sumaUhrazeno);
                if (callResult.Result) {
                    msg = string.Format(getText("msgPaymentReturnSuccess"), vraceno);
                    payMethod.LogHolder.AddNewObjectLog(EnumLogType.Basic, EnumLogRecordType.Success, EnumLogSourceType.ModuleCode_Order_WebAdmin,
                        "PaymentReturned", vraceno, msg, null, null, true);
                    payMethod.Save();
                    sumaVracena += sumaUhrazeno;
                    fNavrat = true;
                } else {
                    msg = string.Format(getText("errPaymentReturnFailed"), vraceno);
                    if (!string.IsNullOrEmpty(callResult.Error))
                        msg += "\n" + callResult.Error;
                    fChyba = true;
                }
                if (fNavrat) {
                    // Builds the ID array inline; the platba list filled above is not what gets
                    // passed here.
                    InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Exchange", true, "DownloadSelectedOrdersSilent", 
                        new string[] { payMethod.UniqueID }, new EventHandler<TransferEventArgs>(ChangedOrderPaymentDownloaded));
                    if (!fChyba) {
                        // Like the revocation path, the shown message takes the raw sumaVracena
                        // value instead of the formatted vraceno.
                        msg = string.Format(getText("msgPaymentReturnSuccess"), sumaVracena);
                        StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (fChyba) {
                    StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } else {
                msg = getText("errPaymentReturnLoginFailed");
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finishes an accepted payment once the login succeeds. With no PriceToCharge it calls
        /// FinishPaymentCharge for the whole PaidAmount. Otherwise it calls FinishPaymentCharge2
        /// with the requested amount capped at PaidAmount. Success logs, saves and triggers a
        /// silent download, and failure shows the service error.
        /// </summary>
        private void ServiceFinishPayment_LoginCompleted(object sender, LoginCompletedEventArgs e) {
            string caption = getText("captionFinishPayment");
            string msg;
            if (e.Error == null && !e.Cancelled && e.Result.Result) {
                FinishPaymentData userState = e.UserState as FinishPaymentData;
                WebAdmin service = sender as WebAdmin;
                bool fPrijato = false;
                bool fChyba = false;
                double sumaUhrazeno = 0;
                double sumaAktualniObjednavka;
                List<string> platba = new List<string>();
                OrderPaymentMethod payMethod = userState.SelectedPaymentMethod;
                // Both branches fill the same flags and list, so the reporting after them does not
                // depend on which service method ran.
                if (!userState.PriceToCharge.HasValue) {
                    sumaAktualniObjednavka = payMethod.PaidAmount;
                    string formatovanaCeleCastka = _Order.Currency.FormatPrice(sumaAktualniObjednavka);
                    RequestResult callResult = service.FinishPaymentCharge(payMethod.UniqueID);
                    if (callResult.Result) {
                        fPrijato = true;
                        sumaUhrazeno += sumaAktualniObjednavka;
                        platba.Add(payMethod.UniqueID);
                        msg = getText("msgFinishPaymentSuccess");
                        msg = string.Format(msg, formatovanaCeleCastka);
                        payMethod.LogHolder.AddNewObjectLog(EnumLogType.Basic, EnumLogRecordType.Success, EnumLogSourceType.ModuleCode_Order_WebAdmin,
                            "PaymentFinished", formatovanaCeleCastka, msg, null, null, true);
                        payMethod.Save();
                    } else {
                        fChyba = true;
                        // This failure text gets no amount, unlike the partial-charge branch,
                        // which formats the capped amount into it.
                        msg = getText("errFinishPaymentFailed");
                        if (!string.IsNullOrEmpty(callResult.Error))
                            msg += "\n" + callResult.Error;
                    }
                } else {
                    sumaAktualniObjednavka = userState.PriceToCharge.Value;
                    // Example: PriceToCharge 1200 with PaidAmount 1000 charges 1000; PriceToCharge
                    // 800 charges 800.
                    if (sumaAktualniObjednavka > payMethod.PaidAmount)
                        sumaAktualniObjednavka = payMethod.PaidAmount;//zaokruhleni
                    string formatovanaCeleCastka = _Order.Currency.FormatPrice(sumaAktualniObjednavka);
                    RequestResult callResult = service.FinishPaymentCharge2(payMethod.UniqueID, sumaAktualniObjednavka);
                    if (callResult.Result) {
                        fPrijato = true;
                        platba.Add(payMethod.UniqueID);
                        sumaUhrazeno += sumaAktualniObjednavka;
                        msg = getText("msgFinishPaymentSuccess");
                        msg = string.Format(msg, formatovanaCeleCastka);
                        payMethod.LogHolder.AddNewObjectLog(EnumLogType.Basic, EnumLogRecordType.Success, EnumLogSourceType.ModuleCode_Order_WebAdmin,
                            "PaymentFinished", formatovanaCeleCastka, msg, null, null, true);
                        payMethod.Save();
                    } else {
                        fChyba = true;
                        msg = string.Format(getText("errFinishPaymentFailed"), formatovanaCeleCastka);
                        if (!string.IsNullOrEmpty(callResult.Error)) {
                            msg += "\n" + callResult.Error;
                        }
                    }
                }//else PriceToCharge
                // On success, msg already holds the success text with the formatted amount, so the
                // information dialog shows it unchanged.
                if (fPrijato) {
                    InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Exchange", true, "DownloadSelectedOrdersSilent",
                        platba.ToArray(), new EventHandler<TransferEventArgs>(ChangedOrderPaymentDownloaded));
                    if (!fChyba)
                        StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (fChyba) {
                    StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            } else {
                msg = getText("errFinishPaymentLoginFailed");
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Forwards the download result to the editor that hosts this list. With any other
        /// container, or none, the result is dropped.
        /// </summary>
        private void ChangedOrderPaymentDownloaded(object sender, TransferEventArgs e) {
            if (Container is OrdersCodebookEdit) {
                OrdersCodebookEdit editor = (OrdersCodebookEdit)Container;
                editor.ChangedOrderPaymentDownloaded(sender, e);
            }
        }

        /// <summary>
        /// Keys are looked up under the "OrdersCodebookEdit." prefix, so this control shares the
        /// editor's string table.
        /// </summary>
        private string getText(string key) {
            string res = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersCodebookEdit." + key);
            return res;
        }

        private void ctxPaymentMenu_Opening(object sender, CancelEventArgs e) {
            // The null-conditional call means no handler is required.
            OnMenuShown?.Invoke(this, EventArgs.Empty);
        }

        private void ctxPaymentMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e) {
            OnMenuClosed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A disposed popup is skipped. EnableClose comes before Close, so the close request is not
        /// refused.
        /// </summary>
        private void pkHoverButton1_Click(object sender, EventArgs e) {
            if(this.Popup != null && !this.Popup.IsDisposed) {
                this.Popup.EnableClose();
                this.Popup.Close();
            }
        }

        #region Resize support
        /// <summary>
        /// Messages that InternalProcessResizing handles never reach the base procedure, so the
        /// result it sets is what Windows receives.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m) {
            if (InternalProcessResizing(ref m, false))
                return;
            base.WndProc(ref m);
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public bool ProcessResizing(ref Message m) {
            return InternalProcessResizing(ref m, true);
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        bool InternalProcessResizing(ref Message m, bool contentControl) {
            if (m.Msg == NativeMethods.WM_NCHITTEST)
                return OnNcHitTest(ref m, contentControl);
            if (m.Msg == NativeMethods.WM_GETMINMAXINFO)
                return OnGetMinMaxInfo(ref m);
            return false;
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        private bool OnGetMinMaxInfo(ref Message m) {
            NativeMethods.MINMAXINFO minmax = (NativeMethods.MINMAXINFO)Marshal.PtrToStructure(m.LParam, typeof(NativeMethods.MINMAXINFO));

            if (!this.MaximumSize.IsEmpty) {
                minmax.maxTrackSize = this.MaximumSize;
            }
            minmax.minTrackSize = this.MinimumSize;

            System.Runtime.InteropServices.Marshal.StructureToPtr(minmax, m.LParam, false);
            return true;
        }

        /// <summary>
        /// Uses the current cursor position instead of the coordinates packed in LParam, converted
        /// to client coordinates. Corner zones are tested before the edge strips they overlap.
        /// Example, 806×148 with both flags false: (800,140) hits BottomRight, (400,145) hits
        /// Bottom, and (800,50) hits Right.
        /// </summary>
        private bool OnNcHitTest(ref Message m, bool contentControl) {
            int x = Cursor.Position.X;
            int y = Cursor.Position.Y;
            Point clientCursor = this.PointToClient(new Point(x, y));
            GripBounds bounds = new GripBounds(contentControl ? this.ClientRectangle : this.ClientRectangle);

            IntPtr htTransparent = new IntPtr(NativeMethods.HTTRANSPARENT);

            // Top and bottom zones exclude each other: the flag selects one group, and the side
            // strips are tested after either group.
            if (_resizableTop) {
                if (this._resizableLeft && bounds.TopLeft.Contains(clientCursor)) {
                    m.Result = contentControl ? htTransparent : new IntPtr(NativeMethods.HTTOPLEFT);
                    return true;
                }
                if (!this._resizableLeft && bounds.TopRight.Contains(clientCursor)) {
                    m.Result = contentControl ? htTransparent : new IntPtr(NativeMethods.HTTOPRIGHT);
                    return true;
                }
                if (bounds.Top.Contains(clientCursor)) {
                    m.Result = contentControl ? htTransparent : new IntPtr(NativeMethods.HTTOP);
                    return true;
                }
            } else {
                if (this._resizableLeft && bounds.BottomLeft.Contains(clientCursor)) {
                    m.Result = contentControl ? htTransparent : new IntPtr(NativeMethods.HTBOTTOMLEFT);
                    return true;
                }
                if (!this._resizableLeft && bounds.BottomRight.Contains(clientCursor)) {
                    m.Result = contentControl ? htTransparent : new IntPtr(NativeMethods.HTBOTTOMRIGHT);
                    return true;
                }
                if (bounds.Bottom.Contains(clientCursor)) {
                    m.Result = contentControl ? htTransparent : new IntPtr(NativeMethods.HTBOTTOM);
                    return true;
                }
            }

            // Left and right strips are also exclusive, chosen by _resizableLeft, so only one
            // vertical edge ever resizes.
            if (this._resizableLeft && bounds.Left.Contains(clientCursor)) {
                m.Result = contentControl ? htTransparent : new IntPtr(NativeMethods.HTLEFT);
                return true;
            }

            if (!this._resizableLeft && bounds.Right.Contains(clientCursor)) {
                m.Result = contentControl ? htTransparent : new IntPtr(NativeMethods.HTRIGHT);
                return true;
            }

            // False lets WndProc pass the message to the base procedure, which performs its normal
            // hit test.
            return false;
        }
        #endregion
    }//OrderPaymentsList
}//ns
