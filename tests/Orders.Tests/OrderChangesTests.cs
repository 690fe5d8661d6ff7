using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.Modules.Orders;
using Quaretix.InShop.Designer.Modules.Orders.OrderChanges;
using Xunit;
using static Orders.Tests.ModuleTests;

namespace Orders.Tests
{
    /// <summary>Changing an existing order's contents from the editor and committing through the shop.</summary>
    public class OrderChangesTests
    {
        static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Runs act on the first shown dialog of type T that matches, once.</summary>
        static void OnDialog<T>(Func<T, bool> match, Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        static void Answer(DialogResult result)
        {
            OnDialog<Form>(f => f.Modal, f => f.DialogResult = result);
        }

        static OrdersCodebookEdit OpenEditor(Host host, string number)
        {
            OrdersCodebook orders = Control(host).OrdersCodebook;
            int row = Enumerable.Range(0, orders.DataGrid.RowCount).Single(r => Cell(orders, r, "documentnumber").Trim() == number);
            orders.EditItem(row);
            return (OrdersCodebookEdit)orders.GetOpenedMasterForm(((Order)orders.GetItemFromCollection(row)).PrimaryKey).ClientUserControl;
        }

        /// <summary>Clicks the product table's edit link of the item, then the menu item.</summary>
        static void ItemMenu(OrdersCodebookEdit editor, string uid, string menuItem)
        {
            typeof(OrdersCodebookEdit).GetMethod("wbOrderedProducts_Navigating", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(editor, new object[] { null, new WebBrowserNavigatingEventArgs(new Uri("editorderitem:" + uid), null) });
            ContextMenuStrip menu = Get<ContextMenuStrip>(editor, "ctxMenuEditItem");
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(Get<ToolStripItem>(editor, menuItem)) });
        }

        static void WaitChecked(OrderChangesControl changes, int count)
        {
            WaitFor(() => changes.ChangesList.Count == count && !changes.IsRunning);
        }

        static string Price(OrdersCodebookEdit editor)
        {
            return Get<Control>(editor, "cePriceVAT").Text;
        }

        /// <summary>Saves the editor as the user does: Save, then Yes to the confirmation.</summary>
        static void Save(OrdersCodebookEdit editor)
        {
            Form form = editor.FindForm();
            Answer(DialogResult.Yes);
            Get<Button>(form, "btnSave").PerformClick();
            WaitFor(() => form.IsDisposed);
        }

        [Fact]
        public void CountRemoveAndRestoreShowRecalculatedTotalsAndCommitToShopAndEditor()
        {
            using (Host host = new Host())
            {
                OrdersCodebookEdit editor = OpenEditor(host, "2026001");
                OrderChangesControl changes = Get<OrderChangesControl>(editor, "orderChangesControl");
                OnDialog<Form>(f => f.Modal, f =>
                {
                    f.Controls[0].Controls.OfType<NumericUpDown>().Single().Value = 2;
                    f.AcceptButton.PerformClick();
                });
                ItemMenu(editor, "OP_2026001_1", "tsMenuEditItemCount");
                WaitChecked(changes, 1);
                Assert.Equal("600.00 Kč", Price(editor));
                Answer(DialogResult.Yes);
                ItemMenu(editor, "OP_2026001_2", "tsMenuRemoveItem");
                WaitChecked(changes, 2);
                Assert.Equal("300.00 Kč", Price(editor));
                Assert.True(changes.ChangedOrder.basicParams.orderedItems.Single(i => i.UniqueID == "OP_2026001_2").Cancelled);
                Answer(DialogResult.Yes);
                ItemMenu(editor, "OP_2026001_2", "tsRestoreRemovedItem");
                WaitChecked(changes, 3);
                Assert.Equal("600.00 Kč", Price(editor));
                Assert.Contains("HR-001", ((ListView)changes.Controls["lvChanges"]).Items[0].Text);
                Assert.True(changes.CanCommitChanges);

                Save(editor);
                Order shop = new BusinessCore(host.Settings["ShopDatabase"]).GetOrder("ORD_2026001");
                Order designer = host.Window.Infrastructure.BusinessCore.GetOrder("ORD_2026001");
                foreach (Order order in new[] { shop, designer })
                {
                    Assert.Equal(new[] { 2.0, 1.0 }, order.OrderedProducts.Cast<OrderedProduct>().Select(p => p.Pieces));
                    Assert.Equal(600, order.MerchantPriceWithVAT);
                }
                OrdersCodebook orders = Control(host).OrdersCodebook;
                Assert.Contains(Enumerable.Range(0, 6), r => Cell(orders, r, "documentnumber").Trim() == "2026001" && Cell(orders, r, "merchantpricevat") == "600.00 Kč");
            }
        }
    }
}
