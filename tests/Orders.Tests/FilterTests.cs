/*
 * Exercises the orders list's filter toolbar and the DoAction text commands on a fresh Host per
 * test. Each check compares the grid's document numbers, sorted. Toolbar items are found by name.
 * The state button's menu items carry the state number in Tag. Other filters are hosted controls,
 * and each one's inner toolbar holds the drop-down that Pick opens. DoAction goes through the
 * module's InvokeMethod with a command string; several commands are separated by semicolons, and a
 * name is separated from its argument by a colon.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Modules.Orders;
using Quaretix.InShop.Designer.Modules.Orders.FilteringControls;
using Xunit;

namespace Orders.Tests
{
    /// <summary>Filtering and searching the orders list, and the actions other modules send (DoAction), on the sample shop in December 2026.</summary>
    public class FilterTests
    {
        static string[] Numbers(BaseCodebook codebook)
        {
            // Sorting makes the comparisons independent of the grid's sort order, and Trim removes
            // surrounding spaces from the cell text.
            return Enumerable.Range(0, codebook.DataGrid.RowCount).Select(r => ModuleTests.Cell(codebook, r, "documentnumber").Trim()).OrderBy(n => n).ToArray();
        }

        static ToolStripItem Item(OrdersCodebook orders, string name)
        {
            return orders.FilterToolbarControl.ToolBar.Items[name];
        }

        static ToolStripMenuItem StateItem(OrdersCodebook orders, int state)
        {
            // Equals compares boxed values, so the Tag must be a boxed int equal to state; a tag
            // stored as a short or an enum would not match. Single fails on no match or several
            // matches.
            return ((ToolStripDropDownButton)Item(orders, "btnSelectState")).DropDownItems.OfType<ToolStripMenuItem>().Single(i => Equals(i.Tag, state));
        }

        /// <summary>Opens the drop-down of a filter control on the toolbar and clicks the item with that text or tag.</summary>
        static void Pick(OrdersCodebook orders, string filter, Func<ToolStripItem, bool> which)
        {
            // A filter item is a ToolStripControlHost. The first child of its hosted control is a
            // ToolStrip, and that strip's first item is the drop-down button.
            ToolStripDropDownButton button = (ToolStripDropDownButton)((ToolStrip)((ToolStripControlHost)Item(orders, filter)).Control.Controls[0]).Items[0];
            // The menu is opened before the click and closed after it, as a user's pick would do.
            button.ShowDropDown();
            button.DropDownItems.Cast<ToolStripItem>().Single(which).PerformClick();
            button.HideDropDown();
        }

        static void DoAction(Host host, string action)
        {
            host.Window.Module.InvokeMethod("DoAction", action);
        }

        [Fact]
        public void StateButtonSelectsOneOrSeveralStatesAndKeepsThemAfterRestart()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = ModuleTests.Control(host).OrdersCodebook;
                // Without multi-select, clicking a state replaces the filter, so the second pick
                // shows only that state's order.
                StateItem(orders, (int)EnumOrderState.CANCELLED).PerformClick();
                Assert.Equal(new[] { "2026005" }, Numbers(orders));
                StateItem(orders, 20).PerformClick();
                Assert.Equal(new[] { "2026006" }, Numbers(orders));
                // The last menu item is an options submenu. Its first entry turns on multi-select,
                // after which the next click adds CANCELLED to the earlier state instead of
                // replacing it.
                ToolStripMenuItem options = ((ToolStripDropDownButton)Item(orders, "btnSelectState")).DropDownItems.OfType<ToolStripMenuItem>().Last();
                ((ToolStripMenuItem)options.DropDownItems[0]).PerformClick();
                StateItem(orders, (int)EnumOrderState.CANCELLED).PerformClick();
                Assert.Equal(new[] { "2026005", "2026006" }, Numbers(orders));
                // An active state filter colours the state column's header.
                Assert.Equal(orders.FilterToolbarControl.ActiveFilterColor, orders.DataGrid.Columns["orderstate"].HeaderCell.Style.ForeColor);
                host.Close();
                host.Start();
                orders = ModuleTests.Control(host).OrdersCodebook;
                // The chosen states and multi-select mode are restored from saved settings at the
                // next start.
                Assert.Equal(new[] { "2026005", "2026006" }, Numbers(orders));
                Assert.True(orders.MultiStateSelect);
                // The item tagged 0 brings back the five-row default list.
                StateItem(orders, 0).PerformClick();
                Assert.Equal(5, orders.DataGrid.RowCount);
            }
        }

        [Fact]
        public void DatePeriodFiltersByTheOrdersCreationDateAndATemporaryOneIsNotKept()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = ModuleTests.Control(host).OrdersCodebook;
                // Five of the six sample orders fall in the default period. The missing one is the
                // only order in the last-month period.
                Assert.Equal(new[] { "2026001", "2026002", "2026003", "2026005", "2026006" }, Numbers(orders));
                // A temporary period lasts only until the next start, which shows the default rows
                // again.
                DoAction(host, "settempdatefilter:lastmonth");
                Assert.Equal(new[] { "2026004" }, Numbers(orders));
                host.Close();
                host.Start();
                orders = ModuleTests.Control(host).OrdersCodebook;
                Assert.Equal(5, orders.DataGrid.RowCount);
                // The period combo is the toolbar's first item. Setting SelectedItem by name
                // applies it at once, and All shows all six orders.
                ToolStripComboBox period = (ToolStripComboBox)orders.FilterToolbarControl.ToolBar.Items[0];
                period.SelectedItem = "LastMonth";
                Assert.Equal(new[] { "2026004" }, Numbers(orders));
                period.SelectedItem = "All";
                Assert.Equal(6, orders.DataGrid.RowCount);
            }
        }

        [Fact]
        public void PaymentStateDeliveryAndCurrencyFiltersNarrowTheList()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = ModuleTests.Control(host).OrdersCodebook;
                // The Tag must hold the enum value itself, since a boxed enum equals only a boxed
                // value of the same enum type.
                Func<ToolStripItem, bool> revoked = i => Equals(i.Tag, EnumPaymentState.PaymentRevoked);
                Assert.IsType<PaymentStatesFilter>(((ToolStripControlHost)Item(orders, "PaymentStates")).Control);
                // Picking the same item twice toggles it: the first pick narrows to one order, and
                // the second restores the five rows.
                Pick(orders, "PaymentStates", revoked);
                Assert.Equal(new[] { "2026005" }, Numbers(orders));
                Pick(orders, "PaymentStates", revoked);
                Assert.Equal(5, orders.DataGrid.RowCount);

                // The delivery filter is matched by the method's display text.
                Pick(orders, "DeliveriesSelect", i => i.Text == "Osobní odběr na prodejně");
                Assert.Equal(new[] { "2026003", "2026005" }, Numbers(orders));
                // The currency filter stays hidden until its entry in the btnFilters menu is
                // clicked. Clicking that entry again removes the currency condition, and the list
                // widens back to the delivery filter's two orders.
                ToolStripMenuItem currencyShown = (ToolStripMenuItem)((ToolStripDropDownButton)Item(orders, "btnFilters")).DropDownItems["CurrencySelect"];
                currencyShown.PerformClick();
                // The filters combine: delivery and currency together leave one order.
                Pick(orders, "CurrencySelect", i => i.Text == "EUR");
                Assert.Equal(new[] { "2026003" }, Numbers(orders));
                currencyShown.PerformClick();
                Assert.Equal(new[] { "2026003", "2026005" }, Numbers(orders));
            }
        }

        [Fact]
        public void FastSearchByCustomerAndByNumberMarksTheColumnAndCancellingRestoresTheList()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = ModuleTests.Control(host).OrdersCodebook;
                FilterToolbarControl bar = orders.FilterToolbarControl;
                // The customer fast filter is made active before searching, so the later cancel
                // can be seen to restore it.
                FastFilter byCustomer = bar.FastFilters.Single(f => f.Name == "contactaddressname");
                bar.ActiveFastFilter = byCustomer;
                DoAction(host, "searchorderbycustomer:Novák");
                Assert.Equal(new[] { "2026002", "2026005" }, Numbers(orders));
                // A number search replaces the customer search and colours the number column's
                // header.
                DoAction(host, "searchordernumber:2026004");
                Assert.Equal(new[] { "2026004" }, Numbers(orders));
                Assert.Equal(bar.ActiveFilterColor, orders.DataGrid.Columns["documentnumber"].HeaderCell.Style.ForeColor);
                // Cancelling hides the cancel button, restores the five rows, clears the header
                // colour and leaves the earlier fast filter active.
                Item(orders, "btnCancelTempFilter").PerformClick();
                Assert.False(Item(orders, "btnCancelTempFilter").Available);
                Assert.Equal(5, orders.DataGrid.RowCount);
                Assert.Equal(System.Drawing.Color.Empty, orders.DataGrid.Columns["documentnumber"].HeaderCell.Style.ForeColor);
                Assert.Same(byCustomer, bar.ActiveFastFilter);
                // With no fast filter active before the search, cancelling leaves none, so cancel
                // restores the previous choice rather than a fixed one.
                bar.ActiveFastFilter = null;
                DoAction(host, "searchordernumber:2026001");
                Item(orders, "btnCancelTempFilter").PerformClick();
                Assert.Null(bar.ActiveFastFilter);
            }
        }

        [Fact]
        public void ContentPanelShowsTheListWithOnlyTheFiltersOfTheLinkAndCancellingRestoresTheMainStates()
        {
            using (Host host = new Host())
            {
                // A main state filter and a delivery filter are set first. The link's temporary
                // filters must ignore them, and after cancelling the list must match the state
                // filter again.
                DoAction(host, "setstatefilter:CANCELLED");
                Pick(ModuleTests.Control(host).OrdersCodebook, "DeliveriesSelect", i => i.Text == "PPL kurýr");
                // Selecting another tree item first means the ContentPanel call has to switch back
                // to the orders list.
                ModuleTests.Click(host, 700101);
                // Addressed to the ContentPanel module with this module's ID and the orders tree
                // item. The commands limit temporary filtering to date and order states, then set
                // this month's period and the all-unfinished inner state.
                host.Window.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("ContentPanel", "ShowTreeItem", host.Window.Module.ModuleUniqueID, 700100,
                    "starttempfilters:date,orderstates;settempdatefilter:thismonth;settempinnerstatefilter:allunfinished");
                OrdersCodebook orders = ModuleTests.Shown<OrdersCodebook>(host);
                Assert.Equal(700100, ((Quaretix.InShop.Designer.Modules.Menu.TreeItemInfo)host.Window.Tree.SelectedNode.Tag).ItemID);
                Assert.Equal(new[] { "2026002", "2026003", "2026006" }, Numbers(orders));
                Item(orders, "btnCancelTempFilter").PerformClick();
                Assert.Equal(new[] { "2026005" }, Numbers(orders));
            }
        }

        [Fact]
        public void DoActionReadsCaseFreeNamesStateNamesOrNumbersAndIgnoresWhatItDoesNotKnow()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = ModuleTests.Control(host).OrdersCodebook;
                // The mixed-case command name still matches, and states are given as a name and as
                // a number. The entries that match nothing add no orders, and a list of states
                // turns multi-select on.
                DoAction(host, "SetStateFilter:ACCEPTED,4,99:PROCESSING");
                Assert.Equal(new[] { "2026002", "2026005" }, Numbers(orders));
                Assert.True(orders.MultiStateSelect);
                // The selected row is remembered so the next call can be shown to change nothing.
                int selected = orders.DataGrid.SelectedRows[0].Index;
                // An unknown command, a non-numeric item key and an unknown period are all ignored
                // without throwing.
                DoAction(host, "nosuchaction:1;selectitem:abc;setdatefilter:someday");
                Assert.Equal(new[] { "2026002", "2026005" }, Numbers(orders));
                Assert.Equal(selected, orders.DataGrid.SelectedRows[0].Index);
                // An empty argument clears the state filter.
                DoAction(host, "setstatefilter:");
                Assert.Equal(5, orders.DataGrid.RowCount);
                // A state given by a lower-case name, followed by an unknown temporary state,
                // leaves all five default rows shown.
                DoAction(host, "setstatefilter:issued;settempstatefilter:nosuchstate");
                Assert.Equal(5, orders.DataGrid.RowCount);
            }
        }
    }
}
