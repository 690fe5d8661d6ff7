/*
 * Shows delivery parcel sets in a grid with three exclusive filter modes: open sets, the latest
 * closed set per carrier, or all closed sets. The toolbar buttons change the OnlyOpened,
 * OnlyClosed and OnlyLast flags, and each change reloads data through DoPrepareData.
 * ApplyOtherFilters then turns those flags into collection filters, or builds a hand-filled list
 * for the latest-closed mode. Edit forms share one lazily created ParcelServicesConnector, so
 * state changes reported by it refresh this grid and are passed on through OnParcelsStateChanged.
 * The class also derives a localized status text per row, cancels empty open sets, and prints or
 * opens parcel labels through the shell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.BusinessLayer.Codebooks;
using Quaretix.InShop.BusinessLayer.Modules;
using Quaretix.InShop.BusinessLayer.ParcelServices;
using Quaretix.InShop.BusinessLayer.SODocDataSet;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.GUI.Dialogs;
using Quaretix.InShop.Designer.Modules.Orders.Properties;
using Quaretix.InShop.Modules;

namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    public class DeliveringParcelSetCodebook : BaseCodebook, IPrint
    {    
        
        /// <summary>
        /// Raised after the connector reports a parcel state change and the grid has already been
        /// refreshed, so listeners see current data.
        /// </summary>
        public event EventHandler OnParcelsStateChanged;
        
        private ToolStripButton tsBtnOnlyOpened;
        private ToolStripButton tsBtnOnlyLastClosed;
        private ToolStripButton tsBtnAllClosed;
        private ToolStripButton tsBtnOrder;
        private ParcelServicesConnector _ParcelsConnector;

        /// <summary>
        /// The edit control is created from this type through Activator.CreateInstance, so it needs
        /// a public parameterless constructor.
        /// </summary>
        private Type CLIENT_USER_CONTROL_TYPE = typeof(DeliveringParcelSetCodebookEdit);
                
        ToolStripMenuItem tsmiParcelsUpload = null;
        ToolStripMenuItem tsmiCancelParcelSets = null;
        ToolStripMenuItem tsmiParcelsPrintLabel = null;
        ToolStripMenuItem tsmiParcelsPrintLabels = null;
        ToolStripMenuItem tsmiParcelsTrack = null;

        /// <summary>
        /// The defaults open the grid in the open-sets mode; OnlyLast is already true, so switching
        /// to closed sets starts with the latest-per-carrier view.
        /// </summary>
        private bool _OnlyOpened = true;
        private bool _OnlyClosed = false;
        private bool _OnlyLast = true;

        private int langtype = 0;
               
        public DeliveringParcelSetCodebook() : this(null)
        {
        }

        public DeliveringParcelSetCodebook(DesignerInfrastructure infrastructure) : base(infrastructure)
        {
            GridID = 892000200;

            // These property names are persisted per user, so the filter mode and the label
            // fallback choice survive restarts.
            PropertiesForSaving.Add("ShowLabelInsteadOfPrint");
            PropertiesForSaving.Add("OnlyOpened");    
            PropertiesForSaving.Add("OnlyLast");
            PropertiesForSaving.Add("OnlyClosed");

            // Only these columns can be sorted while paging is on, which happens only in the
            // all-closed mode.
            PagingSortableColumns = new string[] { "CARRIERNAME", "CARRIER.NAME", "DATECREATED", "ISCLOSED", "NAME", "DATECLOSED" };
        }


        public bool OnlyOpened 
        {
            get { return _OnlyOpened; }
            set 
            {
                // The flag change runs inside LockData/UnlockData, and DoPrepareData(true) runs
                // after the unlock so the reload sees the final flags.
                LockData();
                try
                {
                    _OnlyOpened = value;
                    // Setting true clears OnlyClosed to keep the two modes exclusive. Setting
                    // false leaves OnlyClosed unchanged, so both flags can be false at once. The
                    // nested setter also reloads data before this one does.
                    if (_OnlyOpened) OnlyClosed = false;
                }
                finally
                {
                    UnlockData();
                }
                DoPrepareData(true);
            }
        }

        public bool OnlyClosed 
        {

            get { return _OnlyClosed; }
            set 
            {
                LockData();
                try
                {
                    _OnlyClosed = value;
                    // Mirrors OnlyOpened: turning closed on turns opened off. The nested setter
                    // returns early without recursing back here, because it only touches
                    // OnlyClosed when its own value is true.
                    if (_OnlyClosed) OnlyOpened = false;
                }
                finally
                {
                    UnlockData();
                }
                DoPrepareData(true);
            }
        }

        public bool OnlyLast
        {
            get { return _OnlyLast; }
            set
            {
                LockData();
                try
                {
                    // OnlyLast has effect only while OnlyClosed is true; ApplyOtherFilters ignores
                    // it in the open mode.
                    _OnlyLast = value;
                }
                finally
                {
                    UnlockData();
                }
                DoPrepareData(true);
            }
        }
        public event EventHandler<ParcelSetEventArgs> OnParcelSetUpdated;

        /// <summary>
        /// Carries the affected parcel set to OnParcelSetUpdated subscribers.
        /// </summary>
        public class ParcelSetEventArgs : EventArgs
        {
            public DeliveringParcelSet ParcelSet;
            public ParcelSetEventArgs()
            {
            }

        }

        /// <summary>
        /// Null means the user has not yet chosen what to do when printing fails for lack of a PDF
        /// print handler. True opens the label instead, and false gives up.
        /// </summary>
        public bool? ShowLabelInsteadOfPrint
        {
            get;
            set;
        }

        public ParcelServicesConnector ParcelsConnector
        {
            get
            {
                // Created on first access, and the two event handlers are attached only here. A
                // connector assigned through the setter is used as given, without these handlers.
                if (_ParcelsConnector == null)
                {
                    _ParcelsConnector = new ParcelServicesConnector(Infrastructure);
                    _ParcelsConnector.OnExchangeRunningStateChanged += new EventHandler(_ParcelsConnector_OnExchangeRunningStateChanged);
                    _ParcelsConnector.OnParcelsStateChanged += new EventHandler(_ParcelsConnector_OnParcelsStateChanged);
                }
                return _ParcelsConnector;
            }
            set 
            { 
                _ParcelsConnector = value; 
            }
        }

        void _ParcelsConnector_OnParcelsStateChanged(object sender, EventArgs e)
        {
            // Reloads every row before notifying outside listeners, so they never act on stale
            // grid data.
            RefreshAllData();
            if (OnParcelsStateChanged != null) OnParcelsStateChanged(this, e);
        }

        void _ParcelsConnector_OnExchangeRunningStateChanged(object sender, EventArgs e)
        {
        }

        public override MasterEditForm GetMasterEditFormForEdit(EditorModes editorMode, int index)
        {
            // In Update mode an already open form for the same primary key is brought to the front
            // instead of opening a second one. Null is then returned, and the caller must treat
            // that as "nothing new to show".
            if (editorMode == EditorModes.Update)
            {
                MasterEditForm existingForm = GetOpenedMasterForm(DataCollection[index].PrimaryKey);
                if (existingForm != null)
                {
                    if (existingForm.WindowState == FormWindowState.Minimized) existingForm.WindowState = FormWindowState.Normal;
                    existingForm.Activate();
                    return null;
                }
            }
            MasterEditForm retVal =
                new MasterEditForm(this.GetType().Name, Infrastructure, Infrastructure.InterModuleMethodInvoker, editorMode);

            retVal.Codebook = this;
            retVal.DataCollection = this.DataCollection;
            // Insert mode leaves Index unset because the new object has no row yet.
            if (editorMode != EditorModes.Insert) retVal.Index = index;

            // The edit control gets the same connector instance, so state changes made from the
            // edit form reach _ParcelsConnector_OnParcelsStateChanged and refresh this grid.
            retVal.ClientUserControl = (UserControl)Activator.CreateInstance(CLIENT_USER_CONTROL_TYPE);
            ((retVal.ClientUserControl as DeliveringParcelSetCodebookEdit)).ParcelsConnector = ParcelsConnector;

            return retVal;
        }

        protected override void SetSyncStructure()
        {
            base.SetSyncStructure();

            syncStructure.SyncType = "DELIVERING";

            // Synchronization is switched off for this type; the direction flags only take effect
            // if SyncEnabled is turned on.
            syncStructure.SyncEnabled = false;
            syncStructure.DownloadAll = false;
            syncStructure.DownloadChanges = true;
            syncStructure.UploadChanges = true;
            syncStructure.UploadAll = false;

        } 

        public override bool CanDeleteItem(BaseBusinessObject obj)
        {
            // Sets are never deleted from this grid. Open, empty sets are cancelled through the
            // context menu instead.
            return false;
        }

        protected override bool CatchDeleteException(BaseBusinessObject bo, Exception e)
        {
            return base.CatchDeleteException(bo, e);
        }

        public override void PrepareGUI()
        {
            // ReadOnly must be set before base.PrepareGUI, which may build UI based on it. Without
            // the orders-change permission the grid is read-only and the cancel menu item is
            // hidden.
            ReadOnly = !Infrastructure.IsAccessGranted("MANAGER.ORDERS.CHANGE");

            base.PrepareGUI();
            InfoPanelPosition = InfoPanelPositionEnum.Right;
            ImageList.Images.Add(Resources.kostka);
            ImageList.Images.Add(Resources.kostka_red);

            // PrepareGUI can run more than once. The null check keeps the three filter buttons
            // from being added again on later calls.
            if (tsBtnOnlyLastClosed == null)
            {
                tsBtnOnlyOpened = new System.Windows.Forms.ToolStripButton(getText("tsBtnOnlyOpened"), Resources.status_light_green, tsBtnOnlyOpened_Click);
                tsBtnOnlyOpened.ImageScaling = ToolStripItemImageScaling.None;
                tsBtnOnlyOpened.Checked = _OnlyOpened;
                UserToolStrip.Items.Add(tsBtnOnlyOpened);

                tsBtnOnlyLastClosed = new ToolStripButton(getText("tsBtnOnlyLastClosed"), Resources.status_violet, tsBtnOnlyLastClosed_Click); ;
                tsBtnOnlyLastClosed.ImageScaling = ToolStripItemImageScaling.None;
                // The two closed-mode buttons split on OnlyLast. For example, OnlyClosed true with
                // OnlyLast false checks only the all-closed button.
                tsBtnOnlyLastClosed.Checked = _OnlyLast && _OnlyClosed;
                UserToolStrip.Items.Add(tsBtnOnlyLastClosed);

                tsBtnAllClosed = new ToolStripButton(getText("tsBtnAllClosed"), null, tsBtnAllClosed_Click);
                tsBtnAllClosed.ImageScaling = ToolStripItemImageScaling.None;
                tsBtnAllClosed.Checked = !_OnlyLast && _OnlyClosed;
                UserToolStrip.Items.Add(tsBtnAllClosed);
                tsBtnAllClosed.Enabled = true;
                UserToolStrip.Visible = true;
                
            }            
            if (Infrastructure != null)
            {
                Infrastructure.LanguageManager.LocalizeControl(this);
            }         
        }

        /// <summary>
        /// Adds or clears a warning under the key "NoParcelServiceWarning". Its button action key
        /// is handled in WarningActionButtonClick.
        /// </summary>
        public void CheckIsParcelServiceActive()
        {
            if (!InstanceInfo.Instance.IsAnyParcelServiceActive())
            {
                warningPanel.AddError(getText("warningNoParcelServiceActive"), getText("btnGoToBalikobotSetting"), "GoToBalikobotSetting", "NoParcelServiceWarning");

            }
            else warningPanel.ClearAll("NoParcelServiceWarning");
        }
 
    
        protected override void WarningActionButtonClick(WarningButtonEventArgs e)
        {
            base.WarningActionButtonClick(e);
            // Only the action key registered in CheckIsParcelServiceActive is handled here; other
            // keys are left to the base class.
            if (e.Key == "GoToBalikobotSetting")
            {
                string link = "agend:balikobotsetting";
                Infrastructure.InterModuleMethodInvoker.FollowLink(link);
            }
        }

        private void tsBtnOnlyOpened_Click(object sender, EventArgs e)
        {
            // Setting OnlyOpened also clears OnlyClosed, and each setter reloads the data on its
            // own. Paging and the date toolbar are turned off because the open list is shown
            // whole.
            OnlyOpened = true;           
            updateFilterButtonsState();
            SupportsPaging = false;
            FilterToolbarControl.DateToolbarVisible = false;
            SaveSettings();
        }

        private void tsBtnOnlyLastClosed_Click(object sender, EventArgs e)
        {
            // The outer lock spans both flag changes. The final DoPrepareData(true) in finally
            // runs even if a step throws, so the grid never stays on half-applied flags.
            LockData();
            try
            {
                OnlyClosed = true;
                OnlyLast = true;
                // The latest-per-carrier list is built in memory (see
                // getOpenedAndLastForEachCarrier), so paging and date filtering are switched off
                // for it.
                SupportsPaging = false;
                FilterToolbarControl.DateToolbarVisible = false;
                
            }
            finally
            {
                UnlockData();
                DoPrepareData(true);
            }

            updateFilterButtonsState();
            SaveSettings();
        }

        private void tsBtnAllClosed_Click(object sender, EventArgs e)
        {
            LockData();
            try
            {
                OnlyClosed = true;
                OnlyLast = false;
                // Only the all-closed mode can grow without bound, so it alone pages and shows the
                // date toolbar for narrowing the range.
                SupportsPaging = true;
                FilterToolbarControl.DateToolbarVisible = true;
            }
            finally
            {
                UnlockData();
                DoPrepareData(true);
                // Here SaveSettings runs inside finally, before the buttons are updated; in the
                // other two handlers it runs last.
                SaveSettings();
            }            

            updateFilterButtonsState();
        }

        /// <summary>
        /// Unchecks all three buttons, then checks exactly one. OnlyOpened is tested first, then
        /// OnlyLast; OnlyClosed is not consulted. So both mode flags false with OnlyLast true shows
        /// the latest-closed button as checked.
        /// </summary>
        private void updateFilterButtonsState()
        {
            tsBtnOnlyOpened.Checked = false;
            tsBtnOnlyLastClosed.Checked = false;
            tsBtnAllClosed.Checked = false;


            if (OnlyOpened)
            {
                tsBtnOnlyOpened.Checked = true;
            }
            else
            {                
                if (OnlyLast)
                {
                    tsBtnOnlyLastClosed.Checked = true;
                }
                else
                {
                    tsBtnAllClosed.Checked = true;
                }
            }
        }

        protected override void LoadSettings()
        {
            base.LoadSettings();
            // After the persisted flags are restored, the button check states are brought in line
            // with them.
            updateFilterButtonsState();
        }

        protected override void UpdateContextMenu()
        {
            // ContextMenuUpdated guards against adding the cancel item twice when the menu is
            // rebuilt.
            if (!ContextMenuUpdated)
            {
                base.UpdateContextMenu();
                tsmiCancelParcelSets = new ToolStripMenuItem(getText("tsmiCancelParcelSet"), Resources.delete, tsmiCancelParcelSets_Click);
                DataGrid.ContextMenuStrip.Items.Add(tsmiCancelParcelSets);
                tsmiCancelParcelSets.Visible = !ReadOnly;
            }

        }

        private void tsmiCancelParcelSets_Click(object sender, EventArgs e)
        {
            // This check repeats the menu item's visibility rule, because the handler can still be
            // reached while read-only.
            if (ReadOnly) return;
            List<DeliveringParcelSet> parcelSets = SelectedParcelSets;
            if (parcelSets.Count > 0)
            {
                // Closed sets are dropped first. If nothing is left, the "cannot cancel closed"
                // error is shown instead of a question.
                parcelSets = parcelSets.FindAll(item => !item.IsClosed);
                if (parcelSets.Count > 0)
                {
                    string caption = getText("captionCancel");
                    string question = getText("queryCancelParcelSet");
                    if (parcelSets.Count == 1)
                    {
                        // A single selected set that still holds parcels is rejected with an error
                        // before any confirmation is asked.
                        if (parcelSets[0].DeliveringParcels.Count > 0)
                        {
                            caption = getText("captionCancel");
                            question = getText("errParcelSetIsNotEmpty");
                            StandardHTMLDialog.Show(caption, question,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    if (parcelSets.Count > 1)
                        question = getText("queryCancelParcelSets");
                    if (StandardHTMLDialog.Show(caption, question,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        foreach (DeliveringParcelSet item in parcelSets)
                        {
                            // With several sets selected, non-empty ones pass the earlier check
                            // and are skipped here without notice. For example, three selected
                            // open sets of which one has parcels ends with two cancelled.
                            if (item.DeliveringParcels.Count == 0)
                            {
                                // Cancel changes the object in memory and Save stores it, one set
                                // at a time. A failure part way leaves the earlier sets cancelled.
                                item.Cancel();
                                item.Save();
                            }
                        }
                        RefreshGrid();
                    }
                }
                else
                {
                    string caption = getText("captionCancel");
                    string question = getText("errCannotCancelClosed");
                    StandardHTMLDialog.Show(caption, question,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public DeliveringParcelSet FirstSelectedParcelSet
        {
            get
            {
                // Prefers the first entry of SelectedRows, which follows selection order, not row
                // order. It falls back to the current cell's row when no whole row is selected.
                if (DataGrid.SelectedRows.Count > 0) return DataCollection[DataGrid.SelectedRows[0].Index] as DeliveringParcelSet;
                else if (DataGrid.CurrentCell != null) return DataCollection[DataGrid.CurrentCell.RowIndex] as DeliveringParcelSet;
                else return null;
            }
        }

        public List<DeliveringParcelSet> SelectedParcelSets
        {
            get
            {
                List<DeliveringParcelSet> retVal = new List<DeliveringParcelSet>();
                // Returns an empty list when there is neither a row selection nor a current cell,
                // so callers can test Count instead of null.
                if (DataGrid.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < DataGrid.SelectedRows.Count; i++)
                        retVal.Add(DataCollection[DataGrid.SelectedRows[i].Index] as DeliveringParcelSet);
                }
                else if (FirstSelectedParcelSet != null)
                    retVal.Add(FirstSelectedParcelSet);
                return retVal;
            }
        }        

        public override void PrepareData()
        {

            DeliveringParcelSetCollection ds = null;            
            // Always starts from a fresh collection ordered by DateCreated. ApplyOtherFilters adds
            // the mode filters afterward and may replace it.
            ds = new DeliveringParcelSetCollection(Infrastructure.BusinessCore, "OpenedDeliveringParcelSets");

  
            ds.setOrdering("DateCreated", true);
            DataCollection = new SortedCollection(ds);

        }

        protected override bool ApplyOtherFilters()
        {
            bool ret = false;

            DeliveringParcelSetCollection _ds = DataCollection.BasicCollection as DeliveringParcelSetCollection;
            // The default DateCreated ordering is applied only when the user has not sorted by a
            // grid column (SortedColumn is -1).
            if (DataGrid.SortedColumn == -1) _ds.setOrdering("DateCreated", true);
            if (OnlyOpened)
            {
                _ds.setBoolFilterConditionNullable("IsClosed", false);
                ret = true;
                // _otherFilterEmptyKey records which filter is in effect, using the name of the
                // flag that set it.
                _otherFilterEmptyKey = "OnlyOpened";
            }
            else if (OnlyClosed)
            {
                _ds.setBoolFilterConditionNullable("IsClosed", true);
                ret = true;
                _otherFilterEmptyKey = "OnlyClosed";
                if (OnlyLast)
                {
                    // The ordering is forced before the per-carrier pass, because that pass keeps
                    // the first closed set it meets for each carrier.
                    _ds.setOrdering("DateCreated", true);
                    DeliveringParcelSetCollection newColl = getOpenedAndLastForEachCarrier(_ds);
                    _ds = newColl;

                    ret = true;
                    _otherFilterEmptyKey = "OnlyLast";
                    // The grid is switched to the hand-filled collection, so the IsClosed filter
                    // set above applies only to the source it was built from.
                    DataCollection.BasicCollection = _ds;
                }

            }
            return ret;
        }

        protected override bool IsOtherFilterActive(string colName) 
        {
            // The status column counts as filtered in either exclusive mode. The date column
            // counts as filtered in the latest mode, because that mode limits the date range.
            if (colName.ToLower() == "status") return OnlyOpened || OnlyClosed;
            else if (colName.ToLower() == "datecreated") return OnlyLast;
            else return base.IsOtherFilterActive(colName);
        }

        protected override string[] getDefaultSortingConstraints()
        {
            // Split on ';' yields a one-element array here; the format allows several constraints
            // in one string.
            return "!DateCreated".Split(new char[] { ';' });
        }


        protected override string[] getConstraintNames(string colName)
        {
            string colNameLower = colName.ToString().ToLower();
            
            return base.getConstraintNames(colName);
        }

        protected override string[] getSortConstraintNames(string colName)
        {
            switch (colName.ToString().ToLower())
            {
                case ("datecreated"):
                    // ID is added last in every case, so rows with equal sort keys still come in a
                    // fixed order.
                    return new string[] { "!DateCreated", "ID" };
                case ("carriername"):
                // Both the flat column name and the dotted carrier.name map to the same
                // CarrierName constraint.
                case ("carrier.name"):
                    return new string[] { "CarrierName", "ID" };
                case ("name"):
                    return new string[] { "Name", "ID" };
                case ("isclosed"):
                    return new string[] { "IsClosed", "!DateCreated", "ID" };
                case ("dateclosed"):
                    return new string[] { "!DateClosed", "!DateCreated", "ID" };
                default:
                    return new string[] { "!DateCreated", "ID" };
            }
        }

        /// <summary>
        /// Builds a manually filled list of every unclosed set plus one closed set per IDCarrier,
        /// the first met in the collection's order. The source is first limited to sets created
        /// after today minus 14 days. For example, rows A-open, A-closed1, B-closed1, A-closed2
        /// give A-open, A-closed1, B-closed1.
        /// </summary>
        private DeliveringParcelSetCollection getOpenedAndLastForEachCarrier(DeliveringParcelSetCollection coll)
        {
            DeliveringParcelSetCollection retVal = new DeliveringParcelSetCollection(Infrastructure.BusinessCore, "LastDeliveringParcelSets");
            retVal.ManuallyFilled = true;

            // The limit is strictly greater than midnight 14 days ago. If today is the 20th, a set
            // created at 00:00 on the 6th is excluded and one created later that day is kept.
            coll.setFilterCondition("DateCreated", DateTime.Today.AddDays(-14), Quaretix.InShop.BusinessLayer.DynSql.EnumCompareOperator.coGreater);
            // Used as a set of carrier IDs already given a closed entry; the bool values are never
            // read.
            Dictionary<int, bool> processedCarriers = new Dictionary<int, bool>();
            for (int i = 0; i < coll.Count; i++)
            {
                DeliveringParcelSet item = coll[i];
                if (!item.IsClosed)
                {
                    retVal.Add(item);
                }
                else
                {
                    if (!processedCarriers.ContainsKey(item.IDCarrier)) 
                    {
                        processedCarriers.Add(item.IDCarrier, true);
                        retVal.Add(item);  
                    }

                }

            }
            return retVal;
        }


        protected override void PaintCellBitmap(object sender, PaintCellBitmapEventArgs e)
        {
            base.PaintCellBitmap(sender, e);
        }

        public override string ModalWindowCaption
        {
            get 
            {
                // The string passed second is the fallback caption used when no localized text
                // exists. Without infrastructure the caption is empty.
                if (Infrastructure != null) return getText("ModalWindowCaption", "Sady zásilek / svozy");
                else return String.Empty;
            }
        }

        /// <summary>
        /// Layout set-up for the warning panel and the info panel on the right; it does not touch
        /// data or filters.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // warningPanel
            // 
            this.warningPanel.Location = new System.Drawing.Point(0, 75);
            this.warningPanel.Size = new System.Drawing.Size(528, 35);
            // 
            // DeliveringParcelSetCodebook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.InfoPanelPosition = Quaretix.InShop.Designer.Codebooks.BaseCodebook.InfoPanelPositionEnum.Right;
            this.InfoPanelVisible = true;
            this.Name = "DeliveringParcelSetCodebook";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Sets are not created or deleted here, so both add and delete are reported as
        /// unsupported.
        /// </summary>
        public override bool SupportAdd() { return false; }
        public override bool SupportDelete() { return false; }

        protected override void GridMenuOpen(object sender, CancelEventArgs e)
        {
            base.GridMenuOpen(sender, e);
            DeliveringParcelSet ps = FirstSelectedParcelSet;
            if (ps != null)
            {
            }

        }

        protected override void AfterObjectEdited(BaseBusinessObject item)
        {
            base.AfterObjectEdited(item);
        }

        /// <summary>
        /// Appends the position chosen in LabelPrintForm as a "p" query parameter; position 3 turns
        /// url into url + "?p=3". Returns false if the dialog is not confirmed with OK.
        /// </summary>
        public bool printLabel(string labelUrl)
        {
            LabelPrintForm labelPrintForm = new LabelPrintForm();
            if (labelPrintForm.ShowDialog() == DialogResult.OK)
            {
                labelUrl = labelUrl + "?p=" + labelPrintForm.SelectedPosition.ToString();



                return printPDFWithAcrobat(labelUrl);

            }
            else return false;
        }

        /// <summary>
        /// First tries the shell "print" verb. A Win32Exception, thrown for example when no
        /// application handles that verb, leads to the fallback of opening the file for viewing.
        /// Any other exception is logged and yields false.
        /// </summary>
        private bool printPDFWithAcrobat(string fileName)
        {
            bool retVal;
            try
            {
                ShowDocumentInShell(fileName, true);
                retVal = true;
            }
            catch (Win32Exception)
            {
                bool showLabelInstedOfPrint = true;
                // The user is asked only while no choice is stored. When the dialog's ref flag
                // comes back true, the answer is kept in ShowLabelInsteadOfPrint and saved through
                // FormPlacementManager, so later failures skip the question.
                if (!ShowLabelInsteadOfPrint.HasValue)
                {
                    bool cancel = true;
                    DialogResult tmpResult = StandardHTMLDialog.Show(getText("errCaptionPrintLabel"), getText("warnNoPDFCompatibleApp"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, Infrastructure.LanguageManager, true, ref cancel);
                    showLabelInstedOfPrint = tmpResult == DialogResult.Yes;
                    if (cancel)
                    {
                        ShowLabelInsteadOfPrint = showLabelInstedOfPrint;
                        Infrastructure.FormPlacementManager.saveProperty(this, null, "ShowLabelInsteadOfPrint", showLabelInstedOfPrint);
                    }

                }
                else showLabelInstedOfPrint = ShowLabelInsteadOfPrint.Value;
                if (showLabelInstedOfPrint)
                {
                    
                    try
                    {
                        // Opening without a verb uses the default handler, which only shows the
                        // label. Failures here are logged and reported as false.
                        ShowDocumentInShell(fileName, false);                        
                        retVal = true;
                    }
                    catch (Exception e)
                    {
                        ProtocolSender.Instance.LogException(e, Infrastructure);
                        retVal = false;
                    }
                }
                else retVal = false;
            }
            catch (Exception e)
            {
                ProtocolSender.Instance.LogException(e, Infrastructure);
                retVal = false;
            }
            return retVal;
        }

        private static void ShowDocumentInShell(string fileName, bool forPrint)
        {
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
            psi.FileName = fileName;
            if (forPrint)
            {
                // For printing the window is hidden so only the print job shows. The using block
                // disposes the Process object, not the launched program.
                psi.CreateNoWindow = true;
                psi.Verb = "print";                
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            }


            using (System.Diagnostics.Process p = new System.Diagnostics.Process())
            {
                p.StartInfo = psi;
                p.Start();
            }
        }


        protected override void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Status and orders-count have no stored field and are computed per row; every other
            // column goes to the base class.
            DeliveringParcelSet item = (DeliveringParcelSet)GetItemFromCollection(e.RowIndex);
            string columnName = DataGrid.GridDefinition.Columns[e.ColumnIndex].Name;

            switch (columnName.ToLower())
            {
                case "status":
                    e.Value = getParcelSetStatus(item);
                    break;
                case "orderscount":
                    e.Value = getOrdersCount(item);
                    break;
                default:
                    base.CellValueNeeded(sender, e);
                    break;
            }
            


            // Whichever column is displayed first gets seven leading spaces, so its text is
            // shifted right, also for computed values.
            if (DataGrid.GridDefinition.Columns[e.ColumnIndex].DisplayIndex == 0) e.Value = "       " + e.Value;
        }

        private object getOrdersCount(DeliveringParcelSet parcelSet)
        {
            // Counts orders through the parcel list, not parcels; several parcels of one order may
            // count once, depending on GetOrdersCount.
            int result = parcelSet.DeliveringParcels.GetOrdersCount();
            return result;
        }

        private string getParcelSetStatus(DeliveringParcelSet parcelSet)
        {
            string statusKey = getParcelSetStatusKey(parcelSet);
            // The key is prefixed with "Status." for lookup. For example, a closed set passed to
            // the service reads the text "Status.Closed.PassedToService".
            if (!String.IsNullOrEmpty(statusKey)) return getText("Status." + statusKey);
            return String.Empty;
        }

        private string getParcelSetStatusKey(DeliveringParcelSet parcelSet)
        {
            string retVal = "";

            // Cancelled wins over closed, and closed wins over any parcel-based state, so each set
            // gets exactly one base key.
            if (parcelSet.IsCancelled)
            {
                retVal = "IsCancelled";
                return retVal;
            }
            if (parcelSet.IsClosed)
            {
                retVal = "Closed";
                if (parcelSet.PassedToService) retVal += ".PassedToService";
                return retVal;
            }


            // TrueForAll is true on an empty list, so a set with no parcels is reported as
            // AllRegistered.
            if (parcelSet.DeliveringParcels.TrueForAll(parcel => parcel.RegisteredInService))
            {
                if (parcelSet.DeliveringParcels.Exists(parcel => parcel.IsEditedByUser))
                {
                    retVal = "AllRegisteredAndSomeChanged";
                }
                else retVal = "AllRegistered";
                // The old-label suffix is added only in the fully registered branch; sets that
                // have unregistered parcels never show it.
                if (parcelSet.DeliveringParcels.Exists(parcel => parcel.IsInvalidPrintedLabel()))
                {
                    retVal += ".SomePrintedLabelIsOld";
                }
            }
            else
            {
                retVal = "SomeNotRegistered";
                // A negative Status marks a parcel error. When any parcel has exactly -1, the
                // ErrorInData suffix is used in place of the plain ParcelError suffix.
                if (parcelSet.DeliveringParcels.Exists(parcel => (Int16)parcel.Status < 0))
                {
                    if (parcelSet.DeliveringParcels.Exists(parcel => (Int16)parcel.Status == -1))
                    {
                        retVal += ".ParcelError.ErrorInData";    
                    }
                    else retVal += ".ParcelError";
                }
            }


            return retVal;
        }

        #region IPrint Members

        public bool SupportPrinting
        {
            get { return true; }
        }

        public List<PrinterTemplate> GetPrintTemplates()
        {
            List<PrinterTemplate> ret = new List<PrinterTemplate>();
            // The only print template offered lists the orders contained in the selected sets; the
            // second argument is its display name.
            PrinterTemplate orders = new PrinterTemplate("ParcelSetOrders", "Obsažené objednávky", null, String.Empty, String.Empty);
            ret.Add(orders);
            return ret;
        }

        public Type PrintCollectionType
        {
            get { return typeof(DeliveringParcelSetCollection); }
        }

        public UserControl GetPrintSettingsControl(PrinterTemplate selectedTemplate)
        {
            // Null means the template needs no extra settings panel.
            return null;
        }

        #endregion

    }
}
