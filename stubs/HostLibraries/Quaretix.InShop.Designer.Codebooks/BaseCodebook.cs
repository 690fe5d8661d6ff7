// Stand-in for the host's codebook base: toolbar, filter toolbar, warning panel, virtual grid and detail area around a module's list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DataExchange;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.GUI.Components.FilteringControls;

namespace Quaretix.InShop.Designer.Codebooks
{
    using Quaretix.InShop.Designer.Modules;

    public partial class BaseCodebook : UserControl
    {
        public enum InfoPanelPositionEnum { Right, Top, Bottom }

        protected WarningPanel warningPanel = new WarningPanel();
        protected SyncStructure syncStructure = new SyncStructure();
        protected string _otherFilterEmptyKey = string.Empty;
        protected bool _warnOnEditedAgendOnly;

        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly ToolStrip userToolStrip = new ToolStrip();
        private readonly Panel header = new Panel();
        private readonly Label headerLabel = new Label();
        private readonly Label headerSubtitle = new Label();
        private readonly FilterToolbarControl filterToolbar = new FilterToolbarControl();
        private readonly CodebookDataGrid grid = new CodebookDataGrid();
        private readonly SplitContainer split = new SplitContainer();
        private readonly ToolStripDropDownButton syncDropDown = new ToolStripDropDownButton("Sync");
        private readonly List<MasterEditForm> openedForms = new List<MasterEditForm>();
        private SortedCollection dataCollection;
        private InfoPanelPositionEnum infoPanelPosition = InfoPanelPositionEnum.Bottom;
        private int dataLock;
        private bool dataRequested;
        private bool preparing;
        private bool guiPrepared;
        private string tempDateFilter;
        private ShorthandPeriodEnum? backupPeriod;

        public BaseCodebook() : this(null) { }

        public BaseCodebook(DesignerInfrastructure infrastructure)
        {
            Infrastructure = infrastructure;
            PropertiesForSaving = new List<string>();
            ImageList = new ImageList();
            OverlayImageList = new ImageList();
            ContextMenuStrip = new ContextMenuStrip();
            PageSize = 100;

            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            split.Panel1.Controls.Add(grid);
            split.Panel2Collapsed = true;
            grid.Dock = DockStyle.Fill;
            grid.ContextMenuStrip = ContextMenuStrip;
            headerLabel.Dock = DockStyle.Top;
            headerLabel.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
            headerLabel.Height = 24;
            headerSubtitle.Dock = DockStyle.Top;
            header.Controls.Add(headerSubtitle);
            header.Controls.Add(headerLabel);
            header.Dock = DockStyle.Top;
            header.Height = 44;
            warningPanel.Dock = DockStyle.Top;
            warningPanel.Owner = this;
            filterToolbar.Dock = DockStyle.Top;
            userToolStrip.Visible = false;
            // Mono sizes a ToolStripTextBox to its empty text; .NET keeps its default width of 100.
            userToolStrip.ItemAdded += (s, e) => { ToolStripTextBox t = e.Item as ToolStripTextBox; if (t != null) t.TextBox.MinimumSize = new Size(100, 0); };
            CreateStandardToolbar();
            Controls.Add(split);
            Controls.Add(userToolStrip);
            Controls.Add(warningPanel);
            Controls.Add(filterToolbar);
            Controls.Add(header);
            Controls.Add(toolStrip);

            grid.CellValueNeeded += (s, e) => { if (e.RowIndex < RowCount()) CellValueNeeded(s, e); };
            grid.CellPainting += grid_CellPainting;
            grid.SelectionChanged += (s, e) => { if (!preparing) GridSelectionChanged(); };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditItem(e.RowIndex); };
            grid.KeyDown += grid_KeyDown;
            grid.ColumnHeaderMouseClick += grid_ColumnHeaderMouseClick;
            ContextMenuStrip.Opening += (s, e) => GridMenuOpen(s, e);
            warningPanel.ActionButtonClick += (s, e) => WarningActionButtonClick(e);
            filterToolbar.FilterChanged += (s, e) => DoPrepareData(true);
            filterToolbar.TempFilterCancelled += (s, e) => { DoDeactivateTempFilters(true); TempFilterChanged(); DoPrepareData(true); };
        }

        #region properties
        public DesignerInfrastructure Infrastructure { get; set; }
        public InterModuleMethodInvoker Invoker { get; set; }
        public Guid ModuleID { get; set; }
        public int GridID { get; set; }
        public string ExportFileName { get; set; }
        public string ImportFileName { get; set; }
        public string HelpTopic { get; set; }
        public List<string> PropertiesForSaving { get; private set; }
        public bool ReadOnly { get; set; }
        public virtual bool ReadOnlyAccess { get { return ReadOnly; } set { ReadOnly = value; } }
        public bool SupportsPaging { get; set; }
        public string[] PagingSortableColumns { get; set; }
        public bool VirtualPaging { get; set; }
        public int PageSize { get; set; }
        public int PageIndex { get; set; }
        public EnumPagingMode PagingMode { get; set; }
        public int MaxCountForAutoPaging { get; set; }
        public bool OpenFirst { get; set; }
        public ImageList ImageList { get; set; }
        public ImageList OverlayImageList { get; set; }
        public bool UseGridCache { get; set; }
        public MKToolTip Tip { get; set; }
        public ToolStrip ToolStrip { get { return toolStrip; } }
        public ToolStrip UserToolStrip { get { return userToolStrip; } }
        public ToolStripDropDownButton SyncDropDown { get { return syncDropDown; } }
        public FilterToolbarControl FilterToolbarControl { get { return filterToolbar; } }
        public Control Header { get { return header; } }
        public string HeaderText { get { return headerLabel.Text; } set { headerLabel.Text = value; } }
        public string HeaderSubtitle { get { return headerSubtitle.Text; } set { headerSubtitle.Text = value; } }
        public CodebookDataGrid DataGrid { get { return grid; } }
        public Control DetailClientArea { get { return split.Panel2; } }
        public bool ShowDetailClientArea { get { return !split.Panel2Collapsed; } set { split.Panel2Collapsed = !value; } }
        public bool InfoPanelVisible { get { return ShowDetailClientArea; } set { ShowDetailClientArea = value; } }
        public bool DateToolbarVisible { get { return filterToolbar.DateToolbarVisible; } set { filterToolbar.DateToolbarVisible = value; } }
        public bool ContextMenuUpdated { get; set; }
        public virtual string WindowCaption { get { return HeaderText; } }
        public virtual string ModalWindowCaption { get { return WindowCaption; } }

        public InfoPanelPositionEnum InfoPanelPosition
        {
            get { return infoPanelPosition; }
            set
            {
                infoPanelPosition = value;
                split.Orientation = value == InfoPanelPositionEnum.Right ? Orientation.Vertical : Orientation.Horizontal;
            }
        }

        public SortedCollection DataCollection
        {
            get { return dataCollection; }
            set
            {
                // A module that reloads its data itself keeps the active filters and the selection, as DoPrepareData does.
                object selected = preparing ? null : SelectedPrimaryKey();
                dataCollection = value;
                if (preparing) return;
                ApplyFilters();
                UpdateRowCount();
                SelectByPrimaryKey(selected);
            }
        }
        #endregion

        #region virtual members the modules override
        public virtual void PrepareGUI()
        {
            if (!guiPrepared)
            {
                guiPrepared = true;
                grid.LoadDefinition(this);
                List<FastFilter> fast = new List<FastFilter>();
                foreach (GridColumnDefinition c in grid.GridDefinition.Columns)
                {
                    List<string> constraints = new List<string>(getConstraintNames(c.Name));
                    constraints.Add(c.PropertyPath);
                    fast.Add(new FastFilter(c.Name, c.Column.HeaderText, constraints.ToArray()));
                }
                filterToolbar.SetFastFilters(fast);
                SetSyncStructure();
                ShowSyncMenu();
                PreparePrintAndExport();
                UpdateContextMenu();
                UpdateStandardCommands();
                if (SupportsPaging) CreatePager();
            }
        }

        public virtual void PrepareData() { }
        protected virtual bool ApplyOtherFilters() { return false; }
        protected virtual bool IsOtherFilterActive(string colName) { return false; }
        protected virtual string[] getConstraintNames(string colName)
        {
            GridColumnDefinition c = grid.GridDefinition.Columns.Find(x => x.Name == colName);
            return c != null && c.Constraints != null ? c.Constraints : new string[] { colName };
        }
        protected virtual string[] getSortConstraintNames(string colName) { return getConstraintNames(colName); }
        protected virtual string[] getDefaultSortingConstraints() { return new string[0]; }
        protected virtual string[] getSyncSelectedUIDs() { return new string[0]; }
        protected virtual string GetSettingContext() { return string.Empty; }
        public virtual void GridSelectionChanged() { }
        protected virtual void UpdateContextMenu()
        {
            CreateStandardContextMenu();
            ContextMenuUpdated = true;
        }
        protected virtual void GridMenuOpen(object sender, CancelEventArgs e) { }
        public virtual void LoadFirstChars() { }
        public virtual void ApplyFirstCharSelection() { }
        public virtual void OnFirstCharChanged() { }
        public virtual bool SupportsReadOnlyEdit() { return false; }
        public virtual bool SupportAdd() { return !ReadOnly; }
        public virtual bool SupportDelete() { return !ReadOnly; }
        public virtual bool CanDeleteItem(BaseBusinessObject obj) { return SupportDelete(); }
        protected virtual bool CatchDeleteException(BaseBusinessObject bo, Exception e) { return false; }
        protected virtual void AfterChangeObjectProcess(int Key, EnumSaveState actionState, Type type, int? ParentID) { RefreshGrid(); }
        protected virtual void AfterObjectEdited(BaseBusinessObject item) { grid.Invalidate(); }
        protected virtual bool getSupportExportSelected() { return false; }
        protected virtual BaseBusinessObject PrepareObjectForPrint(BaseBusinessObject obj) { return obj; }
        protected virtual void WarningActionButtonClick(WarningButtonEventArgs e) { }
        protected virtual bool GetIsTempFilter() { return tempDateFilter != null; }
        protected virtual bool IsMainFilterOverriden() { return tempDateFilter != null; }
        protected virtual string GetTempFilterKey() { return tempDateFilter ?? string.Empty; }
        public virtual MasterEditForm GetMasterEditFormForEdit(EditorModes editorMode, int index) { return null; }

        public virtual void RefreshAllData()
        {
            if (dataCollection != null) DoPrepareData(true);
        }

        protected virtual void SetSyncStructure()
        {
            syncStructure = new SyncStructure();
        }

        protected virtual void ShowSyncMenu()
        {
            syncDropDown.DropDownItems.Clear();
            syncDropDown.Visible = syncStructure.SyncEnabled || syncStructure.DownloadAll || syncStructure.DownloadChanges || syncStructure.UploadSelected;
            if (syncStructure.DownloadChanges)
                syncDropDown.DropDownItems.Add(getText("SyncDownloadChanges", "Download changes"), null, (s, e) => InvokeDownloadChanges());
            if (syncStructure.DownloadAll)
                syncDropDown.DropDownItems.Add(getText("SyncDownloadAll", "Download all"), null, (s, e) => RunExchange(EnumExchangeMethod.DownloadAll));
            if (syncStructure.UploadChanges || syncStructure.UploadAll)
                syncDropDown.DropDownItems.Add(getText("SyncUpload", "Upload"), null, (s, e) => RunExchange(EnumExchangeMethod.Upload));
            if (syncStructure.UploadSelected)
                syncDropDown.DropDownItems.Add(getText("SyncUploadSelected", "Upload selected"), null, (s, e) =>
                    (Invoker ?? Infrastructure.InterModuleMethodInvoker).InvokeModuleMethod("Exchange", "UploadSelected", new object[] { syncStructure.SyncType, getSyncSelectedUIDs() }));
        }

        protected virtual void LoadSettings()
        {
            if (Infrastructure == null) return;
            if (PropertiesForSaving.Count > 0)
                Infrastructure.FormPlacementManager.LoadProperties(this, null, PropertiesForSaving.ToArray());
            filterToolbar.DateToolbar.LoadSettings(Infrastructure, this);
            grid.GridDefinition.LoadSaved();
        }

        protected virtual void DoDeactivateTempFilters(bool restore)
        {
            tempDateFilter = null;
            if (backupPeriod.HasValue && restore) filterToolbar.DateToolbar.ShorthandPeriod = backupPeriod.Value;
            backupPeriod = null;
        }

        protected virtual void DoDeactivateMainFilters(string[] except, bool backupMainFilters)
        {
            if (!isInArray(except, "date"))
            {
                if (backupMainFilters && !backupPeriod.HasValue) backupPeriod = filterToolbar.DateToolbar.ShorthandPeriod;
                filterToolbar.DateToolbar.IsFilterActive = false;
            }
            if (!isInArray(except, "fastfilter")) filterToolbar.FastFilterValue = string.Empty;
            filterToolbar.ClearFilterControls(except);
        }

        protected virtual void setRowOverlayIndex(ISObjectBase item, PaintCellStateBitmapEventArgs e) { }

        protected virtual void PaintCellBitmap(object sender, PaintCellBitmapEventArgs e) { }

        protected virtual void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumnDefinition col = grid.GridDefinition.Columns[e.ColumnIndex];
            object value = col.GetValue(GetItemFromCollection(e.RowIndex));
            if (value is DateTime)
                e.Value = (DateTime)value == DateTime.MinValue ? string.Empty : ((DateTime)value).ToString("g");
            else if (value is bool)
                e.Value = (bool)value ? "✓" : string.Empty;
            else
                e.Value = value;
        }
        #endregion

        #region data
        public void DataRequested() { dataRequested = true; }
        public bool IsDataLock() { return dataLock > 0; }
        public void DataPrepared() { dataRequested = false; }
        public void LockData() { dataLock++; }

        public void UnlockData()
        {
            if (dataLock > 0) dataLock--;
            if (dataLock == 0 && dataRequested) DoPrepareData(true);
        }

        public void EnsureData()
        {
            if (dataCollection == null || dataRequested) DoPrepareData(true);
        }

        public void DoPrepareData(bool refreshGrid)
        {
            if (IsDataLock()) { dataRequested = true; return; }
            object selected = SelectedPrimaryKey();
            preparing = true;
            try
            {
                PrepareData();
                ApplyFilters();
            }
            finally
            {
                preparing = false;
            }
            if (refreshGrid) UpdateRowCount();
            UpdatePager();
            foreach (DataGridViewColumn c in grid.Columns)
                c.HeaderCell.Style.ForeColor = IsOtherFilterActive(c.Name) ? filterToolbar.ActiveFilterColor : Color.Empty;
            SelectByPrimaryKey(selected);
            GridSelectionChanged();
        }

        private void ApplyFilters()
        {
            if (dataCollection != null) ApplyOtherFilters();
            if (dataCollection != null && dataCollection.BasicCollection != null && !dataCollection.VirtualPaging)
            {
                DateTime from = DateTime.MinValue, to = DateTime.MaxValue;
                bool dated = filterToolbar.DateToolbarVisible && filterToolbar.DateToolbar.GetRange(out from, out to);
                dataCollection.Refresh(o => (!dated || InRange(o, from, to)) && filterToolbar.Matches(o));
                string text = filterToolbar.FastFilterValue;
                if (!string.IsNullOrEmpty(text)) dataCollection.Retain(row => RowShows(row, filterToolbar.ActiveFastFilter, text));
            }
        }

        /// <summary>True when a cell of the row (of the fast filter's column, or of any column) shows the text.</summary>
        private bool RowShows(int row, FastFilter filter, string text)
        {
            for (int col = 0; col < grid.ColumnCount; col++)
            {
                if (filter != null && grid.Columns[col].Name != filter.Name) continue;
                DataGridViewCellValueEventArgs e = new DataGridViewCellValueEventArgs(col, row);
                CellValueNeeded(grid, e);
                if (e.Value != null && e.Value.ToString().IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0) return true;
            }
            return false;
        }

        /// <summary>The object's own creation date (an order's CreatedOn, [Order].datCreatedOn) when it has one, else its row's.</summary>
        private static bool InRange(BaseBusinessObject o, DateTime from, DateTime to)
        {
            object own = o.GetValue("CreatedOn");
            DateTime d = own is DateTime ? (DateTime)own : o.ISObject.CreatedOn;
            return d >= from && d < to;
        }

        private int RowCount()
        {
            if (dataCollection == null) return 0;
            return dataCollection.Count;
        }

        private void UpdateRowCount()
        {
            preparing = true;
            try
            {
                grid.RowCount = 0;
                if (grid.ColumnCount > 0) grid.RowCount = RowCount();
                grid.Invalidate();
            }
            finally
            {
                preparing = false;
            }
        }

        public BaseBusinessObject GetItemFromCollection(int row)
        {
            if (dataCollection == null || row < 0 || row >= dataCollection.Count) return null;
            return row == printedRow ? printedItem : dataCollection[row];
        }

        public void RefreshGrid()
        {
            DoPrepareData(true);
        }

        private object SelectedPrimaryKey()
        {
            if (grid.SelectedRows.Count == 0) return null;
            BaseBusinessObject o = GetItemFromCollection(grid.SelectedRows[0].Index);
            return o == null ? null : (object)o.PrimaryKey;
        }

        private void SelectByPrimaryKey(object key)
        {
            if (dataCollection == null || grid.RowCount == 0) return;
            int row = 0;
            for (int i = 0; key != null && i < dataCollection.Count; i++)
                if (Equals((object)dataCollection[i].PrimaryKey, key)) { row = i; break; }
            SelectRow(row);
        }

        private void SelectRow(int row)
        {
            preparing = true;
            try
            {
                grid.ClearSelection();
                if (row < grid.RowCount && grid.ColumnCount > 0)
                {
                    grid.Rows[row].Selected = true;
                    int col = grid.FirstDisplayedColumn();
                    if (col >= 0) grid.CurrentCell = grid.Rows[row].Cells[col];
                }
            }
            finally
            {
                preparing = false;
            }
        }

        public void SelectItem(int id)
        {
            EnsureData();
            for (int i = 0; dataCollection != null && i < dataCollection.Count; i++)
                if (dataCollection[i].PrimaryKey == id)
                {
                    SelectRow(i);
                    GridSelectionChanged();
                    return;
                }
        }
        #endregion

        #region filters
        public void TempFilterChanged()
        {
            filterToolbar.TempFilterActive = GetIsTempFilter();
        }

        public void SetDateFilter(string period)
        {
            filterToolbar.DateToolbar.SetPeriod(period);
            DoPrepareData(true);
        }

        public void SetTempDateFilter(string period)
        {
            if (!backupPeriod.HasValue) backupPeriod = filterToolbar.DateToolbar.ShorthandPeriod;
            tempDateFilter = period;
            filterToolbar.DateToolbar.SetPeriod(period);
            TempFilterChanged();
            DoPrepareData(true);
        }

        public void DeactivateAllFilters(bool backupMainFilters, string[] except)
        {
            DoDeactivateTempFilters(false);
            DoDeactivateMainFilters(except ?? new string[0], backupMainFilters);
            TempFilterChanged();
            DoPrepareData(true);
        }

        public bool isInArray(string[] array, string value)
        {
            return array != null && Array.IndexOf(array, value) >= 0;
        }
        #endregion

        #region editing
        public MasterEditForm GetOpenedMasterForm(object primaryKey)
        {
            openedForms.RemoveAll(f => f.IsDisposed);
            return openedForms.Find(f => f.ActualPrimaryKey != null && f.ActualPrimaryKey.Equals(primaryKey));
        }

        public void EditItem(int row)
        {
            MasterEditForm form = GetMasterEditFormForEdit(EditorModes.Update, row);
            if (form == null) return;
            if (!openedForms.Contains(form)) openedForms.Add(form);
            form.FormClosed += (s, e) => { RefreshGrid(); };
            form.ItemSaved += (s, e) => AfterObjectEdited(((IMasterEditControl)form.ClientUserControl).ActualItem);
            if (!form.Visible) form.Show(this);
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && grid.CurrentRow != null)
            {
                EditItem(grid.CurrentRow.Index);
                e.Handled = true;
            }
        }
        #endregion

        #region sync
        public void InvokeDownloadChanges()
        {
            RunExchange(EnumExchangeMethod.Download);
        }

        private void RunExchange(EnumExchangeMethod method)
        {
            InterModuleMethodInvoker inv = Invoker ?? Infrastructure.InterModuleMethodInvoker;
            inv.InvokeModuleMethod("Exchange", "RunExchangeFromAgendEx", new object[] { syncStructure.SyncType, false, method, true });
        }

        public void AgendsStatusUpdated()
        {
            if (dataCollection != null) RefreshGrid();
        }
        #endregion

        #region settings
        internal void Initialize(bool dataNeeded)
        {
            PrepareGUI();
            LoadSettings();
            if (dataNeeded) EnsureData();
        }

        internal void OpenFirstItem()
        {
            if (OpenFirst && RowCount() > 0) EditItem(0);
        }

        public void SaveSettings()
        {
            if (Infrastructure == null) return;
            foreach (string name in PropertiesForSaving)
            {
                System.Reflection.PropertyInfo p = CodebookHelper.FindProperty(GetType(), name);
                if (p != null) Infrastructure.FormPlacementManager.saveProperty(this, null, name, p.GetValue(this, null));
            }
            // A temporary period is not the user's: the one it replaced is kept.
            if (backupPeriod.HasValue) filterToolbar.DateToolbar.ShorthandPeriod = backupPeriod.Value;
            filterToolbar.DateToolbar.SaveSettings(Infrastructure, this);
        }
        #endregion

        #region texts
        public string getText(string key)
        {
            return getText(key, key);
        }

        public string getText(string key, string defaultText)
        {
            if (Infrastructure == null || Infrastructure.LanguageManager == null) return defaultText;
            string full = GetType().Name + "." + key;
            string s = Infrastructure.LanguageManager.GetString(full);
            return string.IsNullOrEmpty(s) || s == full ? defaultText : s;
        }
        #endregion

        #region painting
        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= RowCount()) return;
            PaintCellBitmapEventArgs args = new PaintCellBitmapEventArgs(e);
            PaintCellBitmap(sender, args);
            PaintCellStateBitmapEventArgs state = new PaintCellStateBitmapEventArgs();
            bool first = grid.Columns[e.ColumnIndex].DisplayIndex == grid.FirstDisplayIndex();
            if (first) setRowOverlayIndex((object)GetItemFromCollection(e.RowIndex) as ISObjectBase, state);
            if (args.ImageList == null && state.State <= 0) return;

            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            if (args.ImageList != null && args.ImageIndex >= 0 && args.ImageIndex < args.ImageList.Images.Count)
                e.Graphics.DrawImage(args.ImageList.Images[args.ImageIndex], e.CellBounds.X + args.ImageXPos, e.CellBounds.Y + args.ImageYPos);
            if (first && state.State > 0 && state.State <= OverlayImageList.Images.Count)
                e.Graphics.DrawImage(OverlayImageList.Images[state.State - 1], e.CellBounds.X + args.ImageXPos + 6, e.CellBounds.Y + args.ImageYPos + 6);
            e.Handled = true;
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataCollection == null) return;
            GridColumnDefinition col = grid.GridDefinition.Columns[e.ColumnIndex];
            bool desc = grid.SortedColumn == e.ColumnIndex && !grid.SortDescending;
            grid.SortedColumn = e.ColumnIndex;
            grid.SortDescending = desc;
            dataCollection.Sort(o => col.GetValue(o), desc);
            grid.Invalidate();
            GridSelectionChanged();
        }
        #endregion
    }
}
