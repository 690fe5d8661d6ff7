/*
 * Drives the abandoned-carts codebook in a Host started for each test, through its toolbar,
 * context menu, filter control and detail pane, then checks the cart IDs, cells and texts it ends
 * up with. Static helpers open the codebook, find toolbar items and nested controls, read the cart
 * IDs of the visible rows, and answer a modal dialog from a WinForms timer. A modal dialog blocks
 * the call that opened it, so OnDialog must be armed before the click that shows the dialog. Some
 * tests close and start the same host to check what is kept between starts.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules;
using Quaretix.InShop.Designer.Modules.Orders.AbandonedCarts;
using Xunit;
using static Orders.Tests.ModuleTests;

namespace Orders.Tests
{
    /// <summary>The abandoned-carts agenda on the sample shop's carts, served by ShopServer in-process.</summary>
    public class AbandonedCartsTests
    {
        /// <summary>
        /// Opens the agenda with command id 700103 and returns the codebook then shown in the host.
        /// </summary>
        static AbandonedCartsCodebook Open(Host host)
        {
            Click(host, 700103);
            return Shown<AbandonedCartsCodebook>(host);
        }

        static ToolStripItem Item(ToolStrip strip, string text)
        {
            // Matches by text or by name; Single throws when no item or more than one matches, so
            // a renamed or duplicated button fails the test here.
            return strip.Items.Cast<ToolStripItem>().Single(i => i.Text == text || i.Name == text);
        }

        static int[] Carts(AbandonedCartsCodebook carts)
        {
            // Reads the IDCart of each grid row through GetItemFromCollection, so the result
            // follows the rows of the current page in grid order.
            return Enumerable.Range(0, carts.DataGrid.RowCount).Select(r => ((AbandonedCart)carts.GetItemFromCollection(r)).IDCart).ToArray();
        }

        /// <summary>Acts on the next modal dialog once it is shown.</summary>
        static void OnDialog(Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread and keeps ticking inside a modal dialog's
            // own message loop, which lets act run while ShowDialog still blocks the caller.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes the first open modal form; ticks before the dialog appears do nothing and
                // the timer tries again.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (form == null) return;
                // Disposing before act stops further ticks, so act runs once even if it opens
                // another modal form.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find with true searches all nested controls; Single requires exactly one
            // match, and the cast requires that control to be a T.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void EachAgeButtonListsItsCartsPageByPageWithoutAnonymousOnes()
        {
            using (Host host = new Host())
            {
                AbandonedCartsCodebook carts = Open(host);
                // Right after opening, the list holds cart 1004 alone, and its Registered cell is
                // empty.
                Assert.Equal(new[] { 1004 }, Carts(carts));
                Assert.Equal(string.Empty, Cell(carts, 0, "Registered"));
                // Each age button replaces the list: the two shorter ages give one cart each, the
                // week-old one gives 1006 then 1005.
                Item(carts.UserToolStrip, "Včerejší").PerformClick();
                Assert.Equal(new[] { 1001 }, Carts(carts));
                Item(carts.UserToolStrip, "-2 dny").PerformClick();
                Assert.Equal(new[] { 1003 }, Carts(carts));
                Item(carts.UserToolStrip, "-7 dnů").PerformClick();
                Assert.Equal(new[] { 1006, 1005 }, Carts(carts));
                // With one cart per page, the two week-old carts split into two pages;
                // RefreshAllData makes the new page size take effect.
                carts.PageSize = 1;
                carts.RefreshAllData();
                // The pager is looked up by name among the controls that share the grid's parent.
                ToolStrip pager = (ToolStrip)carts.DataGrid.Parent.Controls["pager"];
                pager.Items["pageNext"].PerformClick();
                Assert.Equal(new[] { 1005 }, Carts(carts));
                Assert.Equal("2 / 2", pager.Items["pageLabel"].Text);
                // A second next click on the last page leaves the page at cart 1005.
                pager.Items["pageNext"].PerformClick();
                Assert.Equal(new[] { 1005 }, Carts(carts));
            }
        }

        [Fact]
        public void PriceAndContentsFiltersNarrowTheListAndTheContentsFilterIsKeptForTheNextStart()
        {
            using (Host host = new Host())
            {
                AbandonedCartsCodebook carts = Open(host);
                Item(carts.UserToolStrip, "-7 dnů").PerformClick();
                // The minimum-price box is expected to have real width once the week-old list is
                // active.
                Assert.True(carts.UserToolStrip.Items["tsTBMinPrice"].Bounds.Width > 20);
                carts.UserToolStrip.Items["tsTBMinPrice"].Text = "2000";
                // WaitFor polls because the list is not assumed to change inside the Text setter;
                // 2000 keeps only 1005 of the two carts, and clearing the box brings both back.
                WaitFor(() => Carts(carts).SequenceEqual(new[] { 1005 }));
                carts.UserToolStrip.Items["tsTBMinPrice"].Text = string.Empty;
                WaitFor(() => Carts(carts).Length == 2);

                CartItemFilterControl filter = carts.Controls.OfType<CartItemFilterControl>().Single();
                Item(carts.UserToolStrip, "Jen s položkami...").PerformClick();
                // Armed before btnSelectCategory opens the level dialog; list entries are trimmed
                // before comparing, and the accept button closes the dialog with the chosen level.
                OnDialog(f => { ListBox levels = f.Controls.OfType<ListBox>().Single(); levels.SelectedIndex = levels.Items.Cast<string>().ToList().FindIndex(l => l.Trim() == "Kuchyně"); f.AcceptButton.PerformClick(); });
                Find<Button>(filter, "btnSelectCategory").PerformClick();
                // Applying the chosen level narrows the week-old list to cart 1006.
                Find<Button>(filter, "btnApply").PerformClick();
                Assert.Equal(new[] { 1006 }, Carts(carts));

                // The serialized filter is kept so it can be compared with what the codebook reads
                // back after the host restarts.
                string json = carts.ProductsFilterJSON;
                host.Close();
                host.Start();
                carts = Open(host);
                Assert.Equal(json, carts.ProductsFilterJSON);
                // Besides the JSON, the level editor inside the filter control shows the restored
                // level.
                Assert.Equal("Kuchyně", Find<Control>(carts.Controls.OfType<CartItemFilterControl>().Single(), "leLevel").Text);
            }
        }

        [Fact]
        public void FilterConvertsToAndFromJson()
        {
            using (Host host = new Host())
            {
                AbandonedCartsCodebook carts = Open(host);
                // Covers a condition with a null operator, one with string values, one with a
                // decimal value, and a nested filter with integer values.
                string json = "{\"bindOperator\":\"AND\",\"conditions\":["
                    + "{\"Name\":\"UIDLevel\",\"Operator\":null,\"Value\":\"KITCHEN\"},"
                    + "{\"Name\":\"ManufacturerName\",\"Operator\":\"=\",\"StrValues\":[\"Acme Tools\",\"Keramika Bechyně\"]},"
                    + "{\"Name\":\"ItemPriceWithVat\",\"Operator\":\">=\",\"Value\":100.5}],"
                    + "\"filters\":[{\"conditions\":[{\"Name\":\"X\",\"Operator\":\"IN\",\"IntValues\":[1,2]}]}]}";
                carts.ProductsFilterJSON = json;
                CartItemFilterControl control = carts.Controls.OfType<CartItemFilterControl>().Single();
                // Conditions keep their JSON order, so index 1 is the manufacturers and index 2
                // the price.
                Quaretix.InShop.Designer.Modules.Orders.webadmin.Condition[] conditions = control.Filter.Conditions;
                Assert.Equal(new[] { "Acme Tools", "Keramika Bechyně" }, conditions[1].StrValues);
                Assert.Equal(100.5, Convert.ToDouble(conditions[2].Value));
                Assert.Equal(new[] { 1, 2 }, control.Filter.Filters[0].Conditions[0].IntValues);
                // The manufacturer condition also becomes the control's selected manufacturers;
                // names are sorted so selection order does not count.
                Assert.Equal(new[] { "Acme Tools", "Keramika Bechyně" }, control.SelectedManufacturers.Select(m => m.Name).OrderBy(n => n));
                // Both sides are parsed and formatted again, so spacing does not count, while
                // property order and values must still match.
                Assert.Equal(Newtonsoft.Json.Linq.JToken.Parse(json).ToString(), Newtonsoft.Json.Linq.JToken.Parse(carts.ProductsFilterJSON).ToString());
            }
        }

        [Fact]
        public void SelectingACartShowsItsDetail()
        {
            using (Host host = new Host())
            {
                AbandonedCartsCodebook carts = Open(host);
                Item(carts.UserToolStrip, "-2 dny").PerformClick();
                // The detail pane holds one AbandonedCartDetail, filled for the single cart in the
                // two-day list.
                AbandonedCartDetail detail = carts.DetailClientArea.Controls.OfType<AbandonedCartDetail>().Single();
                Assert.Contains("kovac@example.sk", Texts(detail));
                Assert.Contains("VRAT10", Texts(detail));
                Assert.Equal("ST-N01", Find<ListView>(detail, "lvItems").Items[0].Text);
            }
        }

        [Fact]
        public void IncentiveGivenToOneCartAndToSeveralShowsOnThemAfterAReload()
        {
            using (Host host = new Host())
            {
                AbandonedCartsCodebook carts = Open(host);
                // The first context-menu item is clicked twice: once on the list as first opened,
                // and once with both week-old rows selected.
                ToolStripItem assign = carts.ContextMenuStrip.Items[0];
                OnDialog(f => { Find<NumericUpDown>(f, "numDiscount").Value = 15; f.AcceptButton.PerformClick(); });
                assign.PerformClick();
                Item(carts.UserToolStrip, "-7 dnů").PerformClick();
                carts.DataGrid.SelectAll();
                // With both rows selected, the dialog's count label is expected to mention 2.
                OnDialog(f => { Assert.Contains("2", Find<Label>(f, "lblCarts").Text); Find<NumericUpDown>(f, "numDiscount").Value = 20; f.AcceptButton.PerformClick(); });
                assign.PerformClick();
                // The assignment is awaited by polling HasSpSalesIncentive on both rows.
                WaitFor(() => Enumerable.Range(0, 2).All(r => ((AbandonedCart)carts.GetItemFromCollection(r)).HasSpSalesIncentive));

                // Reloading from the server shows that discount 20 persists on both week-old
                // carts.
                carts.RefreshAllData();
                Assert.All(Enumerable.Range(0, 2), r => Assert.Equal(20, ((AbandonedCart)carts.GetItemFromCollection(r)).SpSalesIncentives.Single().Discount));
                // The list for today is expected to hold the cart that got 15 from the first
                // assignment, in CZK, and its Reminder cell mentions the incentive.
                Item(carts.UserToolStrip, "Dnešní").PerformClick();
                AbandonedCart today = (AbandonedCart)carts.GetItemFromCollection(0);
                Assert.Equal(15, today.SpSalesIncentives.Single().Discount);
                Assert.Equal("CZK", today.SpSalesIncentives.Single().CurrencyCode);
                Assert.Contains("pobídka", Cell(carts, 0, "Reminder"));
            }
        }

        [Fact]
        public void RefusedLoginShowsTheModulesError()
        {
            using (Host host = new Host())
            {
                // The password is changed while the host is stopped, so the next start reads it.
                host.Close();
                host.Settings["ExchangePassword"] = "wrong";
                host.Start();
                string message = null;
                // Armed before Open because the read error is expected as a modal dialog; the
                // handler copies its texts and closes it.
                OnDialog(f => { message = Texts(f); f.Close(); });
                Open(host);
                Assert.Contains("Chyba při čtení opuštěných košíků ze serveru", message);
            }
        }

        [Fact]
        public void ReminderSettingsAreUploadedFromTheSyncMenu()
        {
            using (Host host = new Host())
            {
                AbandonedCartsCodebook carts = Open(host);
                // The settings dialog gets one new key and value row and is accepted.
                OnDialog(f => { DataGridView grid = f.Controls.OfType<DataGridView>().Single(); grid.Rows.Add("ReminderAfterHours", "3"); f.AcceptButton.PerformClick(); });
                Item(carts.FilterToolbarControl.ToolBar, "tsBtnSetting").PerformClick();
                // The sync drop-down is expected to hold exactly one item, which uploads the
                // settings.
                carts.SyncDropDown.DropDownItems.Cast<ToolStripItem>().Single().PerformClick();
                // The uploaded value is read back directly from the shop database named in the
                // host settings.
                DbEngine shop = new DbEngine(host.Settings["ShopDatabase"]);
                Assert.Equal("3", shop.ExecuteScalar(System.Data.CommandType.Text, "select strValue from svr_garbage where strKey = 'WEBCONFIG.ABANDONEDCARTS.ReminderAfterHours'"));
            }
        }

        [Fact]
        public void ListReloadsAfterAMinuteWithoutActivityUnlessSuspended()
        {
            using (Host host = new Host())
            {
                AbandonedCartsCodebook carts = Open(host);
                // The private last-activity time and tick handler are reached by reflection, so
                // the test need not wait a real minute.
                FieldInfo last = typeof(AbandonedCartsCodebook).GetField("_lastActivity", BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo tick = typeof(AbandonedCartsCodebook).GetMethod("_inactivityTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
                // A reload is detected by reference: the test treats a new DataCollection instance
                // as a reload.
                object list = carts.DataCollection;
                last.SetValue(carts, DateTime.Now.AddSeconds(-50));
                // Fifty seconds without activity is below the limit, so the list stays.
                tick.Invoke(carts, new object[] { null, EventArgs.Empty });
                Assert.Same(list, carts.DataCollection);
                // While suspended, even seventy seconds does not reload.
                carts.SuspendInactivity();
                last.SetValue(carts, DateTime.Now.AddSeconds(-70));
                tick.Invoke(carts, new object[] { null, EventArgs.Empty });
                Assert.Same(list, carts.DataCollection);
                carts.ResumeInactivity();
                last.SetValue(carts, DateTime.Now.AddSeconds(-70));
                // After resuming, seventy seconds leads to the reload.
                tick.Invoke(carts, new object[] { null, EventArgs.Empty });
                Assert.NotSame(list, carts.DataCollection);
            }
        }
    }
}
