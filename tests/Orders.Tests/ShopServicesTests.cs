/*
 * Drives the order editor, the payments list and the orders module against a running host and
 * shop, then reads both sides back. The shop side is read through its own BusinessCore or raw SQL,
 * and the designer side through the host's. Answering confirms every modal dialog until one shows
 * an expected message key, so a test waits for an outcome message rather than a fixed time. Tests
 * that seed data close the host, edit the SQLite files with Shop and start it again; others change
 * shop data while the host runs, to see what a download brings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DataExchange;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Modules.Orders;
using Xunit;
using static Orders.Tests.ModuleTests;

namespace Orders.Tests
{
    /// <summary>The shop's web services and the synchronisation with the shop, as the user reaches them.</summary>
    public class ShopServicesTests
    {
        /// <summary>Runs the clicks, answering every dialog they open (fill acts on it first), until one has shown the text.</summary>
        static void Answering(string text, Action<Form> fill, Action clicks)
        {
            // Keeps the texts of every dialog seen so far; the wait ends once any of them contains
            // text, not necessarily the last one.
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because answering a form closes it and changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        shown.Add(Texts(f));
                        // fill gets every dialog, so callers check the form type themselves, as
                        // the return-payment test does.
                        fill?.Invoke(f);
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                clicks();
                // The timer keeps answering while WaitFor runs, and is disposed only after the
                // expected text has appeared.
                WaitFor(() => shown.Any(t => t.Contains(text)));
            }
        }

        /// <summary>An item of the editor's payment button menu.</summary>
        static void PaymentMenu(OrdersCodebookEdit editor, string item, string text, Action<Form> fill = null)
        {
            // The menu belongs to btnFinishPayment, so the button is clicked before the named
            // item.
            Answering(text, fill, () =>
            {
                Field<Button>(editor, "btnFinishPayment").PerformClick();
                Field<ToolStripMenuItem>(editor, item).PerformClick();
            });
        }

        static IEnumerable<Control> All(Control c)
        {
            // Lists every descendant control depth-first, each parent before its children.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        static int Row(BaseCodebook codebook, string number)
        {
            return Enumerable.Range(0, codebook.DataGrid.RowCount).Single(r => Cell(codebook, r, "documentnumber").Trim() == number);
        }

        static bool Listed(BaseCodebook codebook, string number)
        {
            return Enumerable.Range(0, codebook.DataGrid.RowCount).Any(r => Cell(codebook, r, "documentnumber").Trim() == number);
        }

        /// <summary>Opens the order in its editor, as a double-click on its row does.</summary>
        static OrdersCodebookEdit Edit(Host host, string number)
        {
            OrdersCodebook orders = ModuleTests.Control(host).OrdersCodebook;
            // EditItem opens the editor in a MasterEditForm; the last open one is searched for its
            // single editor.
            orders.EditItem(Row(orders, number));
            return All(Application.OpenForms.OfType<MasterEditForm>().Last()).OfType<OrdersCodebookEdit>().Single();
        }

        static void Shop(Host host, string sql, string database = "ShopDatabase")
        {
            // Opens the SQLite file whose path is in host.Settings under database. The default is
            // the shop's file, and callers pass DesignerDatabase to seed the designer too.
            using (SqliteConnection c = new SqliteConnection("Data Source=" + host.Settings[database]))
            {
                c.Open();
                new SqliteCommand(sql, c).ExecuteNonQuery();
            }
        }

        static OrderPaymentMethod ShopPayment(Host host, string uid)
        {
            // A separate BusinessCore over the shop's database file, so the value is what the shop
            // stored, not the designer's copy.
            return new BusinessCore(host.Settings["ShopDatabase"]).Get<OrderPaymentMethod>(uid);
        }

        static OrderPaymentMethod Payment(Host host, string uid)
        {
            return host.Window.Infrastructure.BusinessCore.Get<OrderPaymentMethod>(uid);
        }

        /// <summary>
        /// Finishing a payment and then returning 1000 of it change the payment on the shop and,
        /// after the download, in the designer.
        /// </summary>
        [Fact]
        public void FinishingThenReturningPartOfAPaymentChangesItOnTheShopAndAfterTheDownloadInTheDesigner()
        {
            using (Host host = new Host())
            {
                // 2026002 also has a finished online additional payment, which a return the main payment covers leaves alone.
                host.Close();
                // The copy keeps the source row's type and dates, takes this order's ids and drops
                // the accepted-but-not-finished element, so it reads as a finished payment.
                foreach (string database in new[] { "ShopDatabase", "DesignerDatabase" })
                    Shop(host, "insert into ISObject (strUniqueID, strType, datCreatedOn, datChangedOn, intVersion, xmlData) select 'OPM_2026002_A1', strType, datCreatedOn, datChangedOn, 1, " +
                        "replace(replace(replace(xmlData, 'OPM_2026003_A2', 'OPM_2026002_A1'), 'ORD_2026003', 'ORD_2026002'), '<IsPaymentAcceptedButNotFinished>true</IsPaymentAcceptedButNotFinished>', '') " +
                        "from ISObject where strUniqueID = 'OPM_2026003_A2'", database);
                host.Start();
                OrdersCodebookEdit editor = Edit(host, "2026002");
                PaymentMenu(editor, "tsFinishPayment", "msgFinishPaymentSuccess");
                Assert.False(ShopPayment(host, "OPM_2026002").IsPaymentAcceptedButNotFinished);
                OrderPaymentMethod finished = Payment(host, "OPM_2026002");
                Assert.False(finished.IsPaymentAcceptedButNotFinished);
                // 3145.2 is the paid amount after finishing, and it is the base of the return
                // below.
                Assert.Equal(3145.2, finished.PaidAmount);
                Assert.Contains(finished.ObjectLog, r => r.Name == "PaymentFinished");

                PaymentMenu(editor, "tsReturnPartOfPayment", "msgPaymentReturnSuccess", f =>
                {
                    // Only the return form is filled: its pnlAnotherPrice panel is clicked through
                    // OnClick, and then the amount edit takes 1000.
                    if (!(f is FormReturnPaymentCharge)) return;
                    Call(Field<Control>(f, "pnlAnotherPrice"), "OnClick", EventArgs.Empty);
                    Field<LabeledCurrencyEdit>(f, "leAmount").Value = 1000;
                });
                // 3145.2 minus the returned 1000 leaves 2145.2, compared to six decimal places to
                // allow for floating-point error.
                Assert.Equal(2145.2, ShopPayment(host, "OPM_2026002").PaidAmount, 6);
                OrderPaymentMethod returned = Payment(host, "OPM_2026002");
                Assert.Equal(2145.2, returned.PaidAmount, 6);
                Assert.Equal((short)EnumPaymentState.MoneyReturned, returned.PaymentState);
                // The log must hold exactly these two entries, in this order.
                Assert.Equal(new[] { "PaymentFinished", "PaymentReturned" }, returned.ObjectLog.Select(r => r.Name));
                Assert.Equal(60.5, ShopPayment(host, "OPM_2026002_A1").PaidAmount);
                Assert.Empty(Payment(host, "OPM_2026002_A1").ObjectLog);
            }
        }

        /// <summary>
        /// Revoking the blocked payment from the additional payments list revokes it on the shop
        /// and in the designer, marks it not accepted and logs a return.
        /// </summary>
        [Fact]
        public void RevokingABlockedPaymentFromThePaymentsListRevokesItOnTheShop()
        {
            using (Host host = new Host())
            {
                OrdersCodebookEdit editor = Edit(host, "2026002");
                Call(editor, "btnShowAdditionalPayments_Click", editor, EventArgs.Empty);
                OrderPaymentsList list = Field<OrderPaymentsList>(editor, "_payList");
                Answering("msgPaymentRevocationSuccess", null, () =>
                {
                    // Simulates a click on the content of column 6 in the first row before the
                    // revert-or-refund item is clicked.
                    Call(list, "grid1_CellContentClick", Field<DataGridView>(list, "grid1"), new DataGridViewCellEventArgs(6, 0));
                    Field<ToolStripMenuItem>(list, "tsRevertOrRefundPayment").PerformClick();
                });
                Assert.Equal((short)EnumPaymentState.PaymentRevoked, ShopPayment(host, "OPM_2026002").PaymentState);
                OrderPaymentMethod revoked = Payment(host, "OPM_2026002");
                Assert.Equal((short)EnumPaymentState.PaymentRevoked, revoked.PaymentState);
                Assert.False(revoked.IsAccepted);
                Assert.Contains(revoked.ObjectLog, r => r.Name == "PaymentReturned");
            }
        }

        /// <summary>
        /// Both a wrong exchange password and a stopped server end with the login-failed message,
        /// and the shop payment stays accepted but not finished.
        /// </summary>
        [Fact]
        public void AWrongExchangePasswordOrAnUnreachableShopIsRefusedWithTheModulesMessage()
        {
            using (Host host = new Host())
            {
                host.Close();
                // The setting is changed while the host is closed, so the restart uses the wrong
                // password.
                host.Settings["ExchangePassword"] = "wrong";
                host.Start();
                OrdersCodebookEdit editor = Edit(host, "2026002");
                PaymentMenu(editor, "tsFinishPayment", "errFinishPaymentLoginFailed");
                Assert.True(ShopPayment(host, "OPM_2026002").IsPaymentAcceptedButNotFinished);
                // With the server stopped, the same message key is expected as for the wrong
                // password.
                host.Server.Stop();
                PaymentMenu(editor, "tsFinishPayment", "errFinishPaymentLoginFailed");
            }
        }

        /// <summary>
        /// Sending new download links from the editor adds a SendNewDownloadLinks entry, with the
        /// address as its value, to the order's change log on the shop.
        /// </summary>
        [Fact]
        public void SendingNewDownloadLinksIsRecordedByTheShop()
        {
            using (Host host = new Host())
            {
                OrdersCodebookEdit editor = Edit(host, "2026003");
                Answering("msgSendNewDownloadLinksForOrderSuccess", null, () => Field<ToolStripMenuItem>(editor, "tsMenuSendNewDownloadLinks").PerformClick());
                Order order = new BusinessCore(host.Settings["ShopDatabase"]).GetOrder("ORD_2026003");
                Assert.Contains(order.ContentChangeLog, r => r.Name == "SendNewDownloadLinks" && r.Value == "nakup@drevotex.example");
            }
        }

        /// <summary>
        /// Runs two downloads in a row that bring one and then two new orders. Each time, the
        /// status events are Completed then Finished, and the info bar's key ends with the count of
        /// that download only.
        /// </summary>
        [Fact]
        public void EachDownloadBringsTheNewOrdersAndTheInfoBarNamesOnlyThose()
        {
            using (Host host = new Host())
            {
                // The shop was downloaded from before this start.
                host.Close();
                // Stores the current local time as the shop's LastOrdersDownloadDate, so only
                // orders created later count as new.
                Shop(host, "create table if not exists svr_garbage (strValue, strKey primary key); insert or replace into svr_garbage values (strftime('%Y-%m-%dT%H:%M:%S', 'now', 'localtime'), 'LastOrdersDownloadDate')");
                host.Start();
                OrdersCodebook orders = ModuleTests.Control(host).OrdersCodebook;
                foreach (string[] numbers in new[] { new[] { "2026099" }, new[] { "2026098", "2026097" } })
                {
                    System.Threading.Thread.Sleep(1000); // the download dates are kept to the second
                    // Each new order copies the seeded order row with its number replaced and its
                    // CreatedOn set to now. substr takes 30 characters from '<CreatedOn>': the
                    // 11-character tag plus a 19-character yyyy-MM-ddTHH:mm:ss time.
                    foreach (string number in numbers)
                        Shop(host, "insert into ISObject (strUniqueID, strType, datCreatedOn, datChangedOn, intVersion, xmlData) " +
                            "select 'ORD_" + number + "', strType, datCreatedOn, datChangedOn, 1, replace(replace(xmlData, '2026001', '" + number + "'), " +
                            "substr(xmlData, instr(xmlData, '<CreatedOn>'), 30), strftime('<CreatedOn>%Y-%m-%dT%H:%M:%S', 'now', 'localtime')) from ISObject where strUniqueID = 'ORD_2026001'");
                    List<TransferStatus> statuses = new List<TransferStatus>();
                    // The handler collects every status the synchronisation reports.
                    host.Window.Module.InvokeMethod("SynchronizeAndShow", new EventHandler<TransferEventArgs>((s, e) => statuses.Add(e.Status)), true, false);
                    Assert.Equal(new[] { TransferStatus.Completed, TransferStatus.Finished }, statuses.ToArray());
                    WaitFor(() => numbers.All(n => Listed(orders, n)));
                    // The key's suffix is the number of orders in this round, 1 then 2, so the
                    // second bar does not count the first round's order.
                    Assert.Contains("OrdersCodebook.DownloadedOrdersInfo." + numbers.Length, Texts(orders));
                }
            }
        }

        /// <summary>
        /// The designer keeps the last download date it read from the shop: after the shop's row is
        /// deleted, a restart still reports the same date.
        /// </summary>
        [Fact]
        public void TheLastDownloadDateSurvivesARestart()
        {
            using (Host host = new Host())
            {
                host.Close();
                Shop(host, "create table if not exists svr_garbage (strValue, strKey primary key); insert or replace into svr_garbage values ('2026-12-11T07:00:00', 'LastOrdersDownloadDate')");
                host.Start();
                // WaitFor lets the date arrive after Start has returned.
                WaitFor(() => host.Window.Infrastructure.LastOrdersDownloadDate == new DateTime(2026, 12, 11, 7, 0, 0));
                host.Close();
                Shop(host, "delete from svr_garbage");
                host.Start();
                Assert.Equal(new DateTime(2026, 12, 11, 7, 0, 0), host.Window.Infrastructure.LastOrdersDownloadDate);
            }
        }

        /// <summary>
        /// The first sync item leaves an already downloaded order's changed comment behind; the
        /// last item downloads orders by number and brings the change.
        /// </summary>
        [Fact]
        public void DownloadingSelectedOrdersBringsTheirChangesFromTheShop()
        {
            using (Host host = new Host())
            {
                // Changes only the shop's copy of the comment; the designer still holds the old
                // one.
                Shop(host, "update ISObject set xmlData = replace(xmlData, 'Prosím doručit odpoledne.', 'Dopoledne.') where strUniqueID = 'ORD_2026001'");
                OrdersCodebook orders = ModuleTests.Control(host).OrdersCodebook;
                orders.SyncDropDown.DropDownItems[0].PerformClick();
                Assert.Equal("Prosím doručit odpoledne.", host.Window.Infrastructure.BusinessCore.GetOrder("ORD_2026001").Comment);
                // The download dialog's single text box gets the order number before OK confirms
                // it.
                Answering("Download selected orders", f => All(f).OfType<TextBox>().Single().Text = "2026001",
                    () => orders.SyncDropDown.DropDownItems.Cast<ToolStripItem>().Last().PerformClick());
                Assert.Equal("Dopoledne.", host.Window.Infrastructure.BusinessCore.GetOrder("ORD_2026001").Comment);
            }
        }

        /// <summary>
        /// A finished download that reports a missing order id shows a warning, and the warning's
        /// button downloads that order and clears the message.
        /// </summary>
        [Fact]
        public void TheMissingOrdersWarningDownloadsThem()
        {
            using (Host host = new Host())
            {
                // Puts a new order on the shop only, so it exists there but not in the designer.
                Shop(host, "insert into ISObject (strUniqueID, strType, datCreatedOn, datChangedOn, intVersion, xmlData) " +
                    "select 'ORD_2026099', strType, datCreatedOn, datChangedOn, 1, replace(xmlData, '2026001', '2026099') from ISObject where strUniqueID = 'ORD_2026001'");
                ExchangeInfo info = new ExchangeInfo { Agenda = "ORDERS", Method = EnumExchangeMethod.Download, MissingUIDs = new List<string> { "ORD_2026099" } };
                // Calls the module's exchange start and finish handlers with a download that lists
                // the order as missing.
                host.Window.Module.InvokeMethod("ExchangeStarted", info);
                host.Window.Module.InvokeMethod("ExchangeFinished", info);
                OrdersCodebook orders = ModuleTests.Control(host).OrdersCodebook;
                WarningPanel warning = All(orders).OfType<WarningPanel>().Single();
                Assert.True(warning.Visible);
                Assert.Contains("OrdersCodebook.warningMissingOrders", Texts(warning));
                warning.Controls.OfType<Button>().Single().PerformClick();
                WaitFor(() => Listed(orders, "2026099"));
                // Passes if the panel is hidden or no longer shows the missing-orders message.
                Assert.False(warning.Visible && Texts(warning).Contains("OrdersCodebook.warningMissingOrders"));
            }
        }
    }
}
