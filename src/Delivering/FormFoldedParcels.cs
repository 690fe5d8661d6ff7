/*
 * Shows the parcels recorded for an order delivery method. Setting SelectedDeliveryMethod parses
 * its PackagesInfo JSON into FoldedParcel objects, rebuilds a toolbar with one numbered toggle
 * button per parcel, and clicks the first button. A button click unchecks the other buttons and
 * sets SelectedParcel, which fills the 3D viewer, the header labels and the packet grid. A
 * selection in the grid and a selection in the viewer are mirrored into each other, and a shared
 * counter makes a handler return at once while the other handler is running.
 */
using ParcelFilling.ParcelInterfaces;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Utils.JSON;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    public partial class FormFoldedParcels : Form
    {
        /// <summary>
        /// Replaced with a new list when a delivery method is set and cleared in place when it is
        /// null; list order decides the button numbers.
        /// </summary>
        List<FoldedParcel> _foldedParcels = new List<FoldedParcel>();

        OrderDeliveryMethod _selectedDeliveryMethod;

        /// <summary>
        /// Sada informací o balících ke zobrazení
        /// </summary>
        public OrderDeliveryMethod SelectedDeliveryMethod
        {
            get { return _selectedDeliveryMethod; }
            set
            {
                _selectedDeliveryMethod = value;
                if (_selectedDeliveryMethod != null)
                {
                    // buildFoldedParcelsList never returns null and swallows parse errors, so
                    // malformed PackagesInfo gives an empty list and a count of "0".
                    _foldedParcels = buildFoldedParcelsList(_selectedDeliveryMethod.PackagesInfo);
                }
                else
                    _foldedParcels.Clear();

                lblParcelsCount.Text = _foldedParcels.Count.ToString();
                // Must run after _foldedParcels is replaced because it reads it; it also selects
                // the first parcel, or null when the list is empty.
                buildParcelsButtons();
            }
        }

        FoldedParcel _selectedParcel;

        /// <summary>
        /// Detailní informace o vybraném balíku
        /// </summary>
        public FoldedParcel SelectedParcel
        {
            get { return _selectedParcel; }
            set
            {
                _selectedParcel = value;
                // The field is assigned first because showSelectedParcel reads the field, not the
                // value.
                showSelectedParcel();
            }
        }

        /// <summary>
        /// Labels the buttons 1..n in list order (three parcels give "1", "2", "3"), and each
        /// button's Tag holds its parcel so the click handler can recover it.
        /// </summary>
        void buildParcelsButtons()
        {
            tsParcels.Items.Clear();
            int n = 0;
            foreach (FoldedParcel parcel in _foldedParcels)
            {
                n++;
                string parcelNum = n.ToString();
                ToolStripButton b = new ToolStripButton(parcelNum);
                b.CheckOnClick = true;
                b.Click += TsParcelButton_Click;
                b.Tag = parcel;
                b.CheckedChanged += TsParcelButton_CheckedChanged;
                tsParcels.Items.Add(b);
            }

            if (_foldedParcels.Count > 0)
            {
                ToolStripButton btn = tsParcels.Items[0] as ToolStripButton;
                // PerformClick goes through the same Click handler as a user click, so the first
                // parcel is selected and the other buttons are unchecked.
                btn.PerformClick();
            }
            else
                SelectedParcel = null;
        }

        /// <summary>
        /// Fires both on user toggles and when the click handler sets Checked to false, so the
        /// highlight colour follows the current parcel.
        /// </summary>
        private void TsParcelButton_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripButton btn = sender as ToolStripButton;
            if (btn.Checked)
                btn.BackColor = SystemColors.ButtonHighlight;
            else
                btn.BackColor = SystemColors.ButtonFace;
        }

        private void TsParcelButton_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = sender as ToolStripButton;
            // vypnout ostatní tlačítka
            foreach (ToolStripButton otherBtn in tsParcels.Items)
            {
                // The strip holds only the buttons added by buildParcelsButtons, so the cast
                // holds; unchecking every other button gives radio-button behaviour.
                if (otherBtn != btn && otherBtn.Checked)
                {
                    otherBtn.Checked = false;
                }
            }

            // nastavit balík
            if (btn != null)
            {
                FoldedParcel parcel = btn.Tag as FoldedParcel;
                SelectedParcel = parcel;
            }
        }

        /// <summary>
        /// Sestaví seznam balíků podle JSON textu.
        /// <para>Text může obsahovat jeden nebo více objektů formátu FoldedParcel</para>
        /// </summary>
        /// <param name="jsonText"></param>
        /// <returns></returns>
        List<FoldedParcel> buildFoldedParcelsList(string jsonText)
        {
            // Accepts two shapes: a top-level array such as [{...},{...}] gives two parcels, and
            // an object such as {"parcels":[{...}]} gives one; array elements that are not objects
            // are skipped.
            List<FoldedParcel> list = new List<FoldedParcel>();
            try
            {
                List<JSONObject> items = null;
                if (jsonText != null && jsonText.StartsWith("[") && jsonText.EndsWith("]"))
                {
                    // Pole objektů je serializované v poli
                    object[] parcelsArray = JSONParser.ParseArray(jsonText, null) as object[];
                    items = new List<JSONObject>();
                    foreach (object obj in parcelsArray)
                    {
                        if (obj is JSONObject)
                            items.Add(obj as JSONObject);
                    }
                }
                else
                {
                    // A null jsonText also ends up here; any exception from parsing or from a
                    // FoldedParcel constructor is swallowed, and the list keeps the parcels added
                    // before the failure.
                    JSONObject json = JSONParser.Parse(jsonText);
                    // Objekt obsahuje pole balíků - backward compatible
                    if (json.Contains("parcels"))
                        items = new List<JSONObject>(json.GetJSONObjectsArray("parcels"));
                }


                // Stays null when the object has no "parcels" key, which yields an empty list.
                if (items != null)
                {
                    foreach (JSONObject item in items)
                    {
                        FoldedParcel parcel = new FoldedParcel(item);
                        list.Add(parcel);
                    }
                }
            }
            catch (Exception)
            {
            }

            return list;
        }

        public FormFoldedParcels()
        {
            InitializeComponent();
        }

        private void cbSelectedParcel_Format(object sender, ListControlConvertEventArgs e)
        {
            // do not used anymore
            if (e.Value is FoldedParcel)
            {
                FoldedParcel parcel = e.Value as FoldedParcel;
                // A parcel with no Name is shown as "Balík L x W x H  (weight kg)", for example
                // "Balík 30 x 20 x 10  (2 kg)".
                if (parcel.Name != null)
                    e.Value = parcel.Name;
                else
                    e.Value = "Balík " + string.Format("{0} x {1} x {2}  ({3} kg)",
                        parcel.Length, parcel.Width, parcel.Height, parcel.ContentWeight);
            }

        }

        private void cbSelectedParcel_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void showSelectedParcel()
        {
            // The viewer is shown only for a parcel with at least one placed packet; otherwise
            // lblNoFolding, docked to fill the same panel, is left showing.
            bool visible = _selectedParcel != null && _selectedParcel.AllPackets.Count > 0;

            // viewer
            if (visible)
                parcelViewer1.Parcel = _selectedParcel;
            else
                parcelViewer1.Parcel = null;
            parcelViewer1.Visible = visible;

            // header info
            if (_selectedParcel != null)
            {
                // This is a parcel with no placed packets, zero length and exactly one package,
                // whose sizes are shown.
                if (_selectedParcel.AllPackets.Count == 0 && _selectedParcel.Length == 0 && _selectedParcel.Packages.Count == 1)
                    // for old DBs
                    lblParcelSize.Text = string.Format("{0} x {1} x {2} cm",
                        _selectedParcel.Packages[0].Length, _selectedParcel.Packages[0].Width, _selectedParcel.Packages[0].Height);
                else
                    lblParcelSize.Text = string.Format("{0} x {1} x {2} cm",
                        _selectedParcel.Length, _selectedParcel.Width, _selectedParcel.Height);
                // Uses FullWeight, while the unnamed-parcel text in the Format handler uses
                // ContentWeight.
                lblParcelWeight.Text = string.Format("{0} kg", _selectedParcel.FullWeight);
                lblPackingBox.Text = _selectedParcel.PackingBoxCode;
                // A null or empty box code is shown as a dash instead of a blank label.
                if (string.IsNullOrEmpty(_selectedParcel.PackingBoxCode))
                    lblPackingBox.Text = "—";
            }
            else
            {
                // With no parcel selected, the labels go back to the captions they had at design
                // time.
                lblParcelSize.Text = "Rozměry";
                lblParcelWeight.Text = "Hmotnost";
                lblPackingBox.Text = "Krabice";
            }

            // packets info
            dgPackets.Rows.Clear();
            // The grid is cleared before this check, so a null parcel leaves it empty.
            if (_selectedParcel == null)
                return;
            foreach (IPlacedPacket packet in _selectedParcel.AllPackets)
            {
                int row = dgPackets.Rows.Add(new object[] { packet.Id, packet.Name, packet.Count, packet.Weight });
                // Only placed-packet rows get a Tag, and getPacketFromGrid and findRowInGrid
                // depend on it.
                dgPackets.Rows[row].Tag = packet;
            }
            foreach (Package package in _selectedParcel.Packages)
            {
                // Package rows have no Tag, so selecting one clears the viewer highlight and
                // findRowInGrid never matches them.
                int row = dgPackets.Rows.Add(new object[] { package.Id, package.Name, package.Count, package.Weight });
            }
        }

        IPlacedPacket getPacketFromGrid(int row)
        {
            // Returns null for package rows; the row index must be within the grid.
            return dgPackets.Rows[row].Tag as IPlacedPacket;
        }

        /// <summary>
        /// Objevuji se problémy s rekurzivním voláním  SelectionChanged,
        /// tento mechanismus to má opravit
        /// </summary>
        int _selLock = 0;

        void lockSelection()
        {
            // A counter instead of a bool, so nested lock/unlock pairs balance; unlockSelection
            // never goes below zero.
            _selLock++;
        }

        void unlockSelection()
        {
            if (_selLock > 0) _selLock--;
        }

        bool isSelectionLocked()
        {
            return _selLock > 0;
        }

        private void dgPackets_SelectionChanged(object sender, EventArgs e)
        {
            // Returns at once while either selection handler is running, so the two cannot update
            // each other in a loop.
            if (isSelectionLocked()) return;
            lockSelection();
            try
            {
                // Only the row of the first selected cell is used.
                if (dgPackets.SelectedCells.Count > 0)
                    parcelViewer1.HighlightPacket = getPacketFromGrid(dgPackets.SelectedCells[0].RowIndex);
                else
                    parcelViewer1.HighlightPacket = null;
            }
            finally
            {
                unlockSelection();
            }
        }

        int findRowInGrid(IPacket packet)
        {
            // A linear scan that returns the first placed-packet row whose Id equals the packet's
            // Id, or -1 when no row matches.
            for (int cc = 0; cc < dgPackets.Rows.Count; cc++)
            {
                IPlacedPacket itemPacket = getPacketFromGrid(cc);
                if (itemPacket != null)
                {
                    if (packet.Id == (itemPacket as IPacket).Id)
                        return cc;
                }
            }
            return -1;
        }

        private void parcelViewer1_SelectionChanged(object sender, EventArgs e)
        {
            if (isSelectionLocked()) return;
            lockSelection();
            try
            {
                // Clearing first means a packet missing from the grid leaves no row selected; any
                // SelectionChanged the grid raises here returns at once because the lock is held.
                dgPackets.ClearSelection();
                if (parcelViewer1.HighlightPacket != null)
                {
                    int row = findRowInGrid(parcelViewer1.HighlightPacket);
                    if (row != -1)
                        dgPackets.Rows[row].Selected = true;
                }
            }
            finally
            {
                unlockSelection();
            }
        }
    }
}
