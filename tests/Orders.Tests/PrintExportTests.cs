/*
 * Prints the order and parcel-set lists through their templates and sends orders through export
 * and import, then reads back the files and the restored data. Each test points DesignerPaths.Temp
 * at host.Dir, so the printed and exported files land where the test reads them. Change edits an
 * order straight through the business core, so the tests can alter data underneath the open list.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.Modules.Orders;
using Quaretix.InShop.Designer.Modules.Orders.Delivering;
using Xunit;
using static Orders.Tests.ModuleTests;

namespace Orders.Tests
{
    /// <summary>Printing the lists through the codebooks' templates, exporting and importing orders.</summary>
    public class PrintExportTests
    {
        /// <summary>
        /// Sets every row's selection to whether its trimmed documentnumber is among numbers, which
        /// also unselects all other rows.
        /// </summary>
        private static void Select(BaseCodebook codebook, params string[] numbers)
        {
            codebook.DataGrid.ClearSelection();
            for (int r = 0; r < codebook.DataGrid.RowCount; r++)
                codebook.DataGrid.Rows[r].Selected = numbers.Contains(Cell(codebook, r, "documentnumber").Trim());
        }

        /// <summary>
        /// Finds a toolbar item by its exact text; Single throws if none or several match.
        /// </summary>
        private static ToolStripItem Button(BaseCodebook codebook, string text)
        {
            return codebook.ToolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
        }

        private static Order Change(Host host, string number, System.Action<Order> change)
        {
            // Loads the order from the designer's business core, not from the grid.
            // PrepareForUpdate comes before the change, and Save(false) writes it.
            Order order = host.Window.Infrastructure.BusinessCore.GetOrders().Cast<Order>().Single(o => o.DocumentNumber == number);
            order.PrepareForUpdate();
            change(order);
            order.Save(false);
            return order;
        }

        /// <summary>
        /// Each of the two print templates writes its HTML file with one &lt;li&gt; line per
        /// selected order, in list order, and the changed order's line shows the comment set
        /// through the business core.
        /// </summary>
        [Fact]
        public void PrintingSelectedOrdersWritesEachTemplateWithTheCurrentDataOfChangedOrders()
        {
            using (Host host = new Host())
            {
                host.Window.Infrastructure.DesignerPaths.Temp = host.Dir;
                OrdersCodebook orders = Control(host).OrdersCodebook;
                Change(host, "2026003", o => o.Comment = "Changed by the merchant");
                Select(orders, "2026001", "2026003");
                ToolStripDropDownButton print = (ToolStripDropDownButton)Button(orders, "Print");
                Assert.Equal(2, print.DropDownItems.Count);
                string[] templates = { "OrderListMain", "OrderBase" };
                for (int t = 0; t < templates.Length; t++)
                {
                    print.DropDownItems[t].PerformClick();
                    // Only lines starting with <li> count as order lines; the first must hold
                    // 2026001 and the second 2026003 with its new comment.
                    string[] items = File.ReadAllLines(Path.Combine(host.Dir, templates[t] + ".html")).Where(l => l.StartsWith("<li>")).ToArray();
                    Assert.Equal(2, items.Length);
                    Assert.Contains("2026001", items[0]);
                    Assert.Contains("2026003", items[1]);
                    Assert.Contains("Changed by the merchant", items[1]);
                }
            }
        }

        /// <summary>
        /// Printing the first selected set of the parcel-set list that Shown returns writes
        /// ParcelSetOrders.html with the set's name, as the grid shows it, and an order count of
        /// one.
        /// </summary>
        [Fact]
        public void PrintingAParcelSetListsTheSetWithItsOrdersCount()
        {
            using (Host host = new Host())
            {
                host.Window.Infrastructure.DesignerPaths.Temp = host.Dir;
                Click(host, 700102);
                DeliveringParcelSetCodebook sets = Shown<DeliveringParcelSetCodebook>(host);
                sets.DataGrid.Rows[0].Selected = true;
                ((ToolStripDropDownButton)Button(sets, "Print")).DropDownItems[0].PerformClick();
                string html = File.ReadAllText(Path.Combine(host.Dir, "ParcelSetOrders.html"));
                Assert.Contains("Name: " + Cell(sets, 0, "name"), html);
                Assert.Contains("Orders: 1", html);
            }
        }

        /// <summary>
        /// Exports two of three changed orders, deletes the designer database and imports into the
        /// host started in its place. The distinct comments identify each order, and the payment
        /// name, delivery name and product catalogue number check that related objects come back
        /// with the order.
        /// </summary>
        [Fact]
        public void ExportedSelectedOrdersImportIntoAFreshDatabase()
        {
            using (Host host = new Host())
            {
                host.Window.Infrastructure.DesignerPaths.Temp = host.Dir;
                foreach (string number in new[] { "2026001", "2026002", "2026005" })
                    Change(host, number, o => o.Comment = "Exported " + number);
                // The first ordered product's catalogue number is on its OrderedProductBase, and
                // the product is saved on its own after the order's Save.
                OrderedProduct item = (OrderedProduct)Change(host, "2026001", o =>
                {
                    o.SelectedPaymentMethod.NameForMerch = "Exported payment";
                    o.SelectedDeliveryMethod.NameForMerch = "Exported delivery";
                }).OrderedProducts.GetItem(0);
                item.OrderedProductBase.CatalogueNumber = "EXPORTED-1";
                item.Save(false);
                OrdersCodebook orders = Control(host).OrdersCodebook;
                // Reloaded so the grid holds the edited orders before they are selected and
                // exported.
                orders.RefreshGrid();
                Select(orders, "2026001", "2026002");
                Button(orders, "Export").PerformClick();
                host.Close();
                // With the designer database file deleted before the restart, the imported
                // comments can only come from the export.
                File.Delete(host.Settings["DesignerDatabase"]);
                host.Start();
                host.Window.Infrastructure.DesignerPaths.Temp = host.Dir;
                orders = Control(host).OrdersCodebook;
                Button(orders, "Import").PerformClick();
                Assert.Equal(5, orders.DataGrid.RowCount); // this month's; 2026004 is from November
                // The comments tell the imported orders apart; 2026005 was not exported, so its
                // changed comment must be absent.
                string[] comments = Enumerable.Range(0, 5).Select(r => Cell(orders, r, "shortremark")).ToArray();
                Assert.Contains("Exported 2026001", comments);
                Assert.Contains("Exported 2026002", comments);
                Assert.DoesNotContain("Exported 2026005", comments);
                // Making the imported order's row current loads it into the detail pane, whose
                // texts and product HTML are then checked.
                orders.DataGrid.CurrentCell = orders.DataGrid.Rows[System.Array.IndexOf(comments, "Exported 2026001")].Cells[0];
                OrderDetail detail = orders.DetailClientArea.Controls.OfType<OrderDetail>().Single();
                Assert.Contains("Exported payment", Texts(detail));
                Assert.Contains("Exported delivery", Texts(detail));
                Assert.Contains("EXPORTED-1", Field<OrderedProductsHTMLRenderer>(detail, "renderer").InnerHTML);
            }
        }
    }
}
