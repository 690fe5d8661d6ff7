/*
 * Shows delivering parcels in a paged grid and drives the parcel-service actions on them. The rows
 * come from an assigned Order, an assigned ParcelSet or all parcels. Two toolbar toggles narrow
 * the collection, and a context menu uploads, prints labels, tracks or cancels parcels through a
 * lazily created ParcelServicesConnector. Grid text for status, label status, sizes and order
 * number is built per cell from each parcel's state. Changes announced by the connector or by
 * InstanceInfo reload or repaint the grid, and a change announced by the connector is passed on to
 * other listeners.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.BusinessLayer.ParcelServices;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.GUI.Dialogs;
using Quaretix.InShop.Designer.Modules.Orders.Dialogs;
using Quaretix.InShop.Designer.Modules.Orders.Properties;
using Quaretix.InShop.Misc.Exceptions;
using System.Web;


namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    public class DeliveringParcelCodebook : BaseCodebook
    {
        /// <summary>
        /// Created on first read of ParcelsConnector, which also wires its events to this codebook.
        /// </summary>
        private ParcelServicesConnector _ParcelsConnector = null;
        private DeliveringParcelSet _ParcelSet = null;
        private Order _Order = null;

        /// <summary>
        /// Created through Activator.CreateInstance for every new edit form, so the type needs a
        /// public parameterless constructor.
        /// </summary>
        private Type CLIENT_USER_CONTROL_TYPE = typeof(DeliveringParcelCodebookEdit);
        /// <summary>
        /// The print, upload and cancel items are created in UpdateContextMenu only when the
        /// codebook is not read-only and stay null otherwise, so every use of them checks ReadOnly
        /// first.
        /// </summary>
        private ToolStripMenuItem tsmiParcelsUpload = null;
        private ToolStripMenuItem tsmiCancelParcels = null;
        private ToolStripMenuItem tsmiParcelsPrintLabel = null;
        private ToolStripMenuItem tsmiParcelsPrintLabels = null;
        private ToolStripMenuItem tsmiParcelsTrack = null;
        /// <summary>
        /// Checked state backs ShowOnlyUnprepared and feeds OnlyInvalid on the collection in
        /// ApplyOtherFilters.
        /// </summary>
        private ToolStripButton tsBtnOnlyInvalid = null;
        /// <summary>
        /// Created only when no ParcelSet is assigned, because the ParcelSet setter hides and
        /// unchecks it.
        /// </summary>
        private ToolStripButton tsBtnOnlyOpened = null;
        private int langtype = 0;



        /// <summary>
        /// Raised after the connector reports a parcel state change and the data has been reloaded.
        /// </summary>
        public event EventHandler OnParcelsStateChanged;
        /// <summary>
        /// Passes a null infrastructure to the main constructor.
        /// </summary>
        public DeliveringParcelCodebook() : this(null)
        {
        }

        public DeliveringParcelCodebook(DesignerInfrastructure infrastructure) : base(infrastructure)
        {
            // Fixed identifier for this grid's definition.
            GridID = 892000100;

            // Each of the three names matches a public property of this class, so the toolbar
            // toggles and the remembered label choice are kept in the saved settings.
            PropertiesForSaving.Add("ShowLabelInsteadOfPrint");
            PropertiesForSaving.Add("ShowOnlyUnprepared");
            PropertiesForSaving.Add("ShowOnlyOpened");

            // Both handlers only refresh the grid, so parcel changes made anywhere through
            // InstanceInfo repaint this view; Dispose removes them again.
            InstanceInfo.OnDeliveringParcelUpdated += HandleDeliveringParcelUpdated;
            InstanceInfo.OnDeliveringParcelStateUpdated += HandleDeliveringParcelStateUpdated;

            SupportsPaging = true;
            // Pairs such as RECEIVERNAME and NAME, or CARRIERNAME and CARRIER.NAME, name the same
            // sort; getSortConstraintNames maps both spellings to one constraint list.
            PagingSortableColumns = new string[] {
                "ORDERDOCUMENTNUMBER",
                "ORDER.DOCUMENTNUMBER",
                "CARRIERNAME",
                "CARRIER.NAME",
                "RECEIVERNAME",
                "NAME",
                "RECEIVERCITY",
                "CITY",
                "RECEIVERZIPCODE",
                "ZIPCODE",
                "COUNTRY",
                "WEIGHT",
                "ISCLOSED",
                "DATECLOSED",
                "PRICE",
                "CODPRICE",
                "RECEIVEREMAIL",
                "EMAIL",
                "PHONE",
                "RECEIVERPHONE",
                "DATECREATED"
            };


        }

        protected override void Dispose(bool disposing)
        {
            // This tests the disposing argument, so the cleanup runs only on an explicit Dispose;
            // the handlers on the shared InstanceInfo events must be detached here or InstanceInfo
            // keeps this codebook reachable.
            if (disposing)
            {
                InstanceInfo.OnDeliveringParcelUpdated -= HandleDeliveringParcelUpdated;
                InstanceInfo.OnDeliveringParcelStateUpdated -= HandleDeliveringParcelStateUpdated;

                if (tsmiCancelParcels != null)
                    tsmiCancelParcels.Dispose();
                if (tsmiParcelsPrintLabel != null)
                    tsmiParcelsPrintLabel.Dispose();
                if (tsmiParcelsPrintLabels != null)
                    tsmiParcelsPrintLabels.Dispose();
                if (tsmiParcelsTrack != null)
                    tsmiParcelsTrack.Dispose();
                if (tsmiParcelsUpload != null)
                    tsmiParcelsUpload.Dispose();

                tsmiCancelParcels = null;
                tsmiParcelsPrintLabel = null;
                tsmiParcelsPrintLabels = null;
                tsmiParcelsTrack = null;
                tsmiParcelsUpload = null;
            }
            base.Dispose(disposing);
        }


        private void HandleDeliveringParcelUpdated(object sender, DeliveringParcelEventArgs e)
        {
            RefreshGrid();
        }

        private void HandleDeliveringParcelStateUpdated(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        #region Eventy vyvolané konektorem
        /// <summary>
        /// Reloads all data, notifies this codebook's own subscribers, then raises the shared
        /// InstanceInfo state event for the rest of the program.
        /// </summary>
        private void _ParcelsConnector_OnParcelsStateChanged(object sender, EventArgs e)
        {
            RefreshAllData();

            if (OnParcelsStateChanged != null)
                OnParcelsStateChanged(this, e);

            // This codebook's own handler is detached while the shared event is raised, so it does
            // not refresh a grid that RefreshAllData has just reloaded.
            InstanceInfo.OnDeliveringParcelStateUpdated -= HandleDeliveringParcelStateUpdated;
            try
            {
                InstanceInfo.RaiseDeliveringParcelStateUpdated();
            }
            finally
            {
                // Re-attached in finally so a throwing listener cannot leave this codebook
                // unsubscribed from later state changes.
                InstanceInfo.OnDeliveringParcelStateUpdated += HandleDeliveringParcelStateUpdated;
            }
        }

        private void _ParcelsConnector_OnExchangeRunningStateChanged(object sender, EventArgs e)
        {
        }
        #endregion


        #region Vlastnosti codebooku

        /// <summary>
        /// Null until the user decides, in printPDFWithAcrobat, whether a label that cannot be
        /// printed should be shown instead; true or false then skips that question.
        /// </summary>
        public bool? ShowLabelInsteadOfPrint { get; set; }

        /// <summary>
        /// Zajistuje veskerou komunikaci s baliky
        /// </summary>
        public ParcelServicesConnector ParcelsConnector
        {
            get
            {
                // A connector assigned through the setter is used as it is; only one created here
                // gets the two event handlers attached.
                if (_ParcelsConnector == null)
                {
                    _ParcelsConnector = new ParcelServicesConnector(Infrastructure);
                    _ParcelsConnector.OnExchangeRunningStateChanged += new EventHandler(_ParcelsConnector_OnExchangeRunningStateChanged);
                    _ParcelsConnector.OnParcelsStateChanged += new EventHandler(_ParcelsConnector_OnParcelsStateChanged);
                }
                return _ParcelsConnector;
            }
            set { _ParcelsConnector = value; }
        }


        public bool ShowOnlyUnprepared
        {
            // Reads false while the toolbar button does not yet exist, and the setter does nothing
            // in that case, so a saved value only takes effect once PrepareGUI has created the
            // button.
            get { return tsBtnOnlyInvalid != null && tsBtnOnlyInvalid.Checked; }
            set { if (tsBtnOnlyInvalid != null) { tsBtnOnlyInvalid.Checked = value; } }
        }

        public event EventHandler<ParcelEventArgs> OnParcelUpdated;

        public class ParcelEventArgs : EventArgs
        {
            public DeliveringParcel Parcel;
        }

        public bool ShowOnlyOpened
        {
            // Same rule as ShowOnlyUnprepared: false, and writes ignored, until PrepareGUI has
            // created the button.
            get { return tsBtnOnlyOpened != null && tsBtnOnlyOpened.Checked; }
            set { if (tsBtnOnlyOpened != null) tsBtnOnlyOpened.Checked = value; }
        }

        #endregion

        #region Metody
        public override MasterEditForm GetMasterEditFormForEdit(EditorModes editorMode, int index)
        {
            // For an update, an editor already open for the same primary key is restored from
            // minimized and brought forward, and null is returned so no second window opens.
            if (editorMode == EditorModes.Update)
            {
                MasterEditForm of = GetOpenedMasterForm(((BaseBusinessObject)DataCollection[index]).PrimaryKey);
                if (of != null)
                {
                    if (of.WindowState == FormWindowState.Minimized)
                        of.WindowState = FormWindowState.Normal;
                    of.Activate();
                    return null;
                }
            }

            MasterEditForm f = new MasterEditForm(GetType().Name, Infrastructure, Infrastructure.InterModuleMethodInvoker, editorMode);
            f.Codebook = this;
            f.DataCollection = DataCollection;
            // Insert mode leaves Index unset because the new record has no row yet.
            if (editorMode != EditorModes.Insert)
                f.Index = index;

            f.ClientUserControl = (UserControl)Activator.CreateInstance(CLIENT_USER_CONTROL_TYPE);

            return f;
        }

        protected override void SetSyncStructure()
        {
            base.SetSyncStructure();

            // Sync stays disabled for this type; of the transfer flags only DownloadChanges is
            // true.
            syncStructure.SyncType = "DELIVERING";
            syncStructure.SyncEnabled = false;
            syncStructure.DownloadAll = false;
            syncStructure.DownloadChanges = true;
            syncStructure.UploadChanges = false;
            syncStructure.UploadAll = false;
        }

        public override bool CanDeleteItem(BaseBusinessObject obj)
        {
            if (ReadOnly)
                return false;

            // Built-in parcels can never be deleted; the user sees a warning naming the object's
            // TextID and the method answers false.
            if (((DeliveringParcel)obj).ISObject.BuiltIn)
            {
                StandardHTMLDialog.Show(Infrastructure.LanguageManager.GetString(326),
                                        String.Format(Infrastructure.LanguageManager.GetString(325),
                                        ((DeliveringParcel)obj).ISObject.TextID), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        protected override bool CatchDeleteException(BaseBusinessObject bo, Exception e)
        {
            // Only an ESQLError whose message contains ECURRENCYINORDER gets its own stop dialog
            // and a true result; any other error is left to the base handling.
            if (e is ESQLError)
            {
                if ((e.Message.Contains("ECURRENCYINORDER")))
                {
                    StandardHTMLDialog.Show(Infrastructure.LanguageManager.GetString(2403), String.Format(Infrastructure.LanguageManager.GetString(2404), (bo as DeliveringParcel).Name), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return true;
                }
            }


            return base.CatchDeleteException(bo, e);
        }

        public override void PrepareGUI()
        {
            // ReadOnly is assigned before base.PrepareGUI and everything after it, so menu
            // creation and the click handlers see the access right for MANAGER.ORDERS.CHANGE.
            ReadOnly = !Infrastructure.IsAccessGranted("MANAGER.ORDERS.CHANGE");

            base.PrepareGUI();

            InfoPanelPosition = InfoPanelPositionEnum.Right;

            // The two parcel images are appended after whatever base.PrepareGUI has already put
            // into ImageList.
            ImageList.Images.Add(Resources.kostka);
            ImageList.Images.Add(Resources.kostka_red);

            //filters
            if (tsBtnOnlyInvalid == null)
            {
                tsBtnOnlyInvalid = new ToolStripButton(getText("tsBtnOnlyInvalid"), Resources.status_red, tsBtnOnlyInvalid_Click);
                tsBtnOnlyInvalid.ImageScaling = ToolStripItemImageScaling.None;
                UserToolStrip.Items.Add(tsBtnOnlyInvalid);
                UserToolStrip.Visible = true;
            }

            // The null checks keep PrepareGUI repeatable without duplicating buttons; the
            // opened-only filter is left out entirely when a parcel set is the data source.
            if (tsBtnOnlyOpened == null && ParcelSet == null)
            {
                tsBtnOnlyOpened = new ToolStripButton(getText("tsBtnOnlyOpened"), Resources.status_blue, tsBtnOnlyOpened_Click);
                tsBtnOnlyOpened.ImageScaling = ToolStripItemImageScaling.None;
                UserToolStrip.Items.Add(tsBtnOnlyOpened);
                UserToolStrip.Visible = true;
            }

            // Skipped when the codebook was built without infrastructure, as the parameterless
            // constructor does.
            if (Infrastructure != null)
                Infrastructure.LanguageManager.LocalizeControl(this);
        }

        public void CheckIsParcelServiceActive()
        {
            // The warning is added with the action key GoToBalikobotSetting and the group key
            // NoParcelServiceWarning; ClearAll with that group key removes it again once a service
            // is active, so the method can be called repeatedly to keep the panel current.
            if (!InstanceInfo.Instance.IsAnyParcelServiceActive())
            {
                warningPanel.AddError(getText("warningNoParcelServiceActive"), getText("btnGoToBalikobotSetting"), "GoToBalikobotSetting", "NoParcelServiceWarning");
            }
            else
                warningPanel.ClearAll("NoParcelServiceWarning");
        }


        protected override void WarningActionButtonClick(WarningButtonEventArgs e)
        {
            base.WarningActionButtonClick(e);
            // Answers the action key added by CheckIsParcelServiceActive and follows an agend link
            // to the corresponding settings agenda.
            if (e.Key == "GoToBalikobotSetting")
            {
                String paramString = @"agend:balikobotsetting";
                Infrastructure.InterModuleMethodInvoker.FollowLink(paramString);
            }
        }

        protected override void UpdateContextMenu()
        {
            // The items are built once; when ContextMenuUpdated is already true nothing is added
            // again.
            if (!ContextMenuUpdated)
            {
                base.UpdateContextMenu();

                if (!ReadOnly)
                {
                    // Both print items share one click handler, which branches on how many parcels
                    // are selected; GridMenuOpen shows exactly one of them depending on the
                    // selection count.
                    tsmiCancelParcels = new ToolStripMenuItem(getText("tsmiCancelParcels"), Resources.delete, tsmiCancelParcels_Click);
                    tsmiParcelsPrintLabel = new ToolStripMenuItem(getText("tsmiParcelsPrintLabel"), Resources.printer, tsmiParcelsPrintLabel_Click);
                    tsmiParcelsPrintLabels = new ToolStripMenuItem(getText("tsmiParcelsPrintLabels"), Resources.printer, tsmiParcelsPrintLabel_Click);
                    tsmiParcelsUpload = new ToolStripMenuItem(getText("tsmiParcelsUpload"), Resources.Refresh_16x16, tsmiParcelsUpload_Click);
                    DataGrid.ContextMenuStrip.Items.Add(tsmiParcelsPrintLabel);
                    DataGrid.ContextMenuStrip.Items.Add(tsmiParcelsPrintLabels);
                    DataGrid.ContextMenuStrip.Items.Add(tsmiParcelsUpload);
                }
                // Tracking is created even for read-only users because it only opens a URL.
                tsmiParcelsTrack = new ToolStripMenuItem(getText("tsmiParcelsTrack"), Resources.tracker, tsmiParcelsTrack_Click);
                DataGrid.ContextMenuStrip.Items.Add(tsmiParcelsTrack);

                // Cancel is added after Track so it ends up as the last item in the menu.
                if (!ReadOnly)
                    DataGrid.ContextMenuStrip.Items.Add(tsmiCancelParcels);

            }
        }

        protected override string GetSettingContext()
        {
            // The suffix keeps separate saved settings per context, for example a base context X
            // becomes XForOrder; Order takes precedence when both Order and ParcelSet are set.
            String res = base.GetSettingContext();

            if (Order != null)
                res += "ForOrder";
            else if (ParcelSet != null)
                res += "ForParcelSet";

            return res;
        }
        #endregion


        #region Udalosti od controlů

        private void tsBtnOnlyInvalid_Click(Object sender, EventArgs e)
        {
            // The button's Checked state is flipped by hand, then the data is reloaded with the
            // new filter and the setting is saved through PropertiesForSaving.
            tsBtnOnlyInvalid.Checked = !tsBtnOnlyInvalid.Checked;
            DoPrepareData(true);
            SaveSettings();
        }

        private void tsBtnOnlyOpened_Click(Object sneder, EventArgs e)
        {
            tsBtnOnlyOpened.Checked = !tsBtnOnlyOpened.Checked;
            DoPrepareData(true);
            SaveSettings();
        }

        /// <summary>
        /// Only changes to DeliveringParcel objects refresh this grid; other types only go through
        /// the base handling.
        /// </summary>
        protected override void AfterChangeObjectProcess(int Key, EnumSaveState actionState, Type type, int? ParentID)
        {
            base.AfterChangeObjectProcess(Key, actionState, type, ParentID);

            if (type == typeof(DeliveringParcel))
            {
                RefreshGrid();
            }
        }

        private void tsmiParcelsTrack_Click(object sender, EventArgs e)
        {
            // Uses the first selected or current parcel; nothing happens when no row is selected
            // or the parcel has no TrackUrl.
            if (FirstSelectedParcel != null)
            {
                trackParcel(FirstSelectedParcel.TrackUrl);
            }
        }

        private void trackParcel(string trackUrl)
        {
            if (!String.IsNullOrEmpty(trackUrl))
            {
                // The tracking URL is handed to the shell as the file name, so the system's
                // default handler for that URL opens it.
                Process p = new Process();
                p.StartInfo.FileName = trackUrl;
                p.Start();
            }
        }

        private void tsmiParcelsUpload_Click(object sender, EventArgs e)
        {
            if (ReadOnly)
                return;

            // Sends every selected parcel, or the single current one when no row is selected, to
            // the connector.
            ParcelsConnector.UploadUpdatedParcels(SelectedParcels);
        }

        private void tsmiCancelParcels_Click(object sender, EventArgs e)
        {
            if (ReadOnly)
                return;

            // Acts on one parcel only, the first selected or current one.
            if (FirstSelectedParcel == null)
                return;

            String caption = getText("captionCancelParcels");
            // A parcel without an order is cancelled at once with no confirmation; a parcel with
            // an order needs a Yes answer.
            if (FirstSelectedParcel.Order == null)
            {
                ParcelsConnector.CancelDeliveringParcel(FirstSelectedParcel);
            }
            else
            {
                String message;
                // With one parcel in the order the prompt names the order's document number; with
                // more it also states the parcel count, because the connector call covers the
                // whole order.
                if (FirstSelectedParcel.Order.LastDeliveringParcels.Count == 1)
                    message = String.Format(getText("queryCancelParcelForOrder"), FirstSelectedParcel.Order.DocumentNumber);
                else
                    message = String.Format(getText("queryCancelAllParcelsForOrder"), FirstSelectedParcel.Order.DocumentNumber,
                                                                                                    FirstSelectedParcel.Order.LastDeliveringParcels.Count);

                if (StandardHTMLDialog.Show(caption, message, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The selected parcel's Guid is passed together with the order to the
                    // connector.
                    String parcelGuid = FirstSelectedParcel.Guid;
                    ParcelsConnector.CancelDeliveringParcelsForOrder(FirstSelectedParcel.Order, parcelGuid);
                }
            }
        }


        private void tsmiParcelsPrintLabel_Click(object sender, System.EventArgs e)
        {
            // For several parcels, every one must be registered in the service and not edited by
            // the user, otherwise nothing is requested and a stop dialog is shown.
            if (SelectedParcels.Count > 1)
            {
                if (SelectedParcels.TrueForAll(delegate (DeliveringParcel item) { return (item.RegisteredInService && !item.IsEditedByUser); }))
                {
                    ParcelsConnector.GetLabelsUrls(SelectedParcels);
                }
                else
                {
                    StandardHTMLDialog.Show(getText("captionSomeParcelsNotPrepared"), getText("msgSomeParcelsNotPrepared"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                // A single parcel needs a non-empty LabelUrl; the label is marked as printed only
                // when printLabel reports success, which also covers the case where it was shown
                // instead of printed.
                if (FirstSelectedParcel.LabelUrl != null && FirstSelectedParcel.LabelUrl != "")
                {
                    if (printLabel(FirstSelectedParcel.LabelUrl))
                    {
                        FirstSelectedParcel.MarkLabelPrint();
                    }
                }
            }
        }

        #endregion

        #region Vlastnosti codebooku
        public DeliveringParcelSet ParcelSet
        {
            get { return _ParcelSet; }
            set
            {
                // Assigning a set hides and unchecks the opened-only toggle, then reloads the data
                // from the new source.
                _ParcelSet = value;
                if (value != null)
                {
                    if (tsBtnOnlyOpened != null)
                    {
                        tsBtnOnlyOpened.Visible = false;
                        tsBtnOnlyOpened.Checked = false;
                    }
                }
                DoPrepareData(true);
            }
        }


        public Order Order
        {
            get { return _Order; }
            set
            {
                // Every assignment reloads, and PrepareData gives Order precedence over ParcelSet.
                _Order = value;
                DoPrepareData(true);
            }
        }

        public DeliveringParcel FirstSelectedParcel
        {
            get
            {
                // A selected row wins; without one the row of the current cell is used; with
                // neither the result is null.
                if (DataGrid.SelectedRows.Count > 0)
                    return (DeliveringParcel)DataCollection[DataGrid.SelectedRows[0].Index];
                else
                {
                    if (DataGrid.CurrentCell != null)
                    {
                        return (DeliveringParcel)DataCollection[DataGrid.CurrentCell.RowIndex];
                    }
                    else
                        return null;
                }
            }
        }

        public List<DeliveringParcel> SelectedParcels
        {
            get
            {
                // Fills the list from all selected rows, or from the current cell's parcel when no
                // row is selected; the list is empty when there is neither, never null.
                List<DeliveringParcel> res = new List<DeliveringParcel>();
                if (DataGrid.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < DataGrid.SelectedRows.Count; i++)
                        res.Add((DeliveringParcel)DataCollection[DataGrid.SelectedRows[i].Index]);
                }
                else if (FirstSelectedParcel != null)
                    res.Add(FirstSelectedParcel);


                return res;
            }
        }
        #endregion

        #region "Naplnění dat"
        public override void PrepareData()
        {
            DeliveringParcelCollection parcels = null;
            // The three sources are mutually exclusive and checked in this order: the order's last
            // parcels, a view of the parcel set's parcels, or the collection of all parcels.
            if (Order != null)
            {
                //v případě kontextu objednávky, chci u již doručovaných zásilek jen tu poslední                         
                parcels = Order.LastDeliveringParcels;
            }
            else if (ParcelSet != null)
                parcels = ParcelSet.DeliveringParcels.GetView() as DeliveringParcelCollection;
            else
                parcels = new DeliveringParcelCollection(Infrastructure.BusinessCore, "AllDeliveringParcels");


            // Wrapped in a SortedCollection so paging and sorting work on the same DataCollection
            // the grid and filters read from.
            DataCollection = new SortedCollection(parcels);
        }
        #endregion

        #region Filtrování záznamů
        /// <summary>
        /// Pushes both toggle states into the underlying DeliveringParcelCollection and builds
        /// _otherFilterEmptyKey from the active parts; the invalid branch assigns the key and later
        /// branches append to it, so both toggles checked with an order set give
        /// OnlyInvalidOnlyOpenedInOrder.
        /// </summary>
        protected override bool ApplyOtherFilters()
        {
            bool inLbl = false;
            //co se týká dat které už neexistují už se se nezobrazují a nelze je zobrazit
            if (tsBtnOnlyInvalid != null && tsBtnOnlyInvalid.Checked)
            {
                ((DeliveringParcelCollection)DataCollection.BasicCollection).OnlyInvalid = true;
                inLbl = true;
                _otherFilterEmptyKey = "OnlyInvalid";//není barevnej nebo kostičkatej

            }
            else
                ((DeliveringParcelCollection)DataCollection.BasicCollection).OnlyInvalid = false;

            if (tsBtnOnlyOpened != null && tsBtnOnlyOpened.Checked)
            {
                inLbl = true;
                _otherFilterEmptyKey += "OnlyOpened";//není barevnej nebo kostičkatej
                ((DeliveringParcelCollection)DataCollection.BasicCollection).OnlyOpened = true;
            }
            else
                ((DeliveringParcelCollection)DataCollection.BasicCollection).OnlyOpened = false;

            if (this._Order != null)
                _otherFilterEmptyKey += "InOrder";
            else if (this._ParcelSet != null)
                _otherFilterEmptyKey += "InParcelSet";

            // Reports an active filter when the base does or when either toggle is checked.
            return base.ApplyOtherFilters() || inLbl;
        }

        protected override bool IsOtherFilterActive(string colName)
        {
            bool res = false;

            // The column name is compared in lower case; the status column counts as filtered
            // whenever either toggle is checked, and every other column uses the base rule.
            if (colName.ToLower() == "status")
            {
                if (tsBtnOnlyInvalid != null)
                    res = tsBtnOnlyInvalid.Checked;

                if (tsBtnOnlyOpened != null && tsBtnOnlyOpened.Checked)
                    res = true;

                return res;
            }
            else
                return base.IsOtherFilterActive(colName);

        }
        #endregion

        protected override void PaintCellBitmap(object sender, PaintCellBitmapEventArgs e)
        {
            base.PaintCellBitmap(sender, e);
        }

        public override string ModalWindowCaption
        {
            get
            {
                // The second argument to getText is the default text for a missing translation;
                // without infrastructure the caption is empty.
                if (Infrastructure != null)
                    return getText("ModalWindowCaption", "Zásilka pro doručení");
                return String.Empty;
            }
        }


        public bool DateToolbarVisible
        {
            get { return FilterToolbarControl.DateToolbarVisible; }
            set { FilterToolbarControl.DateToolbarVisible = value; }
        }

        #region Component Designer generated code


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DeliveringParcelCodebook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.InfoPanelPosition = Quaretix.InShop.Designer.Codebooks.BaseCodebook.InfoPanelPositionEnum.Right;
            this.InfoPanelVisible = true;
            this.Name = "DeliveringParcelCodebook";
            this.ShowDetailClientArea = false;
            this.ResumeLayout(false);
        }

        #endregion

        public override bool SupportAdd()
        {
            return false;
        }

        //v tomto kod. se nemaže
        public override bool SupportDelete()
        {
            return false;
        }

        //jakékoli filtry jsou do dispozici
        public bool FilterToolbarVisible
        {
            get { return FilterToolbarControl.Visible; }
            set { FilterToolbarControl.Visible = value; }
        }

        //header se nemusí zobrazovat
        public bool HeaderVisible
        {
            get { return this.Header.Visible; }
            set { this.Header.Visible = value; }
        }


        protected override void GridMenuOpen(object sender, CancelEventArgs e)
        {
            // Visibility and enablement are recomputed each time the menu opens, from the first
            // selected parcel and the whole selection.
            base.GridMenuOpen(sender, e);

            DeliveringParcel parcel = FirstSelectedParcel;
            if (parcel != null)
            {
                if (!ReadOnly)
                {
                    // Exactly one print item is visible: the single-label item for one parcel, the
                    // multi-label item for more; the multi item is enabled only when every parcel
                    // belongs to a set that is neither cancelled nor closed and has a registered
                    // label URL.
                    tsmiParcelsPrintLabel.Visible = (SelectedParcels.Count == 1);
                    tsmiParcelsPrintLabel.Enabled = parcel.RegisteredInService && !String.IsNullOrEmpty(parcel.LabelUrl) && !parcel.DeliveringParcelSet.IsClosed;

                    tsmiParcelsPrintLabels.Visible = (SelectedParcels.Count > 1);
                    tsmiParcelsPrintLabels.Enabled = SelectedParcels.TrueForAll(item => !item.DeliveringParcelSet.IsCancelled && item.RegisteredInService && !String.IsNullOrEmpty(item.LabelUrl) && !item.DeliveringParcelSet.IsClosed);

                    // Upload is shown only if no selected parcel's set is closed, and enabled if
                    // at least one is unregistered or edited by the user.
                    tsmiParcelsUpload.Visible = (SelectedParcels.TrueForAll(delegate (DeliveringParcel item) { return (!item.DeliveringParcelSet.IsClosed); }));
                    tsmiParcelsUpload.Enabled = SelectedParcels.Exists(delegate (DeliveringParcel item) { return (!item.RegisteredInService || item.IsEditedByUser); });
                }





                // Tracking needs exactly one parcel that is registered and whose set is closed but
                // not cancelled.
                tsmiParcelsTrack.Enabled = (SelectedParcels.Count == 1) && parcel.RegisteredInService && (parcel.DeliveringParcelSet.IsClosed && !parcel.DeliveringParcelSet.IsCancelled);

                if (!ReadOnly)
                    tsmiCancelParcels.Visible = (SelectedParcels.Count == 1) && (!parcel.DeliveringParcelSet.IsClosed || parcel.DeliveringParcelSet.IsCancelled);
            }
            else
            {
                // With no parcel under the menu all editing items are hidden; the ReadOnly check
                // avoids touching items that were never created.
                if (!ReadOnly)
                {
                    tsmiParcelsPrintLabel.Visible = false;
                    tsmiParcelsPrintLabels.Visible = false;
                    tsmiParcelsUpload.Visible = false;
                    tsmiCancelParcels.Visible = false;
                }
            }
        }

        protected override void AfterObjectEdited(BaseBusinessObject item)
        {
            // Read-only users get neither the base processing nor the upload.
            if (this.ReadOnly)
                return;

            base.AfterObjectEdited(item);

            DeliveringParcel parcel = item as DeliveringParcel;

            if (parcel != null)
            {
                // When the order has more than one last parcel, the other parcels in the same set
                // with the same Guid receive the edited parcel's receiver data and ServiceType and
                // are saved; for example, with three parcels sharing a Guid, the two others are
                // updated and saved, then only the edited one is uploaded.
                if (parcel.Order != null && parcel.Order.LastDeliveringParcels.Count > 1)
                {
                    List<DeliveringParcel> deliveringParcels = parcel.DeliveringParcelSet.DeliveringParcels.FindAllByGuid(parcel.Guid);

                    if (deliveringParcels.Count > 1)
                    {
                        foreach (DeliveringParcel dp in deliveringParcels)
                        {
                            if (dp.IDDeliveringParcel != parcel.IDDeliveringParcel)
                            {
                                parcel.CloneReceiverTo(dp);
                                dp.ServiceType = parcel.ServiceType;
                                dp.Save();
                            }
                        }

                    }
                }

                // Sent whether or not siblings were updated.
                ParcelsConnector.UploadUpdatedParcel(parcel);
            }
        }

        /// <summary>
        /// Otevře štítek v PDF s volbou tisku.
        /// </summary>
        /// <param name="labelUrl"></param>
        public bool printLabel(String labelUrl)
        {

            // The user must pick a label position first; cancelling the dialog returns false and
            // nothing is printed or marked.
            LabelPrintForm f = new LabelPrintForm();

            //je asi dobře do toho nutit uživatele
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The chosen position is appended as the query parameter p, for example position 2
                // turns the URL into the label URL followed by ?p=2.
                labelUrl = labelUrl + "?p=" + f.SelectedPosition.ToString();
                return printPDFWithAcrobat(labelUrl);
            }
            else
                return false;


        }
        /// <summary>
        /// Returns true when the label was sent to print or shown instead; the caller marks the
        /// label printed only then.
        /// </summary>
        private bool printPDFWithAcrobat(String fileName)
        {
            try
            {
                DeliveringParcelCodebook.ShowDocumentInShell(fileName, true);
                return true;
            }
            catch (Win32Exception)
            {
                bool tmpToShow = true;
                // The question is asked only while no answer has been remembered; a stored true or
                // false is used directly.
                bool showLabel = !ShowLabelInsteadOfPrint.HasValue;
                if (showLabel)
                {
                    bool check = true;
                    DialogResult printAsPDF = DialogResult.Yes;

                    printAsPDF = StandardHTMLDialog.Show("Tisk štítku", "Není přiřazena žádná aplikace pro tisk PDF. Přejete si štítek zobrazit?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                                        InstanceInfo.Infrastructure.LanguageManager, true, ref check);

                    tmpToShow = printAsPDF == DialogResult.Yes;

                    // When check comes back true the answer is kept in ShowLabelInsteadOfPrint and
                    // saved through FormPlacementManager, so later failures skip the dialog.
                    if (check)
                    {
                        ShowLabelInsteadOfPrint = tmpToShow;
                        InstanceInfo.Infrastructure.FormPlacementManager.saveProperty(this, null, "ShowLabelInsteadOfPrint", tmpToShow);

                    }
                }
                else
                    tmpToShow = ShowLabelInsteadOfPrint.Value;

                // A declined or remembered "no" returns false, as does a failure to open the
                // document, which is only logged.
                if (tmpToShow)
                {
                    //zobrazit v prohlížeči                    
                    try
                    {
                        DeliveringParcelCodebook.ShowDocumentInShell(fileName, false);
                        return true;
                    }
                    catch (Exception ex)
                    {
                        ProtocolSender.Instance.LogException(ex, InstanceInfo.Infrastructure);
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ProtocolSender.Instance.LogException(ex, InstanceInfo.Infrastructure);
                return false;
            }
        }

        private static void ShowDocumentInShell(String fileName, bool forPrint)
        {
            ProcessStartInfo processStartInfo = new ProcessStartInfo();

            processStartInfo.FileName = fileName;
            // Printing uses the shell's print verb with a hidden window; otherwise the document is
            // opened with its default viewer.
            if (forPrint)
            {
                processStartInfo.CreateNoWindow = true;
                processStartInfo.Verb = "print";
                processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            }

            // Disposing the Process object only releases this handle; the application the shell
            // started keeps running.
            using (Process process = new Process())
            {
                process.StartInfo = processStartInfo;
                process.Start();
            }
        }

        protected override void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // The column is chosen by its definition name, compared in lower case.
            DeliveringParcel dParcel = (DeliveringParcel)GetItemFromCollection(e.RowIndex);
            String colName = DataGrid.GridDefinition.Columns[e.ColumnIndex].Name;

            switch (colName.ToLower())
            {
                case "ordernumber":
                    // Shows order number and piece count together only when both are positive, for
                    // example 2 and 3 give "2 / 3"; otherwise the base value is used.
                    if ((dParcel.Pieces > 0) && (dParcel.OrderNumber > 0))
                        e.Value = String.Format("{0} / {1}", dParcel.OrderNumber, dParcel.Pieces);
                    else
                        base.CellValueNeeded(sender, e);
                    break;
                case "status":
                    e.Value = getParcelStatus(dParcel);
                    break;
                case "labelstatus":
                    e.Value = getParcelLabelStatus(dParcel);
                    break;

                case "sizes":
                    e.Value = getParcelSizes(dParcel);
                    break;
                case "parcelsetname":
                    e.Value = dParcel.DeliveringParcelSet.Name;
                    break;
                case "orderdocumentnumber":
                    if (dParcel.Order != null)
                        e.Value = dParcel.Order.DocumentNumber;
                    else
                        e.Value = "—";
                    break;
                default:
                    base.CellValueNeeded(sender, e);
                    break;

            }

            // Whichever column is displayed first gets its value prefixed with seven spaces,
            // whatever case produced it.
            if (DataGrid.GridDefinition.Columns[e.ColumnIndex].DisplayIndex == 0)
                e.Value = "       " + e.Value;
        }

        private String getParcelSizes(DeliveringParcel parcel)
        {
            // All three sizes missing or non-positive give a single dash; otherwise each missing
            // size shows as ??, and the order is length, width, height, so length 40, width 30 and
            // no height give "40 × 30 × ?? cm".
            if ((parcel.Width <= 0) && (parcel.Length <= 0) && (parcel.Height <= 0))
                return "–";

            String neni = "??";
            String sWidth = neni;
            String sLength = neni;

            String sHeight = neni;
            if (parcel.Width > 0)
                sWidth = parcel.Width.ToString();
            if (parcel.Length > 0)
                sLength = parcel.Length.ToString();

            if (parcel.Height > 0)
                sHeight = parcel.Height.ToString();


            return String.Format("{0} × {1} × {2} cm", sLength, sWidth, sHeight);


        }

        private String getParcelStatus(DeliveringParcel parcel)
        {

            // The key is turned into a localized text under ParcelStatus.; an empty key gives an
            // empty cell.
            String key = getParcelStatusKey(parcel);
            if (!String.IsNullOrEmpty(key))
                return getText("ParcelStatus." + key);
            else
                return String.Empty;
        }

        private String getParcelLabelStatus(DeliveringParcel parcel)
        {
            // Same pattern as getParcelStatus, under the LabelStatus. prefix.
            String key = getParcelLabelStatusKey(parcel);
            if (!String.IsNullOrEmpty(key))
                return getText("LabelStatus." + key);
            else
                return String.Empty;
        }

        private String getParcelLabelStatusKey(DeliveringParcel parcel)
        {

            String printedLabelToken = String.Empty;
            // A closed set gets no label status at all; an open one gets invalid, printed when
            // LabelPrintedForID is filled, or notprinted.
            if (!parcel.DeliveringParcelSet.IsClosed)
            {
                //už nemůže existovat
                if (parcel.IsInvalidPrintedLabel())
                {
                    printedLabelToken = "invalid";
                }
                else
                {
                    if (!String.IsNullOrEmpty(parcel.LabelPrintedForID))//existuje nějaký login
                    {
                        printedLabelToken = "printed";
                    }
                    else
                        printedLabelToken = "notprinted";
                }

            }
            return printedLabelToken;
        }



        /// <summary>
        /// Precedence is cancelled set, then closed set, then registration, then the raw Status; an
        /// unregistered parcel whose Status is none of -1, -2 or UploadWaiting gets an empty key
        /// and therefore an empty status cell.
        /// </summary>
        private String getParcelStatusKey(DeliveringParcel parcel)
        {
            String res = "";
            if (parcel.DeliveringParcelSet.IsCancelled)
            {

                res = "Cancelled";
                return res;
            }
            else
            {
                // A closed set gives Closed, extended to Closed.PassedToService when the parcel
                // was handed over, which getParcelStatus looks up as
                // ParcelStatus.Closed.PassedToService.
                if (parcel.DeliveringParcelSet.IsClosed)
                {
                    res = "Closed";
                    if (parcel.PassedToService)
                        res += ".PassedToService";

                    return res;
                }
                else
                {
                    if (parcel.RegisteredInService)//vse je už v pořádku
                    {

                        res = "Prepared";
                        if (parcel.IsEditedByUser)
                            res += ".Edited";
                    }
                    else
                    {
                        // Status is compared as an int for -1 and -2; for example an open set, an
                        // unregistered parcel with Status -1 and a user edit give
                        // ErrorInData.Edited.
                        if ((int)parcel.Status == -1)//chyba ve vstupních datech
                        {
                            res = "ErrorInData";
                            if (parcel.IsEditedByUser)
                                res += ".Edited";
                        }
                        else if ((int)parcel.Status == -2)//chyba při odesílání
                        {
                            res = "ErrorSending";

                        }
                        else if (parcel.Status == EnumDeliveringParcelState.UploadWaiting)
                        {
                            res = "Unprepared";
                        }
                    }

                    return res;
                }
            }
        }



        /// <summary>
        /// Every spelling listed in PagingSortableColumns has a case here, and aliases share one
        /// list, for example both receivername and name give Name; each returned list ends with ID.
        /// </summary>
        protected override string[] getSortConstraintNames(string colName)
        {
            switch (colName.ToString().ToLower())
            {
                case "datecreated":                                    
                        return new String[] { "!DateCreated", "ID" };
                 
                case "orderdocumentnumber":
                case "order.documentnumber":
                   return new String[] { "OrderDocumentNumber", "ID" };
               
                case "carriername":
                case "carrier.name":
                    return new String[] { "CarrierName", "ID" };
               
                case "receivername":
                case "name":
                    return new String[] { "Name", "ID" };
           
                case "receivercity":
                case "city":
                    return new String[] { "City", "ID" };
               
                case "receiverzipcode":
                case "zipcode":
                    return new String[] { "ZipCode", "ID" };
               
                case "receiveremail":
                case "email":
                    return new String[] { "Email", "ID" };
               
                case "receiverphone":
                case "phone":
                    return new String[] { "Phone", "ID" };
               
                case "country":
                    return new String[] { "CountryCode", "ID" };

                case "isclosed":
                    // Closed state is sorted first, then by the same !DateCreated constraint the
                    // default uses.
                    return new String[] { "IsClosed", "!DateCreated", "ID" };

                case "price":
                    return new String[] { "ParcelPrice", "ID" };

                case "codprice":
                    return new String[] { "CODPrice", "ID" };
                    
                case "weight":
                    return new String[] { "Weight", "ID" };

                case "dateclosed":
                    return new String[] { "DateClosed", "ID" };

                default:
                    // Unknown columns fall back to the default sort that
                    // getDefaultSortingConstraints also returns.
                    return new String[] { "!DateCreated", "ID" };
                   
            }
        }

        protected override string[] getDefaultSortingConstraints()
        {
            // Splitting gives two constraints, !DateCreated and ID, the same as the fallback in
            // getSortConstraintNames.
            return "!DateCreated;ID".Split(';');                   
        }

    }
}
