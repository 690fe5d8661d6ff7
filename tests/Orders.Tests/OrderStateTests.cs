/*
 * Drives the orders list of a running host through its toolbar, context menu, Space key and state
 * settings dialog, and checks the resulting order states in the grid, in the business objects and
 * after a restart. The helpers find a row by its trimmed document number, select rows and reach
 * the set-state drop-down. Answer stands in for the user at a modal question, and Space stands in
 * for the key press. Each test builds its own Host and takes the orders list from Control(host),
 * and fetches the list again after a restart.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Modules.Orders;
using Xunit;
using static Orders.Tests.ModuleTests;

namespace Orders.Tests
{
    /// <summary>Changing the state of the selected orders in the orders list, and the states the user defines.</summary>
    public class OrderStateTests
    {
        /// <summary>
        /// Returns the index of the grid row whose trimmed documentnumber cell equals number.
        /// Single throws when no row or several rows match, so a test fails at once on a missing or
        /// duplicated order.
        /// </summary>
        static int Row(OrdersCodebook orders, string number)
        {
            return Enumerable.Range(0, orders.DataGrid.RowCount).Single(r => Cell(orders, r, "documentnumber").Trim() == number);
        }

        /// <summary>
        /// Casts the item the codebook returns for that row index; an item of another type would
        /// throw InvalidCastException.
        /// </summary>
        static Order Item(OrdersCodebook orders, string number)
        {
            return (Order)orders.GetItemFromCollection(Row(orders, number));
        }

        /// <summary>
        /// Clearing first means only the given orders end up selected, whatever was selected
        /// before.
        /// </summary>
        static void Select(OrdersCodebook orders, params string[] numbers)
        {
            orders.DataGrid.ClearSelection();
            foreach (string n in numbers)
                orders.DataGrid.Rows[Row(orders, n)].Selected = true;
        }

        /// <summary>
        /// Returns the items of the toolbar's btnSetState drop-down. Tests pick a state by the
        /// short stored in an item's Tag, so Equals must be given a boxed short: a boxed int 21
        /// never equals a boxed short 21.
        /// </summary>
        static ToolStripItem[] SetStateItems(OrdersCodebook orders)
        {
            return ((ToolStripDropDownButton)orders.ToolStrip.Items["btnSetState"]).DropDownItems.Cast<ToolStripItem>().ToArray();
        }

        /// <summary>Runs the action and answers the first modal dialog it shows; returns the dialog's texts, null when none came.</summary>
        static string Answer(DialogResult result, Action action, Action<Form> edit = null)
        {
            // Stays null when the action returns without any modal form appearing, which the tests
            // use to prove that no question was asked.
            string text = null;
            // A Windows Forms timer ticks on the UI thread, and ShowDialog keeps pumping messages
            // in its modal loop, so Tick runs while action is still blocked inside the dialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Polls every 50 ms for the first modal form; ticks that come before the dialog
                // opens just return.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // Stopped before answering, so only the first dialog is answered and its text is
                // not overwritten by a later one.
                timer.Stop();
                text = Texts(dialog);
                // edit must run before DialogResult is set, because setting DialogResult on a
                // modal form closes it.
                if (edit != null) edit(dialog);
                dialog.DialogResult = result;
            };
            timer.Start();
            action();
            // Disposing also stops a timer that never found a dialog, so it cannot answer one
            // opened later by another call.
            timer.Dispose();
            return text;
        }

        /// <summary>
        /// OnKeyUp is protected, so reflection calls it on the grid with Space combined with the
        /// modifiers; Keys.Shift gives Shift+Space.
        /// </summary>
        static void Space(OrdersCodebook orders, Keys modifiers = Keys.None)
        {
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(orders.DataGrid, new object[] { new KeyEventArgs(Keys.Space | modifiers) });
        }

        /// <summary>
        /// Both the toolbar drop-down and the context menu's set-state submenu change the selected
        /// orders. Answering Cancel returns null here, which proves the change asked no question.
        /// The restart checks that the states and stamped dates were stored, not only shown in the
        /// grid.
        /// </summary>
        [Fact]
        public void SetStateMenusChangeTheSelectedOrdersStampTheirDatesAndKeepThemAfterARestart()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                Select(orders, "2026001", "2026005");
                Assert.Null(Answer(DialogResult.Cancel, () => SetStateItems(orders).Single(i => Equals(i.Tag, (short)EnumOrderState.ACCEPTED)).PerformClick()));
                Assert.Equal("1317", Cell(orders, Row(orders, "2026001"), "orderstate"));
                Assert.Equal("1317", Cell(orders, Row(orders, "2026005"), "orderstate"));
                // Accepting stamps AcceptedOn with the current time; the one-minute window keeps
                // the check independent of how long the test took.
                Assert.InRange(Item(orders, "2026001").AcceptedOn, DateTime.Now.AddMinutes(-1), DateTime.Now);

                Select(orders, "2026002");
                ToolStripMenuItem contextItem = orders.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "BUTTON_SET_STATE");
                contextItem.DropDownItems.Cast<ToolStripItem>().Single(i => Equals(i.Tag, (short)21)).PerformClick();
                Assert.Equal("Předáno k fakturaci", Cell(orders, Row(orders, "2026002"), "orderstate"));

                host.Close();
                host.Start();
                // The list is fetched again after the restart, and the checks read items rather
                // than cells.
                orders = Control(host).OrdersCodebook;
                Assert.Equal((short)EnumOrderState.ACCEPTED, Item(orders, "2026001").OrderState);
                // Moving to state 21 is expected to stamp ExecutedOn, checked here after the
                // reload.
                Assert.Equal(21, Item(orders, "2026002").OrderState);
                Assert.InRange(Item(orders, "2026002").ExecutedOn, DateTime.Now.AddMinutes(-1), DateTime.Now);
            }
        }

        /// <summary>
        /// After a state change, the list keeps the same five orders, and the changed order stays
        /// both selected and current.
        /// </summary>
        [Fact]
        public void AStateChangeKeepsTheListsPeriodAndTheSelectedOrder()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                Select(orders, "2026002");
                SetStateItems(orders).Single(i => Equals(i.Tag, (short)21)).PerformClick();
                // The numbers are sorted before comparing, so the check holds whatever order the
                // grid shows its rows in.
                Assert.Equal(new[] { "2026001", "2026002", "2026003", "2026005", "2026006" },
                    Enumerable.Range(0, orders.DataGrid.RowCount).Select(r => Cell(orders, r, "documentnumber").Trim()).OrderBy(n => n));
                Assert.Equal("2026002", Cell(orders, orders.DataGrid.SelectedRows[0].Index, "documentnumber").Trim());
                Assert.Equal("2026002", Cell(orders, orders.DataGrid.CurrentRow.Index, "documentnumber").Trim());
            }
        }

        /// <summary>
        /// A refused move to state 20 shows one message box that names the header and each allowed
        /// state, and the order keeps state 20 and its seeded DateStateChanged.
        /// </summary>
        [Fact]
        public void AForbiddenChangeNamesTheAllowedStatesAndLeavesTheOrder()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                Select(orders, "2026006");
                string message = Answer(DialogResult.OK, () => SetStateItems(orders).Single(i => Equals(i.Tag, (short)20)).PerformClick());
                Assert.Contains("ORDER_UPDATENOTPOSSIBLE_MANY_HEADER", message);
                // Splitting on the allowed-state key yields one piece more than its occurrences,
                // so subtracting one counts them. For example, three occurrences give four pieces.
                // One occurrence is expected for every custom state but one.
                Assert.Equal(orders.CustomOrderStates.Count - 1, message.Split(new[] { "ORDER_UPDATENOTPOSSIBLE_MANY_AVALIABLE" }, StringSplitOptions.None).Length - 1);
                Assert.Equal(20, Item(orders, "2026006").OrderState);
                Assert.Equal(new DateTime(2026, 12, 9, 8, 30, 0), Item(orders, "2026006").DateStateChanged);
            }
        }

        /// <summary>
        /// Space moves the selected orders one state forward and Shift+Space moves them one state
        /// back. The first press asks a question; the Yes answer is then remembered, so later
        /// presses ask nothing.
        /// </summary>
        [Fact]
        public void SpaceAsksOnceThenMovesTheSelectedOrdersToTheNextState()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                Select(orders, "2026002", "2026001");
                // The state of the first selected row; both orders are later compared with first
                // plus one, so both must start from it.
                int first = ((Order)orders.GetItemFromCollection(orders.DataGrid.SelectedRows[0].Index)).OrderState;
                Assert.Contains("CHANGE_ORDERSTATE_BY_SPACE", Answer(DialogResult.Yes, () => Space(orders)));
                Assert.Equal(first + 1, Item(orders, "2026002").OrderState);
                Assert.Equal(first + 1, Item(orders, "2026001").OrderState);
                Select(orders, "2026002", "2026001");
                // Cancel is never used here: null proves no question was shown, and the orders
                // move on to first+2.
                Assert.Null(Answer(DialogResult.Cancel, () => Space(orders)));
                Assert.Equal(first + 2, Item(orders, "2026002").OrderState);
                Select(orders, "2026001");
                // From first+2, Shift+Space moves the order back one state, to first+1.
                Space(orders, Keys.Shift);
                Assert.Equal(first + 1, Item(orders, "2026001").OrderState);
                // The remembered answer is stored in SQLConfig under a key built from the machine
                // name and the user name.
                Assert.True(host.Window.Infrastructure.SQLConfig.ReadBoolean("Modules.Orders.OrdersCodebook",
                    "ChangeOrderStateBySpace." + Environment.MachineName + "." + Environment.UserName));
            }
        }

        /// <summary>
        /// Cancel leaves the question unanswered, so it comes again. No is remembered, so the third
        /// press asks nothing (null) and, as a No, moves nothing, leaving the order at ACCEPTED.
        /// </summary>
        [Fact]
        public void SpaceAnsweredNoChangesNothingAndCancelAsksAgain()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                Select(orders, "2026002");
                Assert.NotNull(Answer(DialogResult.Cancel, () => Space(orders)));
                Assert.NotNull(Answer(DialogResult.No, () => Space(orders)));
                Assert.Null(Answer(DialogResult.Yes, () => Space(orders)));
                Assert.Equal((short)EnumOrderState.ACCEPTED, Item(orders, "2026002").OrderState);
            }
        }

        /// <summary>
        /// A state added in the settings dialog gets its own entry in the set-state menu and in the
        /// state filter, shows its name in the list, and colours its row.
        /// </summary>
        [Fact]
        public void AStateDefinedInTheSettingsShowsInTheMenusTheFilterAndTheListWithItsColour()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                // The list starts filtered to ACCEPTED; the row added below also names ACCEPTED.
                host.Window.Module.InvokeMethod("DoAction", "setstatefilter:ACCEPTED");
                // The last set-state item opens the settings dialog. edit adds a row to its single
                // grid with tag 22, ACCEPTED, the name and the colour, and OK confirms it.
                Answer(DialogResult.OK, () => SetStateItems(orders).Last().PerformClick(),
                    settings => settings.Controls.OfType<DataGridView>().Single().Rows.Add((short)22, (short)EnumOrderState.ACCEPTED, "Zkontrolováno", "#FF8000"));

                ToolStripDropDownButton filter = (ToolStripDropDownButton)orders.FilterToolbarControl.ToolBar.Items["btnSelectState"];
                Select(orders, "2026002");
                SetStateItems(orders).Single(i => i.Text == "Zkontrolováno").PerformClick();
                // Choosing the new state in the filter leaves only the order just moved to it.
                filter.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Zkontrolováno").PerformClick();
                Assert.Equal(1, orders.DataGrid.RowCount);
                Assert.Equal("Zkontrolováno", Cell(orders, 0, "orderstate"));

                // The selection is cleared so the row is drawn in its own colour, not in the
                // selection highlight.
                orders.DataGrid.ClearSelection();
                using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(orders.DataGrid.Width, orders.DataGrid.Height))
                {
                    orders.DataGrid.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, shot.Width, shot.Height));
                    // The pixel three pixels inside the bottom-right corner of the createon cell
                    // stays clear of the grid lines and the text. It must match #FF8000 from the
                    // settings, that is (255, 128, 0).
                    System.Drawing.Rectangle cell = orders.DataGrid.GetCellDisplayRectangle(orders.DataGrid.Columns["createon"].Index, 0, true);
                    Assert.Equal(System.Drawing.Color.FromArgb(0xFF, 0x80, 0x00).ToArgb(), shot.GetPixel(cell.Right - 3, cell.Bottom - 3).ToArgb());
                }
            }
        }

        /// <summary>
        /// For every EnumOrderState value, the list's private GetOrderStatusText, the detail's
        /// private GetOrderStatusText and the editor's public static one must give the same text.
        /// GetMethod is given the parameter type so that it picks the EnumOrderState overload.
        /// </summary>
        [Fact]
        public void TheListTheDetailAndTheEditorNameEachBuiltInStateAlike()
        {
            using (Host host = new Host())
            {
                OrdersCodebook orders = Control(host).OrdersCodebook;
                OrderDetail detail = orders.DetailClientArea.Controls.OfType<OrderDetail>().Single();
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                MethodInfo listText = typeof(OrdersCodebook).GetMethod("GetOrderStatusText", flags, null, new[] { typeof(EnumOrderState) }, null);
                MethodInfo detailText = typeof(OrderDetail).GetMethod("GetOrderStatusText", flags, null, new[] { typeof(EnumOrderState) }, null);
                foreach (EnumOrderState state in Enum.GetValues(typeof(EnumOrderState)))
                {
                    string text = (string)listText.Invoke(orders, new object[] { state });
                    Assert.Equal(text, (string)detailText.Invoke(detail, new object[] { state }));
                    Assert.Equal(text, OrdersCodebookEdit.GetOrderStatusText(state));
                }
            }
        }
    }
}
