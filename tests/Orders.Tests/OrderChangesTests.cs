/*
 * These tests drive the order editor through its WinForms UI. Each test opens an order's editor on
 * a Host, acts through menus, buttons and dialogs, waits for the changes control to finish
 * checking, then saves and reads the order back. The order is read both from a fresh BusinessCore
 * on the shop database and from the host's own core. A modal dialog blocks the thread that opened
 * it, so OnDialog and Answer poll the open forms on a WinForms Timer, whose ticks still run inside
 * the modal message loop; they must be armed before the click that opens the dialog. The last two
 * tests exercise the property and component-group selection controls directly, without a host.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.Modules.Orders;
using Quaretix.InShop.Designer.Modules.Orders.OrderChanges;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;
using Xunit;
using static Orders.Tests.ModuleTests;

namespace Orders.Tests
{
    /// <summary>Changing an existing order's contents from the editor and committing through the shop.</summary>
    public class OrderChangesTests
    {
        /// <summary>Runs act on the first shown dialog of type T that matches, once.</summary>
        static void OnDialog<T>(Func<T, bool> match, Action<T> act) where T : Form
        {
            // Polls every 100 ms; a tick that runs before the dialog is shown finds nothing and
            // simply returns.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                // Disposing before act stops the timer, so a dialog that act opens, with its own
                // message loop, cannot make this handler fire a second time.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Answers the next modal dialogs, one result each, in turn.</summary>
        static void Answer(params DialogResult[] results)
        {
            // next indexes results in turn; last holds the form already answered, because it can
            // still be visible on the following tick before its modal loop closes.
            int next = 0;
            Form last = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && f != last);
                if (form == null) return;
                last = form;
                // Setting DialogResult on a form shown modally closes it, which is what answers
                // the dialog.
                form.DialogResult = results[next++];
                // Once every result is used the timer stops; with fewer dialogs than results it
                // keeps polling. For example, Answer(Yes, OK) answers two dialogs.
                if (next == results.Length) timer.Dispose();
            };
            timer.Start();
        }

        /// <summary>
        /// Single throws unless exactly one grid row has the document number after trimming. The
        /// editor is then looked up through the master form opened for that row's order key.
        /// </summary>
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
            // The uid is an item's UniqueID for existing items, or the change's Guid for an item
            // added in the editor (see the second test).
            Call(editor, "wbOrderedProducts_Navigating", null, new WebBrowserNavigatingEventArgs(new Uri("editorderitem:" + uid), null));
            // Raises the context menu's click directly with the named item, so no real mouse input
            // or open menu is needed.
            Call(Field<ContextMenuStrip>(editor, "ctxMenuEditItem"), "OnItemClicked", new ToolStripItemClickedEventArgs(Field<ToolStripItem>(editor, menuItem)));
        }

        static void WaitChecked(OrderChangesControl changes, int count)
        {
            // count is cumulative: each action adds one change, so the first test waits for 1,
            // then 2, then 3. IsRunning must also be false so the totals are recalculated before
            // they are asserted.
            WaitFor(() => changes.ChangesList.Count == count && !changes.IsRunning);
        }

        static string Price(OrdersCodebookEdit editor)
        {
            // Returns the displayed, currency-formatted text, so the tests compare strings.
            return Field<Control>(editor, "cePriceVAT").Text;
        }

        /// <summary>Saves the editor as the user does: Save, then Yes to the confirmation.</summary>
        static void Save(OrdersCodebookEdit editor)
        {
            // The form is taken before saving because the editor closes on commit. Answer is armed
            // first because the confirmation is modal and PerformClick returns only after it is
            // answered.
            Form form = editor.FindForm();
            Answer(DialogResult.Yes);
            Field<Button>(form, "btnSave").PerformClick();
            WaitFor(() => form.IsDisposed);
        }

        [Fact]
        public void CountRemoveAndRestoreShowRecalculatedTotalsAndCommitToShopAndEditor()
        {
            using (Host host = new Host())
            {
                OrdersCodebookEdit editor = OpenEditor(host, "2026001");
                OrderChangesControl changes = Field<OrderChangesControl>(editor, "orderChangesControl");
                // Armed before the menu click. The count dialog's first control holds a single
                // NumericUpDown, which is set to 2 before accepting.
                OnDialog<Form>(f => f.Modal, f =>
                {
                    f.Controls[0].Controls.OfType<NumericUpDown>().Single().Value = 2;
                    f.AcceptButton.PerformClick();
                });
                ItemMenu(editor, "OP_2026001_1", "tsMenuEditItemCount");
                WaitChecked(changes, 1);
                // The displayed total starts at 900.00: 4 pieces of item 1 at 150 plus item 2 at
                // 300. With 2 pieces the total becomes 2×150+300 = 600.00.
                Assert.Equal("600.00 Kč", Price(editor));
                // Arms the Yes for the confirmation that the removal shows.
                Answer(DialogResult.Yes);
                ItemMenu(editor, "OP_2026001_2", "tsMenuRemoveItem");
                WaitChecked(changes, 2);
                // Removing item 2 leaves 2×150 = 300.00. The item stays in the changed order,
                // flagged Cancelled.
                Assert.Equal("300.00 Kč", Price(editor));
                Assert.True(changes.ChangedOrder.basicParams.orderedItems.Single(i => i.UniqueID == "OP_2026001_2").Cancelled);
                Answer(DialogResult.Yes);
                ItemMenu(editor, "OP_2026001_2", "tsRestoreRemovedItem");
                WaitChecked(changes, 3);
                // Restoring brings item 2's 300 back, giving 600.00, and records a third change.
                Assert.Equal("600.00 Kč", Price(editor));
                Assert.Contains("HR-001", ((ListView)changes.Controls["lvChanges"]).Items[0].Text);
                Assert.True(changes.CanCommitChanges);

                Save(editor);
                // The fresh core shows that the commit reached the database; the host's core shows
                // that the running app was refreshed.
                foreach (BusinessCore core in new[] { new BusinessCore(host.Settings["ShopDatabase"]), host.Window.Infrastructure.BusinessCore })
                {
                    Order order = core.GetOrder("ORD_2026001");
                    Assert.Equal(new[] { 2.0, 1.0 }, order.OrderedProducts.Cast<OrderedProduct>().Select(p => p.Pieces));
                    Assert.Equal(600, order.MerchantPriceWithVAT);
                }
                OrdersCodebook orders = Control(host).OrdersCodebook;
                // The codebook grid row for the order shows the new total.
                Assert.Contains(Enumerable.Range(0, 6), r => Cell(orders, r, "documentnumber").Trim() == "2026001" && Cell(orders, r, "merchantpricevat") == "600.00 Kč");
                // The detail renderer shows the old count of 4 next to the new count of 2.
                Assert.Contains("4 ks</span> 2 ks", Field<OrderedProductsHTMLRenderer>(orders.DetailClientArea.Controls.OfType<OrderDetail>().Single(), "renderer").InnerHTML);
            }
        }

        /// <summary>Picks the product in the Products module's codebook from the add-product dialog, then waits for its configuration.</summary>
        static void SelectProduct(FormAddProductToOrder add, string catalogueNumber)
        {
            // The product picker is recognised as the form that contains a BaseCodebook. Clearing
            // the selection first leaves only the matching row selected; Single throws if the
            // catalogue number is missing or repeated.
            OnDialog<Form>(f => f.Controls.OfType<BaseCodebook>().Any(), f =>
            {
                BaseCodebook products = f.Controls.OfType<BaseCodebook>().Single();
                products.DataGrid.ClearSelection();
                products.DataGrid.Rows[Enumerable.Range(0, products.DataGrid.RowCount)
                    .Single(r => ((Product)products.GetItemFromCollection(r)).CatalogueNumber == catalogueNumber)].Selected = true;
                f.AcceptButton.PerformClick();
            });
            Field<Button>(add, "btnSelectProduct").PerformClick();
            Button configure = Field<Button>(add, "btnConfigure");
            // Loading is finished when the cursor is back to default. After that, either OK is
            // enabled for a plain product, or Configure is offered for a product that needs
            // configuration.
            WaitFor(() => add.Cursor == Cursors.Default && (Field<Button>(add, "btnOk").Enabled || configure.Visible && configure.Enabled));
        }

        [Fact]
        public void AddingAPlainProductAtAGivenPriceAndAConfiguredOneCommitsThem()
        {
            using (Host host = new Host())
            {
                OrdersCodebookEdit editor = OpenEditor(host, "2026001");
                OrderChangesControl changes = Field<OrderChangesControl>(editor, "orderChangesControl");
                // Adds 2 pieces of HR-001 at a manual price of 100 with VAT, chosen by price
                // option 1, so 900 + 2×100 gives 1,100.00.
                Action addPlain = () =>
                {
                    OnDialog<FormAddProductToOrder>(f => true, add =>
                    {
                        SelectProduct(add, "HR-001");
                        add.Count = 2;
                        Field<ComboBox>(add, "cbPriceOption").SelectedIndex = 1;
                        Field<Control>(add, "cePriceWithVat").Text = "100";
                        Field<Button>(add, "btnOk").PerformClick();
                    });
                    Field<ToolStripItem>(editor, "tsAddProduct").PerformClick();
                    WaitChecked(changes, 1);
                    Assert.Equal("1,100.00 Kč", Price(editor));
                };
                addPlain();
                // The added item has no UniqueID yet, so it is addressed by its change's Guid.
                // Removing it drops that change, so the count falls back to 0 and the total
                // returns to 900.00.
                ItemMenu(editor, changes.ChangesList[0].Guid.ToString(), "tsMenuRemoveItem");
                WaitFor(() => changes.ChangesList.Count == 0 && Price(editor) == "900.00 Kč");
                // Re-adding leaves exactly one change before the configured product is added.
                addPlain();

                bool invalidRefused = false;
                // The first OK with nothing filled in must leave the dialog open with DialogResult
                // None. The panel rows 1 to 3 are then filled before the second OK.
                OnDialog<FormConfigureProduct>(f => true, configure =>
                {
                    Button ok = Field<Button>(configure, "btnOk");
                    ok.PerformClick();
                    invalidRefused = configure.Visible && configure.DialogResult == DialogResult.None;
                    Control[] items = Field<Control>(configure, "pnlItems").Controls.Cast<Control>().ToArray();
                    Field<ComboBox>(items[1], "cbComponent").SelectedIndex = 1;
                    Field<Control>(items[2], "ceValue").Text = "180";
                    Field<ComboBox>(items[3], "cbValues").SelectedIndex = 1;
                    ok.PerformClick();
                });
                // Handlers nest here: SelectProduct arms the picker, and clicking Configure opens
                // the configure dialog armed above. OK stays disabled until the product is
                // configured.
                OnDialog<FormAddProductToOrder>(f => true, add =>
                {
                    SelectProduct(add, "ST-100");
                    Assert.False(Field<Button>(add, "btnOk").Enabled);
                    Field<Button>(add, "btnConfigure").PerformClick();
                    Field<Button>(add, "btnOk").PerformClick();
                });
                Field<ToolStripItem>(editor, "tsAddProduct").PerformClick();
                WaitChecked(changes, 2);
                Assert.True(invalidRefused);
                Assert.True(changes.CanCommitChanges);
                // The configured ST-100 adds 6,000.00 to the earlier 1,100.00.
                Assert.Equal("7,100.00 Kč", Price(editor));

                Save(editor);
                foreach (BusinessCore core in new[] { new BusinessCore(host.Settings["ShopDatabase"]), host.Window.Infrastructure.BusinessCore })
                {
                    OrderedProduct[] items = core.GetOrder("ORD_2026001").OrderedProducts.Cast<OrderedProduct>().ToArray();
                    // Order items, in order: the two original items, the added plain product, then
                    // the configured product.
                    Assert.Equal(new[] { "HR-001", "KO-010", "HR-001", "ST-100" }, items.Select(p => p.CatalogueNumber));
                    // The 100 entered with VAT is stored as a piece price of 82.64 for the 2
                    // pieces.
                    Assert.Equal(new[] { 2, 82.64 }, new[] { items[2].Pieces, items[2].PiecePrice });
                    // The configured product keeps its chosen components and decided property
                    // values in the stored order.
                    Assert.Equal(new[] { "ST-D01", "ST-N02" }, items[3].ComponentOfOrderedProducts.Select(c => c.OrderedProductBase.CatalogueNumber));
                    Assert.Equal(new[] { "180", "Vosk", "", "false" }, items[3].OrderedProductBase.DecidedProductProperties.Select(p => p.Value));
                }
            }
        }

        [Fact]
        public void ChangingDeliveryIsRefusedUntilAMethodIsChosenThenCommits()
        {
            using (Host host = new Host())
            {
                OrdersCodebookEdit editor = OpenEditor(host, "2026001");
                OrderChangesControl changes = Field<OrderChangesControl>(editor, "orderChangesControl");
                // The delivery change is recorded with no method chosen yet, so commit is not
                // allowed.
                Field<Button>(editor, "btnChangeDelivery").PerformClick();
                WaitChecked(changes, 1);
                Assert.False(changes.CanCommitChanges);
                // Yes confirms the save, and OK dismisses the dialog that follows. The editor must
                // stay open because the save is refused.
                Answer(DialogResult.Yes, DialogResult.OK);
                Field<Button>(editor.FindForm(), "btnSave").PerformClick();
                Assert.False(editor.IsDisposed);

                ComboBox deliveries = (ComboBox)changes.Controls.Find("cbDelivery", true).Single();
                // FindIndex returns -1 if no method has that UniqueID, which would clear the
                // selection.
                deliveries.SelectedIndex = deliveries.Items.Cast<MethodNameID>().ToList().FindIndex(d => d.UniqueID == "DM_PPL");
                WaitFor(() => changes.CanCommitChanges);
                // Choosing the method in the changes control also updates the editor's delivery
                // field.
                Assert.Equal("PPL kurýr", Field<Control>(editor, "leDeliveryMethod").Text);
                Save(editor);
                foreach (BusinessCore core in new[] { new BusinessCore(host.Settings["ShopDatabase"]), host.Window.Infrastructure.BusinessCore })
                    Assert.Equal("DM_PPL", core.GetOrder("ORD_2026001").SelectedDeliveryMethod.DeliveryMethodUID);
            }
        }

        [Fact]
        public void PropertyControlsRefuseAnEmptyRequiredValueAndStoreTheEnteredOneShowingItWhenReopened()
        {
            // Five selections named p; the first four are required and the fifth is not. Each has
            // one text value, whose refinement id is 7.
            PropertySelection[] selections = Enumerable.Range(0, 5).Select(i => new PropertySelection
            {
                PropertyName = "p", Required = i < 4, PossibleTextValues = new[] { new PropertyTextValue { IDProductPropertyTextValueRefinement = 7, Text = "Vosk" } }
            }).ToArray();
            NumberPropertySelectionControl number = new NumberPropertySelectionControl { PropertySelection = selections[0] };
            StringPropertySelectionControl text = new StringPropertySelectionControl { PropertySelection = selections[1] };
            StringListPropertySelectionControl list = new StringListPropertySelectionControl { PropertySelection = selections[2] };
            LogicalPropertySelectionControl logical = new LogicalPropertySelectionControl { PropertySelection = selections[3] };
            IPropertySelectionControl[] controls = { number, text, list, logical };
            // The logical control passes while empty because an unchecked box is itself a value.
            // The other three are required and empty, so they fail.
            Assert.Equal(new[] { false, false, false, true }, controls.Select(c => c.Validate()));
            // A failed validation leaves SelectedValue unset.
            Assert.Null(selections[0].SelectedValue);
            // The non-required selection passes with no input.
            Assert.True(new NumberPropertySelectionControl { PropertySelection = selections[4] }.Validate());

            Field<Control>(number, "ceValue").Text = "0";
            Field<Control>(text, "tbValue").Text = "pro Evu";
            Field<ComboBox>(list, "cbValues").SelectedIndex = 0;
            Field<CheckBox>(logical, "chkValue").Checked = true;
            Assert.All(controls, c => Assert.True(c.Validate()));
            // Values are stored typed: a double for the number, the text, the refinement id 7 for
            // the list choice, and a bool.
            Assert.Equal(new object[] { 0.0, "pro Evu", 7, true }, selections.Take(4).Select(p => p.SelectedValue));

            // Reopened, as the configure dialog does on its second opening, each control shows the stored value and keeps it.
            controls = new IPropertySelectionControl[] { new NumberPropertySelectionControl { PropertySelection = selections[0] },
                new StringPropertySelectionControl { PropertySelection = selections[1] }, new StringListPropertySelectionControl { PropertySelection = selections[2] } };
            // New controls on the same selections pass without any input, so they load the stored
            // value into their editors.
            Assert.All(controls, c => Assert.True(c.Validate()));
            Assert.Equal(new object[] { 0.0, "pro Evu", 7 }, selections.Take(3).Select(p => p.SelectedValue));
        }

        [Fact]
        public void ComponentGroupsRequireAChoiceWhenRequiredAndTakeTheAmountTheGroupAllows()
        {
            // Two possible components, each with an amount of 4.
            AssemblyComponent[] components =
            {
                new AssemblyComponent { IDComponent = 2, ProductName = "dřevo", Amount = 4 },
                new AssemblyComponent { IDComponent = 3, ProductName = "ocel", Amount = 4 }
            };
            // A required single-choice group fails while no component is chosen.
            ComponentGroupControl single = new ComponentGroupControl { Group = new ComponentGroup { Required = true, DefaultAmount = 4, PossibleComponents = components } };
            Assert.False(single.Validate());
            Field<ComboBox>(single, "cbComponent").SelectedIndex = 1;
            Assert.True(single.Validate());
            // Combo index 1 yields the component with IDComponent 3. Its count is the group's
            // DefaultAmount, 4.
            Assert.Equal(new[] { 3 }, single.Group.SelectedComponents.Select(c => c.IDComponent));
            Assert.Equal(4, single.Group.SelectedComponents[0].Count);

            // A group that is not required passes with nothing chosen.
            Assert.True(new ComponentGroupControl { Group = new ComponentGroup { PossibleComponents = components } }.Validate());

            // A required group that allows several parts and a non-default amount.
            ComponentGroupControl more = new ComponentGroupControl
            {
                Group = new ComponentGroup { Required = true, CanChooseMoreParts = true, CanChooseDifferentAmountThanDefault = true, DefaultAmount = 2, PossibleComponents = components }
            };
            Assert.False(more.Validate());
            CheckedListBox list = Field<CheckedListBox>(more, "chkListComponents");
            list.SetItemChecked(0, true);
            list.SetItemChecked(1, true);
            // The amount of 6 replaces the DefaultAmount of 2 for every checked component.
            Field<NumericUpDown>(more, "numAmount").Value = 6;
            Assert.True(more.Validate());
            Assert.Equal(new[] { 6.0, 6.0 }, more.Group.SelectedComponents.Select(c => c.Count));
        }
    }
}
