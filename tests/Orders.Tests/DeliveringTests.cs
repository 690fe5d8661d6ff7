/*
 * Drives the delivering-parcel and parcel-set agendas, the order editor's parcel commands and the
 * packing layout form in a Host for each test, and parses packing JSON into FoldedParcel directly.
 * Run answers modal dialogs from a timer while an action runs, and returns their texts in the
 * order answered, so tests can check the messages a command shows. Row and Select map unique IDs
 * to grid rows, and All walks nested controls. Dispose closes the forms left open after each test,
 * since they live outside the host window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.BusinessLayer.ParcelServices;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.Modules.Orders;
using Quaretix.InShop.Designer.Modules.Orders.Delivering;
using Xunit;
using static Orders.Tests.ModuleTests;

namespace Orders.Tests
{
    /// <summary>The delivering-parcels and parcel-sets agendas, the carriers' actions, labels and the packing layout.</summary>
    public class DeliveringTests : IDisposable
    {
        /// <summary>The edit forms and the packing layout are not owned by the host window.</summary>
        public void Dispose()
        {
            // The list is copied first because disposing a form removes it from OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        /// <summary>
        /// Runs action and pumps until count modal dialogs were recorded (their texts) and closed with what answer
        /// gives (Yes by default; None: look again later).
        /// </summary>
        static List<string> Run(Action action, int count, Func<Form, DialogResult> answer = null)
        {
            List<string> dialogs = new List<string>();
            // Answered forms are remembered, since a form whose DialogResult was just set may
            // still be open on the next tick and must not be recorded twice.
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only visible modal forms are taken; ToList lets the handler close forms while
                // iterating.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !answered.Contains(f)).ToList())
                {
                    DialogResult r = answer == null ? DialogResult.Yes : answer(f);
                    // None leaves the form unanswered, so it is looked at again on a later tick,
                    // for example until its contents have loaded.
                    if (r == DialogResult.None)
                        continue;
                    answered.Add(f);
                    dialogs.Add(Texts(f));
                    // Setting DialogResult on a modal form ends its ShowDialog with that result.
                    f.DialogResult = r;
                }
            };
            timer.Start();
            try
            {
                // The action may itself block inside ShowDialog; the timer keeps ticking in that
                // dialog's message loop.
                action();
                // Waits until at least count dialogs were answered; further dialogs are still
                // recorded.
                WaitFor(() => dialogs.Count >= count);
            }
            finally
            {
                // Disposed even when the action or the wait throws, so no handler outlives the
                // test.
                timer.Dispose();
            }
            return dialogs;
        }

        static DeliveringParcel Parcel(Host host, string uid)
        {
            // Loads the stored parcel by unique ID, so its values are what was saved rather than
            // what a grid shows.
            return host.Window.Infrastructure.BusinessCore.Get<DeliveringParcel>(uid);
        }

        static DeliveringParcelCodebook Parcels(Host host)
        {
            // Opens the parcels agenda with command id 700101.
            Click(host, 700101);
            return Shown<DeliveringParcelCodebook>(host);
        }

        static int Row(BaseCodebook codebook, string uid)
        {
            // Single throws when the ID is not in the grid or appears in more than one row.
            return Enumerable.Range(0, codebook.DataGrid.RowCount).Single(r => codebook.GetItemFromCollection(r).UniqueID == uid);
        }

        static void Select(BaseCodebook codebook, params string[] uids)
        {
            // Clearing first leaves only the listed rows selected, so multi-row commands act on
            // exactly those.
            codebook.DataGrid.ClearSelection();
            foreach (string uid in uids)
                codebook.DataGrid.Rows[Row(codebook, uid)].Selected = true;
        }

        [Fact]
        public void ParcelsAgendaKeepsOnlyInvalidAndWarnsWithoutAParcelService()
        {
            using (Host host = new Host())
            {
                DeliveringParcelCodebook parcels = Parcels(host);
                // The only-invalid toggle leaves DP_2026002_1 and DP_2026002_2.
                Field<ToolStripButton>(parcels, "tsBtnOnlyInvalid").PerformClick();
                Assert.Equal(new[] { "DP_2026002_1", "DP_2026002_2" }, Enumerable.Range(0, parcels.DataGrid.RowCount).Select(r => parcels.GetItemFromCollection(r).UniqueID));
                host.Close();
                host.Start();
                parcels = Parcels(host);
                // After a restart, the toggle is expected to still be on, with the same two rows.
                Assert.True(parcels.ShowOnlyUnprepared);
                Assert.Equal(2, parcels.DataGrid.RowCount);

                ParcelService service = host.Window.Infrastructure.BusinessCore.Get<ParcelService>("PS_BALIKOBOT");
                // Disabling PS_BALIKOBOT and reopening the agenda is expected to show a warning
                // with a button to its settings.
                service.IsEnabled = false;
                service.Save();
                // Command 700100 is clicked before the parcels agenda is opened again.
                Click(host, 700100);
                parcels = Parcels(host);
                Assert.Contains("warningNoParcelServiceActive", Texts(parcels));
                All<Button>(parcels).Single(b => b.Text == "btnGoToBalikobotSetting").PerformClick();
            }
        }

        static IEnumerable<T> All<T>(Control c)
        {
            // Depth-first: T controls inside each child come before c's own direct T children, and
            // c itself is never included.
            return c.Controls.Cast<Control>().SelectMany(All<T>).Concat(c.Controls.OfType<T>());
        }

        [Fact]
        public void EditedParcelIsSavedWithItsSiblingsAndSentAgain()
        {
            using (Host host = new Host())
            {
                DeliveringParcelCodebook parcels = Parcels(host);
                parcels.EditItem(Row(parcels, "DP_2026002_2"));
                MasterEditForm form = Application.OpenForms.OfType<MasterEditForm>().Single();
                DeliveringParcelCodebookEdit edit = (DeliveringParcelCodebookEdit)form.ClientUserControl;
                // The service type combo offers the two types in this order, with PRIVATE selected
                // for this parcel, and the editor shows a zip-code error.
                ComboBox serviceType = Field<ComboBox>(edit, "cbServiceType");
                Assert.Equal(new[] { "PRIVATE", "BUSINESS" }, serviceType.Items.Cast<ParcelServiceType>().Select(t => t.Code));
                Assert.Equal("PRIVATE", ((ParcelServiceType)serviceType.SelectedItem).Code);
                Assert.Contains("Neplatné PSČ", Texts(edit));
                // The options editor is a TextBox subclass, picked out from all nested text boxes.
                TextBox options = All<TextBox>(edit).OfType<Quaretix.InShop.Designer.ParcelHandling.ParcelOptionsControl>().Single();
                // Options are written as key=value; the saved parcel exposes note through
                // OptionsAsDict.
                options.Text = "note=call first";
                Field<TextBox>(edit, "leReceiverZipCode").Text = "602 01";
                serviceType.SelectedIndex = 1;
                // Saving shows two dialogs, answered Yes; the second is the upload prompt.
                List<string> dialogs = Run(() => All<Button>(form).Single(b => b.Text == "Save").PerformClick(), 2);
                Assert.StartsWith("ParcelServiceConnector.captionDeliveringParcelsUpload", dialogs[1]);
                DeliveringParcel saved = Parcel(host, "DP_2026002_2"), sibling = Parcel(host, "DP_2026002_1");
                // Zip code and service type are also written to the sibling parcel, while options
                // are checked only on the edited one.
                Assert.Equal(new[] { "602 01", "BUSINESS", "call first" }, new[] { saved.ZipCode, saved.ServiceType, saved.OptionsAsDict["note"] });
                Assert.Equal(new[] { "602 01", "BUSINESS" }, new[] { sibling.ZipCode, sibling.ServiceType });
                // Answering the upload prompt sends the parcel, leaving it SentOk with a returned
                // ID.
                Assert.Equal(EnumDeliveringParcelState.SentOk, saved.Status);
                Assert.False(string.IsNullOrEmpty(saved.ReturnedID1));
                Assert.Contains("ParcelStatus.Prepared", Cell(parcels, Row(parcels, "DP_2026002_2"), "status"));
            }
        }
   
        static OrdersCodebookEdit OrderEditor(Host host, string number)
        {
            OrdersCodebook orders = Control(host).OrdersCodebook;
            // Single requires exactly one row with the given document number and exactly one open
            // MasterEditForm after EditItem.
            orders.EditItem(Enumerable.Range(0, orders.DataGrid.RowCount).Single(r => ((Order)orders.GetItemFromCollection(r)).DocumentNumber == number));
            return (OrdersCodebookEdit)Application.OpenForms.OfType<MasterEditForm>().Single().ClientUserControl;
        }

        [Fact]
        public void OrderEditorCreatesRecountsAndCancelsItsParcels()
        {
            using (Host host = new Host())
            {
                var editor = OrderEditor(host, "2026001");
                Order order = (Order)editor.ActualItem;
                // Two packages give two parcels labelled 1 / 2 and 2 / 2, each registered and
                // sent.
                Field<NumericUpDown>(editor, "numPackagesCount").Value = 2;
                // Creation shows one dialog, answered Yes.
                Run(() => Field<Button>(editor, "btnCreateDeliveringParcels").PerformClick(), 1);
                // The order's parcels are reloaded before the asserts.
                order.RefreshDeliveringParcels();
                Assert.Equal(new[] { "1 / 2", "2 / 2" }, order.LastDeliveringParcels.Select(p => p.OrderNumber + " / " + p.Pieces));
                Assert.True(order.LastDeliveringParcels.TrueForAll(p => p.RegisteredInService && p.Status == EnumDeliveringParcelState.SentOk));
                Assert.Equal("ParcelStatus2.Prepared.LabelNotPrinted", Field<Label>(editor, "lblParcelsStatus").Text);
                DeliveringParcelCodebook parcels = Parcels(host);
                // The agenda then lists five parcels, the two new ones among them.
                Assert.Equal(5, parcels.DataGrid.RowCount);

                // Every numeric box in each of the two dialogs is set to 3 and accepted with OK,
                // which gives a third parcel; the agenda goes from 5 to 6 rows.
                Run(() => Field<ToolStripItem>(editor, "tsBtnChangeParcelsCount").PerformClick(), 2, f =>
                {
                    All<NumericUpDown>(f).ToList().ForEach(n => n.Value = 3);
                    return DialogResult.OK;
                });
                order.RefreshDeliveringParcels();
                Assert.Equal(3, order.LastDeliveringParcels.Count);
                parcels.RefreshGrid();
                Assert.Equal(6, parcels.DataGrid.RowCount);

                // Cancelling shows two dialogs, both answered Yes, after which each parcel of the
                // order is expected to sit in a cancelled set.
                Run(() => Field<ToolStripItem>(editor, "tsBtnCancelParcels").PerformClick(), 2);
                order.RefreshDeliveringParcels();
                Assert.True(order.LastDeliveringParcels.TrueForAll(p => p.DeliveringParcelSet.IsCancelled));
                Assert.Equal("ParcelStatus2.Cancelled", Field<Label>(editor, "lblParcelsStatus").Text);
                parcels.RefreshGrid();
                Assert.Contains("ParcelStatus.Cancelled", Cell(parcels, Row(parcels, order.LastDeliveringParcels[0].UniqueID), "status"));
            }
        }
   
        [Fact]
        public void LabelsOfOneAndOfSeveralParcelsAreFetched()
        {
            using (Host host = new Host())
            {
                DeliveringParcelCodebook parcels = Parcels(host);
                Select(parcels, "DP_2026002_1", "DP_2026002_2");
                // Both parcels are uploaded first so their labels can be fetched.
                Run(() => Field<ToolStripMenuItem>(parcels, "tsmiParcelsUpload").PerformClick(), 1);
                Select(parcels, "DP_2026002_1", "DP_2026002_2");
                ListView labels = null;
                Run(() => Field<ToolStripMenuItem>(parcels, "tsmiParcelsPrintLabels").PerformClick(), 1, f =>
                {
                    labels = Field<ListView>(f, "lvLabels");
                    // The label list fills after the dialog opens, so the handler returns None
                    // until it has items and then cancels.
                    return labels.Items.Count == 0 ? DialogResult.None : DialogResult.Cancel;
                });
                // Each item's tag carries the parcel IDs of one carrier's label URL; taken
                // together they must cover both parcels.
                Assert.Equal(new[] { "DP_2026002_1", "DP_2026002_2" }, labels.Items.Cast<ListViewItem>().SelectMany(i => ((Quaretix.InShop.Designer.Modules.Orders.dashoboardservices.LabelsUrlForCarrier)i.Tag).ParcelUIDs).OrderBy(u => u));
                DeliveringParcel parcel = Parcel(host, "DP_2026002_2");
                // The label URL is expected to serve a PDF that contains the parcel's returned ID.
                string pdf = new System.Net.WebClient().DownloadString(parcel.LabelUrl);
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains(parcel.ReturnedID1, pdf);

                Select(parcels, "DP_2026002_2");
                // The print form gets OK and any other dialog Yes; the second dialog asks whether
                // to show the label, and answering Yes sets ShowLabelInsteadOfPrint.
                List<string> dialogs = Run(() => Field<ToolStripMenuItem>(parcels, "tsmiParcelsPrintLabel").PerformClick(), 2,
                    f => f is LabelPrintForm ? DialogResult.OK : DialogResult.Yes);
                Assert.Contains("Přejete si štítek zobrazit?", dialogs[1]);
                Assert.True(parcels.ShowLabelInsteadOfPrint);
            }
        }
   
        [Fact]
        public void PickupOfASetClosesItAndItsParcelsCanBeTracked()
        {
            using (Host host = new Host())
            {
                // Opens the parcel-set agenda with command id 700102.
                Click(host, 700102);
                DeliveringParcelSetCodebook sets = Shown<DeliveringParcelSetCodebook>(host);
                sets.EditItem(Row(sets, "DPS_PPL_OPEN"));
                DeliveringParcelSetCodebookEdit edit = (DeliveringParcelSetCodebookEdit)Application.OpenForms.OfType<MasterEditForm>().Single().ClientUserControl;
                // The set's editor embeds a parcel grid with its two parcels, and its status says
                // some are not registered.
                Assert.Equal(2, All<DeliveringParcelCodebook>(edit).Single().DataGrid.RowCount);
                Assert.Contains("Status.SomeNotRegistered", Texts(edit));
                // Ordering the pickup shows one dialog; afterwards the set is closed and passed to
                // the service.
                Run(() => Field<Button>(edit, "btnOrder").PerformClick(), 1);
                DeliveringParcelSet set = host.Window.Infrastructure.BusinessCore.Get<DeliveringParcelSet>("DPS_PPL_OPEN");
                Assert.True(set.IsClosed && set.PassedToService);
                // A closed set enables label and handover printing, shows the closed status, and
                // locks the remark.
                Assert.True(Field<Button>(edit, "btnPrintLabels").Enabled && Field<Button>(edit, "btnPrintHandover").Enabled);
                Assert.Contains("Status.IsClosed", Texts(edit));
                Assert.False(Field<Control>(edit, "tbRemark").Enabled);
                Assert.StartsWith("%PDF", new System.Net.WebClient().DownloadString(set.HandoverUrl));

                DeliveringParcelCodebook parcels = Parcels(host);
                Select(parcels, "DP_2026002_1");
                Assert.Contains("ParcelStatus.Closed.PassedToService", Cell(parcels, Row(parcels, "DP_2026002_1"), "status"));
                // The tracking command is expected to raise a Win32Exception.
                Assert.Throws<System.ComponentModel.Win32Exception>(() => Field<ToolStripMenuItem>(parcels, "tsmiParcelsTrack").PerformClick());
            }
        }
   
        static string[] Uids(BaseCodebook codebook)
        {
            return Enumerable.Range(0, codebook.DataGrid.RowCount).Select(r => codebook.GetItemFromCollection(r).UniqueID).ToArray();
        }

        [Fact]
        public void SetFiltersAreKeptAndOnlyEmptyOpenSetsAreCancelled()
        {
            using (Host host = new Host())
            {
                // An empty set for carrier PSC_CP is saved so the cancel rule can be tried on it.
                DeliveringParcelSet empty = new DeliveringParcelSet(host.Window.Infrastructure.BusinessCore) { CarrierUID = "PSC_CP", Name = "Svoz CP" };
                empty.Save();
                Click(host, 700102);
                DeliveringParcelSetCodebook sets = Shown<DeliveringParcelSetCodebook>(host);
                // The new set is listed before DPS_PPL_OPEN.
                Assert.Equal(new[] { empty.UniqueID, "DPS_PPL_OPEN" }, Uids(sets));
                Select(sets, "DPS_PPL_OPEN");
                // Cancelling a set that still has parcels shows one error dialog and keeps the
                // set.
                Assert.Contains("errParcelSetIsNotEmpty", Run(() => Field<ToolStripMenuItem>(sets, "tsmiCancelParcelSets").PerformClick(), 1)[0]);
                Select(sets, empty.UniqueID);
                // The empty set is cancelled and drops out of the open list.
                Run(() => Field<ToolStripMenuItem>(sets, "tsmiCancelParcelSets").PerformClick(), 1);
                Assert.Equal(new[] { "DPS_PPL_OPEN" }, Uids(sets));

                // The all-closed filter lists the cancelled set next to DPS_CP_20261123, so
                // cancelled sets count among the closed ones.
                Field<ToolStripButton>(sets, "tsBtnAllClosed").PerformClick();
                Assert.Equal(new[] { empty.UniqueID, "DPS_CP_20261123" }, Uids(sets));
                Assert.Contains("Status.IsCancelled", Cell(sets, 0, "status"));
                // The only-last-closed filter keeps just the cancelled set, and this choice
                // survives a restart.
                Field<ToolStripButton>(sets, "tsBtnOnlyLastClosed").PerformClick();
                Assert.Equal(new[] { empty.UniqueID }, Uids(sets));
                host.Close();
                host.Start();
                Click(host, 700102);
                sets = Shown<DeliveringParcelSetCodebook>(host);
                Assert.Equal(new[] { empty.UniqueID }, Uids(sets));
                Assert.True(Field<ToolStripButton>(sets, "tsBtnOnlyLastClosed").Checked);
            }
        }
   
        [Fact]
        public void PackingLayoutShowsEachParcelAndKeepsGridAndViewerInStep()
        {
            using (Host host = new Host())
            {
                OrdersCodebookEdit editor = OrderEditor(host, "2026002");
                // The packing layout opens as a non-modal form, so it is found right after the
                // click without Run.
                Field<Button>(editor, "btnShowFoldedParcels").PerformClick();
                FormFoldedParcels form = Application.OpenForms.OfType<FormFoldedParcels>().Single();
                ToolStrip buttons = Field<ToolStrip>(form, "tsParcels");
                DataGridView packets = Field<DataGridView>(form, "dgPackets");
                ParcelFilling.ParcelViewer.ParcelViewer viewer = Field<ParcelFilling.ParcelViewer.ParcelViewer>(form, "parcelViewer1");
                // Order 2026002 gives one toolbar button per parcel, two here.
                Assert.Equal(2, buttons.Items.Count);
                Assert.Equal(new[] { "Hrnek keramický 0,3 l", "Konvice na čaj 1 l" }, viewer.Items.Cast<ParcelFilling.ParcelInterfaces.IPlacedPacket>().Select(p => p.Name));
                Assert.Equal("40 x 30 x 25 cm", Field<Label>(form, "lblParcelSize").Text);
                // Grid and viewer follow each other: moving the grid to row 1 highlights packet 2,
                // and selecting viewer item 0 selects grid row 0.
                packets.CurrentCell = packets.Rows[1].Cells[0];
                Assert.Equal(2, viewer.HighlightPacket.Id);
                viewer.SelectedIndex = 0;
                Assert.Equal(new[] { 0 }, packets.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));

                // Switching to the second parcel hides the viewer, while the grid and the size
                // label show that parcel.
                buttons.Items[1].PerformClick();
                Assert.False(viewer.Visible);
                Assert.Equal("Nohy stolu dřevěné", packets.Rows[0].Cells[1].Value);
                Assert.Equal("75 x 10 x 10 cm", Field<Label>(form, "lblParcelSize").Text);
                // Both forms are closed here, so Dispose finds none of them left.
                form.Close();
                Application.OpenForms.OfType<MasterEditForm>().Single().Close();
            }
        }

        [Fact]
        public void PackingJsonGivesPlacedPacketsOrPackages()
        {
            // Three packets: one without id, one with an id but no center, and one with both.
            FoldedParcel packed = new FoldedParcel(Quaretix.InShop.Utils.JSON.JSONParser.Parse(@"{""name"":""B"",""fullWeight"":2.5,""packingBox"":""K1"",
                ""foldedParcel"":{""length"":40,""width"":30,""height"":20,""packets"":[
                {""name"":""A"",""count"":4,""length"":10,""width"":10,""height"":10,""weight"":0.5,""packedCount"":4,""configuration"":{""X"":2,""Y"":2,""Z"":1},
                 ""originalPacket"":{""length"":5,""width"":5,""height"":5,""weight"":0.1},""center"":{""x"":-5,""y"":1,""z"":0}},
                {""id"":7,""name"":""without center""},
                {""id"":9,""name"":""C"",""count"":1,""weight"":1.5,""center"":{""x"":5,""y"":0,""z"":0}}]}}"));
            // The packet without center is left out of AllPackets, and the packet without id gets
            // 1.
            Assert.Equal(new[] { 1, 9 }, packed.AllPackets.Select(p => p.Id));
            ParcelFilling.ParcelInterfaces.Packet a = ((ParcelFilling.ParcelInterfaces.PlacedPacket)packed.AllPackets[0]).Packet;
            // Count comes through the Multiplicator, PackedCount and the original size from their
            // JSON fields, and the center X keeps its sign.
            Assert.Equal(new object[] { 4, 4, 5f, -5f }, new object[] { ((Multiplicator)a.Multiplicator).Count, a.PackedCount, a.OriginalPacket.Length, packed.AllPackets[0].Center.X });
            // Expected: content weight 2.0, full weight and box code as given, and 40 and -20 as
            // maximum size and minimum X of the 40 x 30 x 20 parcel.
            Assert.Equal(new object[] { 2.0, 2.5, "K1", 40f, -20f }, new object[] { packed.ContentWeight, packed.FullWeight, packed.PackingBoxCode, packed.GetMaxSize(), packed.MinX });

            // Without foldedParcel there are no placed packets; the packages list is read instead.
            FoldedParcel loose = new FoldedParcel(Quaretix.InShop.Utils.JSON.JSONParser.Parse(@"{""name"":""L"",""contentWeight"":3,""packages"":[{""name"":""P"",""count"":2,""weight"":3,""length"":60}]}"));
            Assert.Empty(loose.AllPackets);
            // The package gets id 1, a missing width reads as 0, and contentWeight comes from the
            // JSON.
            Assert.Equal(new object[] { 1, "P", 2.0, 60f, 0f, 3.0 }, new object[] { loose.Packages[0].Id, loose.Packages[0].Name, loose.Packages[0].Count, loose.Packages[0].Length, loose.Packages[0].Width, loose.ContentWeight });
        }
   
        [Fact]
        public void OrderEditorShowsAllParcelsAndEditsPrintsItsOnlyOne()
        {
            using (Host host = new Host())
            {
                string[] shown = null;
                // The show-parcels dialog holds a parcel grid whose IDs are copied out; the dialog
                // is held with None until a parcel edit form is also open, then cancelled.
                Run(() => Field<ToolStripItem>(OrderEditor(host, "2026002"), "tsBtnShowParcels").PerformClick(), 1, f =>
                {
                    SortedCollection items = All<DeliveringParcelCodebook>(f).Single().DataCollection;
                    shown = Enumerable.Range(0, items.Count).Select(r => items[r].UniqueID).ToArray();
                    return Application.OpenForms.OfType<MasterEditForm>().Any(m => m.ClientUserControl is DeliveringParcelCodebookEdit) ? DialogResult.Cancel : DialogResult.None;
                });
                Assert.Equal(new[] { "DP_2026002_1", "DP_2026002_2" }, shown.OrderBy(u => u));
                // The order editor and any parcel edit forms are disposed before the next order is
                // opened.
                Application.OpenForms.OfType<MasterEditForm>().ToList().ForEach(f => f.Dispose());

                OrdersCodebookEdit editor = OrderEditor(host, "2026001");
                // Order 2026001 first gets its parcels, with one dialog answered Yes.
                Run(() => Field<Button>(editor, "btnCreateDeliveringParcels").PerformClick(), 1);
                List<string> dialogs = Run(() => Field<ToolStripItem>(editor, "tsBtnEditParcel").PerformClick(), 2, f =>
                {
                    // Only the parcel edit form is worked on; every other dialog is answered Yes
                    // and recorded.
                    TextBox name = f is MasterEditForm ? Field<TextBox>(((MasterEditForm)f).ClientUserControl, "leReceiverName") : null;
                    if (name == null)
                        return DialogResult.Yes;
                    // The name is set only once; BeginInvoke queues the Save click so it runs
                    // after this tick returns, outside the timer handler.
                    if (name.Text != "Eva Malá-Nová")
                    {
                        name.Text = "Eva Malá-Nová";
                        f.BeginInvoke((Action)All<Button>(f).Single(b => b.Text == "Save").PerformClick);
                    }
                    // The edit form is never answered: None keeps it out of the recorded texts
                    // until Save closes it.
                    return DialogResult.None;
                });
                // Saving the edit leads to the upload prompt as the second recorded dialog.
                Assert.StartsWith("ParcelServiceConnector.captionDeliveringParcelsUpload", dialogs[1]);
                DeliveringParcel parcel = ((Order)editor.ActualItem).LastDeliveringParcels[0];
                // Refresh reloads the parcel so the saved name and flags are what is checked.
                parcel.Refresh();
                Assert.Equal("Eva Malá-Nová", parcel.Name);
                Assert.True(parcel.RegisteredInService && !parcel.IsEditedByUser);

                // Temp PDFs present before printing are noted, so the one new file can be found.
                string[] before = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "PrintLabels-*.pdf");
                // Three dialogs are answered: OK for the print form and Yes for the others.
                Run(() => Field<ToolStripItem>(editor, "tsBtnPrintLabels").PerformClick(), 3, f => f is LabelPrintForm ? DialogResult.OK : DialogResult.Yes);
                string label = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "PrintLabels-*.pdf").Except(before).Single();
                // The new PDF is expected to contain the parcel's returned ID.
                Assert.Contains(parcel.ReturnedID1, System.IO.File.ReadAllText(label));
            }
        }
    }
}
