/*
 * Holds the helpers the other test classes import, plus tests of the module's start, lists,
 * detail, refresh, saved settings and shop-date fetch. The helpers reach the module through the
 * host window. They cover its client instance, visible codebooks, tree nodes at any depth, grid
 * cells read as text, and private members by reflection. WaitFor pumps the Windows message loop
 * for up to 20 seconds so results that arrive after a call returns can be asserted.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.Modules.Menu;
using Quaretix.InShop.Designer.Modules.Orders;
using Quaretix.InShop.Designer.Modules.Orders.Delivering;
using Xunit;

namespace Orders.Tests
{
    /// <summary>The module in its host, on a database created from the sample shop, as a user starts it.</summary>
    public class ModuleTests
    {
        internal static ModuleControl Control(Host host) { return (ModuleControl)host.Window.Module.ClientInstance; }

        internal static T Shown<T>(Host host) where T : BaseCodebook
        {
            // Single requires exactly one visible codebook of that type among the module control's
            // direct children.
            return Control(host).Controls.OfType<T>().Single(c => c.Visible);
        }

        internal static void Click(Host host, int itemID)
        {
            // Setting SelectedNode works like a user's click and makes the module show that item's
            // list. Single fails if the ID is missing or repeated.
            host.Window.Tree.SelectedNode = Nodes(host.Window.Tree.Nodes).Single(n => ((TreeItemInfo)n.Tag).ItemID == itemID);
        }

        internal static TreeNode[] Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes))).ToArray();
        }

        internal static string Cell(BaseCodebook codebook, int row, string column)
        {
            // Convert.ToString turns a null cell value into an empty string.
            return Convert.ToString(codebook.DataGrid.Rows[row].Cells[column].Value);
        }

        internal static T Field<T>(object o, string name)
        {
            // GetField on the runtime type does not find private fields declared in base classes.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        internal static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        internal static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            // DoEvents runs pending UI-thread messages so queued work can finish. After 20 seconds
            // the loop stops, and the final check fails the test.
            while (!condition() && DateTime.Now < end)
                Application.DoEvents();
            Assert.True(condition());
        }

        [Fact]
        public void StartShowsTheFourAgendasAndEachListOpens()
        {
            using (Host host = new Host())
            {
                TreeNode[] nodes = Nodes(host.Window.Tree.Nodes);
                // The flattened tree, nested nodes included, must hold exactly these four items in
                // this order.
                Assert.Equal(new[] { 700100, 700101, 700102, 700103 }, nodes.Select(n => ((TreeItemInfo)n.Tag).ItemID));
                Assert.All(nodes, n => Assert.NotNull(((TreeItemInfo)n.Tag).Image));
                Click(host, 700101);
                Assert.Equal(3, Shown<DeliveringParcelCodebook>(host).DataGrid.RowCount);
                Click(host, 700102);
                Assert.Equal(1, Shown<DeliveringParcelSetCodebook>(host).DataGrid.RowCount);
                Click(host, 700100);
                // The orders item shows the same OrdersCodebook instance that the module control
                // keeps.
                Assert.Same(Control(host).OrdersCodebook, Shown<OrdersCodebook>(host));
            }
        }

        [Fact]
        public void OrdersListShowsEverySampleOrderWithItsColumns()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                Assert.Equal(5, orders.DataGrid.RowCount); // this month's; 2026004 is from November
                int row = Enumerable.Range(0, 5).Single(r => Cell(orders, r, "documentnumber").Trim() == "2026006");
                Assert.Equal("Čeká na dodavatele", Cell(orders, row, "orderstate"));
                Assert.Contains("Dřevotex", Cell(orders, row, "firm"));
                // Prices carry the order's currency symbol: crowns for this order and the euro
                // sign for the euro order.
                Assert.Contains("Kč", Cell(orders, row, "merchantpricevat"));
                int euro = Enumerable.Range(0, 5).Single(r => Cell(orders, r, "documentnumber").Trim() == "2026003");
                Assert.Contains("€", Cell(orders, euro, "merchantpricevat"));
            }
        }

        [Fact]
        public void SelectingAnOrderShowsItsDetail()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                OrderDetail detail = orders.DetailClientArea.Controls.OfType<OrderDetail>().Single();
                orders.DataGrid.CurrentCell = orders.DataGrid.Rows[2].Cells[0];
                Order selected = (Order)orders.GetItemFromCollection(2);
                Assert.Contains(selected.DocumentNumber, Texts(detail));
                string html = Field<OrderedProductsHTMLRenderer>(detail, "renderer").InnerHTML;
                Assert.All(selected.OrderedProducts.Cast<OrderedProduct>(), p => Assert.Contains(p.CatalogueNumber, html));
                Order next = (Order)orders.GetItemFromCollection(3);
                // Clearing the delivery address in memory checks that the detail shows an empty
                // box for a null address.
                next.DeliveryAddress = null;
                orders.DataGrid.CurrentCell = orders.DataGrid.Rows[3].Cells[0];
                Assert.Contains(next.DocumentNumber, Texts(detail));
                Assert.Empty(Field<TextBox>(detail, "tbDeliveryAddress").Text.Trim());
                // Changing the selection reuses the one detail control instead of adding another.
                Assert.Single(orders.DetailClientArea.Controls.OfType<OrderDetail>());
            }
        }

        internal static string Texts(Control control)
        {
            // Joins the text of a control and all its descendants, depth first, with line breaks,
            // for substring checks.
            return control.Text + "\n" + string.Join("\n", control.Controls.Cast<Control>().Select(Texts));
        }

        [Fact]
        public void RefreshReloadsTheList()
        {
            using (Host host = new Host())
            {
                BusinessCore core = host.Window.Infrastructure.BusinessCore;
                Order order = core.GetOrders().Cast<Order>().First();
                // The order is changed through BusinessCore, outside the list, so only Refresh can
                // bring the new state into the grid.
                order.PrepareForUpdate();
                order.OrderState = (short)EnumOrderState.FINISHED;
                order.Save(false);
                host.Window.Module.InvokeMethod("Refresh");
                OrdersCodebook orders = Control(host).OrdersCodebook;
                // Polled with WaitFor, because the grid shows the reloaded state only after
                // InvokeMethod has returned.
                WaitFor(() => Enumerable.Range(0, orders.DataGrid.RowCount).Any(r => Cell(orders, r, "documentnumber").Trim() == order.DocumentNumber
                    && ((Order)orders.GetItemFromCollection(r)).OrderState == (short)EnumOrderState.FINISHED));
            }
        }

        [Fact]
        public void ClosingSavesTheGridAndTheStateFilterForTheNextStart()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                // Column width and the state filter are both expected to survive a restart.
                orders.DataGrid.Columns["firm"].Width = 222;
                host.Window.Module.InvokeMethod("DoAction", "setstatefilter:ACCEPTED");
                int accepted = orders.DataGrid.RowCount;
                // InRange only requires the filter to narrow the list to a non-empty subset,
                // without fixing which orders are accepted.
                Assert.InRange(accepted, 1, 5);
                host.Close();
                host.Start();
                orders = Control(host).OrdersCodebook;
                Assert.Equal(222, orders.DataGrid.Columns["firm"].Width);
                Assert.Equal(accepted, orders.DataGrid.RowCount);
            }
        }

        [Fact]
        public void DoActionListFiltersByInnerStateAndSelectsTheOrder()
        {
            using (Host host = new Host())
            {
                Order waiting = host.Window.Infrastructure.BusinessCore.GetOrders().Cast<Order>().Single(o => o.DocumentNumber == "2026006");
                // Both commands go in one call: the list narrows to the processing inner state,
                // and the row with this primary key becomes selected.
                host.Window.Module.InvokeMethod("DoAction", "settempinnerstatefilter:PROCESSING;selectitem:" + waiting.PrimaryKey);
                OrdersCodebook orders = Control(host).OrdersCodebook;
                Assert.Equal(new[] { "2026003", "2026006" }, Enumerable.Range(0, orders.DataGrid.RowCount).Select(r => Cell(orders, r, "documentnumber").Trim()).OrderBy(n => n));
                Assert.Equal("2026006", Cell(orders, orders.DataGrid.SelectedRows[0].Index, "documentnumber").Trim());
            }
        }

        [Fact]
        public void StartFetchesTheLastDownloadDateFromTheShop()
        {
            using (Host host = new Host())
            {
                // A fresh shop has no stored date, which the infrastructure reports as
                // DateTime.MinValue.
                Assert.Equal(DateTime.MinValue, host.Window.Infrastructure.LastOrdersDownloadDate);
                host.Close();
                // With the window closed, the value is written straight into the shop server's
                // SQLite file as a key/value row, so only the next start can read it.
                using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + host.Settings["ShopDatabase"]))
                {
                    c.Open();
                    new Mono.Data.Sqlite.SqliteCommand("create table if not exists svr_garbage (strValue, strKey primary key); insert or replace into svr_garbage values ('2026-12-10T08:30:00', 'LastOrdersDownloadDate')", c).ExecuteNonQuery();
                }
                host.Start();
                // The fetch completes after Start returns, so the expected date is awaited.
                WaitFor(() => host.Window.Infrastructure.LastOrdersDownloadDate == new DateTime(2026, 12, 10, 8, 30, 0));
            }
        }
    }
}
