/*
 * Drives the order editor through the real UI of a running Host. Open selects a grid row and
 * clicks a toolbar item. The editor's private controls are then read by reflection through Field,
 * and buttons are found by their caption anywhere in the control tree. A modal confirmation dialog
 * blocks the test thread inside PerformClick, so Answer must be called before the click that
 * raises it. Answer's timer then clicks the queued buttons from the message loop and records what
 * each dialog said. Dispose disposes every form still open after a test except host windows, so
 * editors and account lists do not outlive it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Modules;
using Quaretix.InShop.Designer.Modules.Orders;
using Xunit;
using static Orders.Tests.ModuleTests;

namespace Orders.Tests
{
    /// <summary>The order editor in its MasterEditForm, opened from the orders list as the user opens it.</summary>
    public class EditorTests : IDisposable
    {
        /// <summary>Forms a test left open (the editor, an account's orders) go with it.</summary>
        public void Dispose()
        {
            // ToList copies the open forms first, because disposing a form removes it from
            // Application.OpenForms and that collection cannot change while it is enumerated.
            // HostWindow forms are skipped because Host closes its own window.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is DesignerHost.HostWindow)).ToList())
                form.Dispose();
        }

        static MasterEditForm Open(OrdersCodebook orders, int row)
        {
            // Making the row current picks the order that toolbar item 1 opens.
            orders.DataGrid.CurrentCell = orders.DataGrid.Rows[row].Cells[0];
            orders.ToolStrip.Items[1].PerformClick();
            // PerformClick must return before this lookup, so the editor is shown modelessly.
            // Single makes the test fail if no editor, or more than one editor, is bound to this
            // list.
            return Application.OpenForms.OfType<MasterEditForm>().Single(f => f.Codebook == orders);
        }

        static T Field<T>(MasterEditForm form, string name)
        {
            // Reads a private instance field of the OrdersCodebookEdit hosted in the form. A
            // misspelled name makes GetField return null, so GetValue throws
            // NullReferenceException, and a wrong T throws InvalidCastException.
            return (T)typeof(OrdersCodebookEdit).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form.ClientUserControl);
        }

        static Button Button(Control parent, string text)
        {
            // First throws if no button at any depth has exactly this text, so a changed caption
            // breaks every lookup that uses it.
            return Nested(parent).OfType<Button>().First(b => b.Text == text);
        }

        static IEnumerable<Control> Nested(Control c)
        {
            // Depth-first and lazy: each child is followed by all of its descendants, so controls
            // at any depth are yielded once the caller enumerates.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Nested(x)));
        }

        /// <summary>Answers the next modal dialogs with these buttons; the returned list gets each dialog's text.</summary>
        static List<string> Answer(params string[] buttons)
        {
            // Gets one entry per answered dialog, so its count shows how many dialogs appeared.
            List<string> asked = new List<string>();
            Queue<string> answers = new Queue<string>(buttons);
            // A Windows Forms timer ticks on the UI thread's message loop, which keeps running
            // while a modal dialog is open. The handler can therefore click into the dialog the
            // test thread is waiting on, polling every 50 ms.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // On ticks with no modal form open, nothing happens and polling continues.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // The title and the first label found depth-first are joined with a colon, which
                // is the exact text the tests compare. A dialog without a Label would throw here,
                // inside the tick.
                asked.Add(dialog.Text + ": " + Nested(dialog).OfType<Label>().First().Text);
                // Answers are used in the order given, one per dialog.
                Button(dialog, answers.Dequeue()).PerformClick();
                // After the last answer the timer stops, so any later dialog needs another Answer
                // call.
                if (answers.Count == 0) timer.Stop();
            };
            timer.Start();
            // The list is returned empty and fills in during the click, so callers read it only
            // after the click that raised the dialogs has returned.
            return asked;
        }

        [Fact]
        public void EditShowsTheOrderAndStepsThroughTheList()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                // Opening at row 1 and pressing > once per pass walks the editor through every
                // later row, in the same order as the grid.
                MasterEditForm form = Open(orders, 1);
                for (int row = 1; row < orders.DataGrid.RowCount; row++)
                {
                    // The expected order comes from the list's collection at the same index, so
                    // the editor's > must step exactly one row at a time.
                    Order order = (Order)orders.GetItemFromCollection(row);
                    string texts = Texts(form);
                    Assert.StartsWith(order.DocumentNumber, form.Text);
                    Assert.Contains(order.Comment, texts);
                    Assert.Contains(order.DeliveryAddress.Street, texts);
                    Assert.Equal(order.OrderState, Field<ComboBox>(form, "cbStatus").SelectedItem);
                    Assert.Equal(order.CreatedOn, Field<AVLabeledDateTimePicker>(form, "dtpCreatedOn").Value);
                    // The delivery method name and shipping code are checked as a pair, and a null
                    // ShippingCode must appear as empty text.
                    if (order.SelectedDeliveryMethod != null)
                        Assert.Equal(new[] { order.SelectedDeliveryMethod.NameForMerch, order.ShippingCode ?? "" },
                            new[] { Field<Control>(form, "leDeliveryMethod").Text, Field<Control>(form, "lShippingCode").Text });
                    if (order.SelectedPaymentMethod != null) Assert.Contains(order.SelectedPaymentMethod.NameForMerch, texts);
                    string html = Field<OrderedProductsHTMLRenderer>(form, "_renderer").InnerHTML;
                    // Every ordered product must appear, by catalogue number, in the HTML the
                    // editor rendered.
                    Assert.All(order.OrderedProducts.Cast<OrderedProduct>(), p => Assert.Contains(p.CatalogueNumber, html));
                    Button(form, ">").PerformClick();
                }
                // The last > in the loop is pressed on the last row. If it stayed there, one <
                // lands on the second-last row. With 6 rows, for example, the loop ends on row 5
                // and < shows row 4, which is what the next assertion expects.
                Button(form, "<").PerformClick();
                Assert.StartsWith(((Order)orders.GetItemFromCollection(orders.DataGrid.RowCount - 2)).DocumentNumber, form.Text);
                // Opening the order the editor already shows returns the same form instead of a
                // second editor.
                Assert.Same(form, Open(orders, orders.DataGrid.RowCount - 2));
            }
        }

        [Fact]
        public void ChangesAreSavedShownInTheListAndKeptAfterARestart()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                MasterEditForm form = Open(orders, 0);
                Order order = (Order)orders.GetItemFromCollection(0);
                // The stored version lets the test check that closing an unchanged editor writes
                // nothing.
                int version = order.ISObject.Version;
                // Save stays disabled until something is edited.
                Assert.False(Button(form, "Save").Enabled);
                form.Close();
                Assert.Equal(version, host.Window.Infrastructure.BusinessCore.GetOrder(order.UniqueID).ISObject.Version);

                form = Open(orders, 0);
                // The combo holds states as boxed shorts, and a boxed int would not equal a boxed
                // short, so the value is cast to short.
                Field<ComboBox>(form, "cbStatus").SelectedItem = (short)EnumOrderState.ACCEPTED;
                Field<ComboBox>(form, "cbPaymentState").SelectedItem = EnumPaymentState.PaymentAccepted;
                DateTime created = order.CreatedOn.AddHours(-1);
                Field<AVLabeledDateTimePicker>(form, "dtpCreatedOn").Value = created;
                // The street box lives inside the address control, so it is found by name among
                // that control's descendants.
                Control street = Nested(Field<OrderAddressEditControl>(form, "oaecDeliveryAddress")).Single(c => c.Name == "avleContactStreet");
                street.Text = "Zahradní";
                Control code = Field<Control>(form, "lShippingCode");
                // Focus moves to each box before its Text is set, and to Save before the click,
                // the way typing and clicking move it.
                code.Focus();
                code.Text = "DR5550001CZ";
                // The comment box is on another tab, which is selected first.
                Field<TabControl>(form, "tabControl1").SelectedTab = Field<TabPage>(form, "tpComment");
                TextBox comment = Field<TextBox>(form, "tbComment");
                comment.Focus();
                comment.Text = "Zvonit dvakrát.";
                Button save = Button(form, "Save");
                save.Focus();
                // Saving raises one confirmation, answered Yes. Afterwards the editor is disposed,
                // as the next assertions check.
                List<string> asked = Answer("Yes");
                save.PerformClick();
                Assert.Equal(new[] { "69: 68" }, asked);
                Assert.True(form.IsDisposed);
                // The edited order's row is found again by document number instead of by the index
                // it was opened from.
                int row = Enumerable.Range(0, orders.DataGrid.RowCount).Single(r => Cell(orders, r, "documentnumber").Trim() == order.DocumentNumber);
                // Another sample order supplies the state text the list shows; the edited row must
                // now show the same text, so no label text is hard-coded.
                int accepted = Enumerable.Range(0, orders.DataGrid.RowCount).Single(r => Cell(orders, r, "documentnumber").Trim() == "2026002");
                Assert.Equal(Cell(orders, accepted, "orderstate"), Cell(orders, row, "orderstate"));
                // Restarting reloads everything from the database, so the following checks read
                // what was stored, not objects in memory.
                host.Close();
                host.Start();
                Order saved = host.Window.Infrastructure.BusinessCore.GetOrder(order.UniqueID);
                Assert.Equal("Zvonit dvakrát.", saved.Comment);
                Assert.Equal((short)EnumOrderState.ACCEPTED, saved.OrderState);
                Assert.Equal(created, saved.CreatedOn);
                Assert.Equal("Zahradní", saved.DeliveryAddress.Street);
                Assert.Equal("DR5550001CZ", saved.SelectedDeliveryMethod.ShippingCode);
                Assert.Equal((short)EnumPaymentState.PaymentAccepted, saved.SelectedPaymentMethod.PaymentState);
                // Only the delivery address and shipping code changes are logged, in that order.
                // The state, payment, date and comment changes add no entry.
                Assert.Equal(new[] { "DeliveryAddress", "ShippingCode" }, saved.ContentChangeLog.Select(r => r.Name));
                Assert.Contains("Zahradní", saved.ContentChangeLog[0].Value);
            }
        }

        [Fact]
        public void SavingOverAChangeMadeElsewhereAsksBeforeOverwriting()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                MasterEditForm form = Open(orders, 2);
                Order order = (Order)orders.GetItemFromCollection(2);
                // Each call saves a different comment through a second copy of the order, so the
                // stored order differs from the editor's copy. It then edits the comment in the
                // open editor and presses Save, with the answers queued before the click.
                Func<string[], List<string>> saveOverChangeElsewhere = answers =>
                {
                    Order elsewhere = host.Window.Infrastructure.BusinessCore.GetOrder(order.UniqueID);
                    elsewhere.Comment = "Změna odjinud";
                    elsewhere.Save(true);
                    Field<TabControl>(form, "tabControl1").SelectedTab = Field<TabPage>(form, "tpComment");
                    Field<TextBox>(form, "tbComment").Focus();
                    Field<TextBox>(form, "tbComment").Text = "Změna v editoru";
                    List<string> asked = Answer(answers);
                    Button(form, "Save").Focus();
                    Button(form, "Save").PerformClick();
                    return asked;
                };
                // On the first round, Yes answers the confirmation and No refuses the overwrite.
                // The editor stays open, and tbComment2 shows the comment saved elsewhere.
                Assert.Equal(new[] { "69: 68", "204: 205" }, saveOverChangeElsewhere(new[] { "Yes", "No" }));
                Assert.Equal("Změna odjinud", Field<TextBox>(form, "tbComment2").Text);
                // On the second round the same overwrite question comes second, and Yes lets the
                // editor's comment replace the stored one and closes the editor.
                Assert.Equal("204: 205", saveOverChangeElsewhere(new[] { "Yes", "Yes", "Yes" })[1]);
                Assert.True(form.IsDisposed);
                Assert.Equal("Změna v editoru", host.Window.Infrastructure.BusinessCore.GetOrder(order.UniqueID).Comment);
            }
        }

        [Fact]
        public void WithoutTheRightToChangeOrdersTheEditorOnlyShows()
        {
            using (Host host = new Host())
            {
                // Start builds a new HostWindow from Settings, so a restart applies the empty
                // rights list.
                host.Settings["GrantedRights"] = "";
                host.Close();
                host.Start();
                OrdersCodebook orders = Control(host).OrdersCodebook;
                // Without rights the list still loads and shows states.
                Assert.NotEmpty(Cell(orders, 0, "orderstate"));
                MasterEditForm form = Open(orders, 0);
                Assert.StartsWith(((Order)orders.GetItemFromCollection(0)).DocumentNumber, form.Text);
                Assert.False(Field<ComboBox>(form, "cbStatus").Enabled);
                Assert.True(Field<TextBox>(form, "tbComment").ReadOnly);
                Assert.True(Nested(Field<OrderAddressEditControl>(form, "oaecDeliveryAddress")).OfType<TextBox>().Single(c => c.Name == "avleContactStreet").ReadOnly);
                // Ticking a box in the read-only editor must neither enable Save nor mark the data
                // changed.
                Field<CheckBox>(form, "cbAccounted").Checked = true;
                Assert.False(Button(form, "Save").Enabled);
                Assert.False(((OrdersCodebookEdit)form.ClientUserControl).IsDataChanged);
            }
        }

        [Fact]
        public void GoToAccountListsTheOrdersOfThatAccount()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                int row = Enumerable.Range(0, orders.DataGrid.RowCount).Single(r => Cell(orders, r, "documentnumber").Trim() == "2026003");
                MasterEditForm form = Open(orders, row);
                // LinkLabel has no public way to raise a click, so its protected OnLinkClicked is
                // invoked by reflection, with event args carrying a null link.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Field<LinkLabel>(form, "lbGoToAccount"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
                // The account's orders open in a form of their own, and Single fails if no such
                // list or several are open.
                AccountOrders accountOrders = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<AccountOrders>()).Single();
                Assert.Equal("2405", accountOrders.FindForm().Text);
                // The expected numbers are sorted and the grid's numbers are compared sorted, so
                // grid order does not matter.
                Assert.Equal(new[] { "2026003", "2026006" }, Enumerable.Range(0, accountOrders.DataGrid.RowCount).Select(r => Cell(accountOrders, r, "documentnumber").Trim()).OrderBy(n => n));
            }
        }

        [Fact]
        public void LeavingAChangedOrderAsksWhetherToSaveIt()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                MasterEditForm form = Open(orders, 0);
                Order first = (Order)orders.GetItemFromCollection(0), second = (Order)orders.GetItemFromCollection(1);
                // Ticking Accounted marks the editor's data as changed.
                Field<CheckBox>(form, "cbAccounted").Checked = true;
                List<string> asked = Answer("Yes");
                // Moving to the next order with unsaved changes asks once, and Yes stores the
                // first order before the editor moves on.
                Button(form, ">").PerformClick();
                Assert.Equal(new[] { "69: 68" }, asked);
                Assert.StartsWith(second.DocumentNumber, form.Text);
                Assert.True(host.Window.Infrastructure.BusinessCore.GetOrder(first.UniqueID).Accounted);
                Field<CheckBox>(form, "cbAccounted").Checked = true;
                // Answering No still moves on, and the change is dropped from the editor, from the
                // order in memory and from the database.
                asked = Answer("No");
                Button(form, ">").PerformClick();
                Assert.Equal(new[] { "69: 68" }, asked);
                Assert.False(((OrdersCodebookEdit)form.ClientUserControl).IsDataChanged);
                Assert.False(second.Accounted);
                Assert.False(host.Window.Infrastructure.BusinessCore.GetOrder(second.UniqueID).Accounted);
            }
        }

        [Fact]
        public void AProductLinkOpensTheProductList()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                MasterEditForm form = Open(orders, 0);
                string html = Field<OrderedProductsHTMLRenderer>(form, "_renderer").InnerHTML;
                // Takes the first href with the agend: scheme from the rendered HTML. If nothing
                // matches, the group value is empty and new Uri throws.
                string link = System.Text.RegularExpressions.Regex.Match(html, "href=\"(agend:[^\"]*)\"").Groups[1].Value;
                WebBrowser browser = Field<WebBrowser>(form, "wbOrderedProducts");
                // The protected OnNavigating is invoked by reflection, as the browser would when a
                // link is followed, so the editor's Navigating handling runs without a real
                // navigation.
                typeof(WebBrowser).GetMethod("OnNavigating", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(browser, new object[] { new WebBrowserNavigatingEventArgs(new Uri(link), "") });
                ProductsCodebookForSelection products = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<ProductsCodebookForSelection>()).Single();
                // The selection list opens with the linked product's row already selected.
                Assert.Equal("HR-001", ((Product)products.GetItemFromCollection(products.DataGrid.SelectedRows[0].Index)).CatalogueNumber);
            }
        }
    }
}
