/*
 * Shows shop orders in a codebook grid, with filters by order state, payment, delivery, country
 * and currency, a detail pane for the selected row, state changes from menus or the space key,
 * data sync and printing. State filtering rests on two bool arrays indexed by state number: a
 * persistent main selection and a temporary one that takes precedence whenever it is non-null.
 * ApplyOtherFilters pushes the active array into the order collection, and
 * UpdateStatesFilterButton mirrors it on the toolbar button and its drop-down. The custom state
 * list drives the menus, and the grid cells get their text and colour from that list. After a
 * download that reported missing order UIDs, a warning button sends those UIDs to the Exchange
 * module and a completion callback triggers a change download.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.GUI.Components.FilteringControls;
using Quaretix.InShop.Designer.WaitForm;
using Quaretix.InShop.Designer.GUI.Dialogs;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DataExchange;
using Quaretix.InShop.Designer.Modules.Orders.FilteringControls;
using Quaretix.InShop.Designer.Modules.Orders.Properties;
using Quaretix.InShop.Designer.Codebooks.Forms;

namespace Quaretix.InShop.Designer.Modules.Orders
{
    public class OrdersCodebook : BaseCodebook, IPrint
    {
        private System.Windows.Forms.ToolStripMenuItem tsDownloadSelected;
        /// <summary>
        /// Custom state definitions that drive both state menus, the grid text and the detail pane;
        /// several methods create it on first use from the business core when it is still null.
        /// </summary>
        private CustomOrderStates customOrderStates;
        private System.Windows.Forms.ToolStripComboBox tsGroupsCombo;
        private OrderDetail orderDetail;
        private ImageList imageList;
        private IContainer components;

        private const string SECTION = "Modules.Orders.OrdersCodebook";
        private const string KEY_CHANGE_ORDERSTATE_BY_SPACE = "ChangeOrderStateBySpace.{0}.{1}";

        private StatusImagesProvider statusImagesProvider = new StatusImagesProvider();

		/// <summary>
		/// Control placed into each MasterEditForm created by GetMasterEditFormForEdit,
		/// instantiated through Activator so every opened form gets its own instance.
		/// </summary>
		private System.Type CLIENT_USER_CONTROL_TYPE = typeof(OrdersCodebookEdit);        

        /// <summary>
        /// Stays true until the space-key preference has been read from or written to SQL config in
        /// dataGridView_KeyUp.
        /// </summary>
        public bool askOnChangeOrderStateBySpace = true;
        /// <summary>
        /// Holds the stored space-key preference; when false after reading it, the key press
        /// changes nothing.
        /// </summary>
        private bool changeOrderStateBySpace = false;

	    private System.Windows.Forms.ToolStripDropDownButton btnSelectState;
	    private System.Windows.Forms.ToolStripMenuItem tsMultiStateSelect;
        /// <summary>
        /// Main state filter: element i is true when the state numbered i is selected, and null
        /// means no state filter at all; its text form is persisted through FilterOrderStates.
        /// </summary>
        private bool[] _selectedStates = null;
        /// <summary>
        /// Temporary state filter set from other modules; when non-null it overrides
        /// _selectedStates in every read, and DoDeactivateTempFilters drops it.
        /// </summary>
        private bool[] _tempSelectedStates = null;
        /// <summary>
        /// Fast filter that was active before the first temporary search, kept so that deactivating
        /// temporary filters with restore can put it back.
        /// </summary>
        private FastFilter _backupFastFilter = null;
        private FastFilter _tempFastFilter = null;

        /// <summary>
        /// When false, selecting a state clears every other selected state, so at most one state is
        /// filtered at a time.
        /// </summary>
        private bool _multiStateSelect = false;
	    private System.Windows.Forms.ToolStripMenuItem btnChangeState = null;

        /// <summary>
        /// The date toolbar is enabled here so LoadSettings can later default it to the current
        /// month; the two names added to PropertiesForSaving are the public properties whose
        /// getters and setters convert the state filter to and from a string.
        /// </summary>
        public OrdersCodebook()
            : base()
        {
            this.ExportFileName = "ORDER";
            this.ImportFileName = "ORDER";

            FilterToolbarControl.DateToolbarVisible = true;
            this.HelpTopic = @"objednavky\objednavka.html";
            this.PropertiesForSaving.Add("MultiStateSelect");
            this.PropertiesForSaving.Add("FilterOrderStates");

            _warnOnEditedAgendOnly = true;
        }

        /// <summary>
        /// UIDs reported missing by the last download; kept until the follow-up download finishes,
        /// so the warning button can still send them.
        /// </summary>
        public List<string> _MissingOrderUIDs;

        public CustomOrderStates CustomOrderStates
        {
            get { return customOrderStates; }
            set
            {
                // Pruning only runs when the new list has fewer states than the current one and
                // some state is selected in either array; a replacement of equal or larger size
                // keeps every selection.
                if (customOrderStates != null && value != null)
                {
                    if (customOrderStates.Count > value.Count && (getSelectedStatesCount(_selectedStates) > 0 || getSelectedStatesCount(_tempSelectedStates) > 0))
                    {
                        // The loop starts at 1 because index 0 is the "all states" entry, not a
                        // real state. The loop is bounded by _selectedStates when it exists, and
                        // _tempSelectedStates is assumed to be at least that long.
                        for (int i = 1; i < (_selectedStates ?? _tempSelectedStates).Length; i++)
                        {
                            if (_selectedStates != null && _selectedStates[i])
                            {
                                CustomOrderState st = customOrderStates.GetInfo((short)i);
                                if (!st.IsBuiltIn)
                                {
                                    _selectedStates[i] = false;
                                }
                            }

                            if (_tempSelectedStates != null && _tempSelectedStates[i])
                            {
                                _tempSelectedStates[i] = false;
                            }
                        }
                    }
                }
                // Stored before UpdateOrderStatesGUI runs, because that method resizes the
                // selection arrays to the new MaxState and rebuilds the menus from this list.
                customOrderStates = value;
                UpdateOrderStatesGUI();
            }
        }

        /// <summary>
        /// Persisted form of the main state filter, such as "1,3"; assigning it re-parses the
        /// string and reloads data when anything changed.
        /// </summary>
        public string FilterOrderStates
        {
            get { return getFilterOrderStatesString(); }
            set { setFilterOrderStates(value); }
        }

        /// <summary>
        /// The setter also updates the menu check mark, which exists only after
        /// updateSelectOrderStatesMenu has built the options submenu.
        /// </summary>
        public bool MultiStateSelect
        {
            get { return _multiStateSelect; }
            set
            {
                _multiStateSelect = value;
                if (tsMultiStateSelect != null)
                {
                    tsMultiStateSelect.Checked = _multiStateSelect;
                }
            }
        }

        /// <summary>
        /// Adds a notice that removes itself after 30 seconds for a positive count, and a warning
        /// with an action button when the exchange info lists missing UIDs; both go into the
        /// "update" group that WarningActionButtonClick clears.
        /// </summary>
        public void ShowInfoOrdersDownloaded(int count, Quaretix.InShop.DataExchange.ExchangeInfo info)
        {
            if (count > 0)
            {
                string message = getCountText("DownloadedOrdersInfo", count);
                this.warningPanel.AddTempInfo((string)message, (string)null, "InfoOrdersDownloaded", "update", TimeSpan.FromSeconds(30));
            }
            if (info.MissingUIDs != null && info.MissingUIDs.Count > 0)
            { 
                this._MissingOrderUIDs = info.MissingUIDs;
                string message = getText("warningMissingOrders");
                this.warningPanel.AddWarning((string)message, getText("DownloadMissingOrders"), "DownloadMissingOrders", "update");
            }
        }

        /// <summary>
        /// The base handler runs first; only the "DownloadMissingOrders" key is handled here, by
        /// clearing the "update" warnings and starting the download of the stored UIDs.
        /// </summary>
        protected override void WarningActionButtonClick(WarningButtonEventArgs e)
        {
            base.WarningActionButtonClick(e);
            if (e.Key == "DownloadMissingOrders")
            {
                warningPanel.ClearAll("update");
                this.InvokeDownloadMissingOrders();
            }
        }

        private void InvokeDownloadMissingOrders()
        {
            // Without stored UIDs there is nothing to request, so a repeated button click after a
            // finished download does nothing.
            if (_MissingOrderUIDs == null || _MissingOrderUIDs.Count == 0)
                return;

            DataSyncEventArgs args = new DataSyncEventArgs();
            args.All = false;
            args.ExchangeMethod = Quaretix.InShop.DataExchange.EnumExchangeMethod.DownloadSelectedOrders;
            args.SyncType = String.Empty;
            args.SyncType = syncStructure.SyncType;
            // The Exchange module receives the UID array and this callback;
            // downloadMissingFinished then runs the follow-up change download.
            EventHandler<TransferEventArgs> onAfterDownload = new EventHandler<TransferEventArgs>(downloadMissingFinished);
            
            //modul Exchange metoda DownloadSelectedOrders(args)
            //predavat tady pole UIDu
            this.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Exchange", "DownloadSelectedOrders", new object[] { _MissingOrderUIDs.ToArray(), onAfterDownload });

        }

        private void downloadMissingFinished(object sender, TransferEventArgs e)
        {
            // Only a Finished status clears the UID list and downloads changes; any other status
            // keeps the list, so the warning action can send it again.
            if (e.Status == TransferStatus.Finished)
            {
                _MissingOrderUIDs = null;
                this.InvokeDownloadChanges();
            }
        }


        /// <summary>
        /// Joins the indices of true elements with commas; for example [false, true, false, true]
        /// gives "1,3". An empty string means no main filter or no infrastructure yet.
        /// </summary>
        private string getFilterOrderStatesString()
        {
            string stateString = string.Empty;
            if (InstanceInfo.Infrastructure == null) return stateString;
            if (_selectedStates == null) return stateString;
            List<string> selStates = new List<string>();
                    
            for (int i = 0; i < _selectedStates.Length; i++)
            {
                if (_selectedStates[i]) selStates.Add(i.ToString());
            }

            return string.Join(",", selStates);
        }
        
        /// <summary>
        /// Rebuilds the main selection from a comma list of state numbers or EnumOrderState names;
        /// an empty string clears the filter. Parts that fail to parse or exceed the array length
        /// are skipped, and a reload happens only when a state was set or an existing filter was
        /// cleared.
        /// </summary>
        private void setFilterOrderStates(string statesString)
        {
            bool shouldRefresh = false;
            if (!string.IsNullOrEmpty(statesString))
            {
                // Nulling first makes InitSelectedStates allocate a fresh all-false array, so
                // states from an earlier value do not carry over.
                _selectedStates = null;
                InitSelectedStates();
                string[] selStatesArray = statesString.Split(new char[] { ',' });
                for (int i = 0; i < selStatesArray.Length; i++)
                {
                    string strState = selStatesArray[i];
                    try
                    {
                        int state;
                        if (!int.TryParse(strState, out state))
                        {
                            EnumOrderState state2;
                            // A non-numeric part is tried as an enum name, so "ISSUED" sets the
                            // index of that enum value; any other text skips the part.
                            if (Enum.TryParse(strState, out state2))
                            {
                                state = (int)state2;
                            }
                            else continue;
                        }

                        if (state < this._selectedStates.Length)
                        {
                            _selectedStates[state] = true;
                            shouldRefresh = true;
                        }
                    }
                    catch (Exception) { /* neplatna definice stavu */ }
                }
                // More than one listed part switches on multi-select, so a later single click does
                // not collapse the restored selection; this counts parts, not states actually set.
                if (selStatesArray.Length > 1) MultiStateSelect = true;
            }
            else
            {
                if (_selectedStates != null)
                {
                    _selectedStates = null;
                    shouldRefresh = true;
                }
            }

            // The button and drop-down checks are updated even when nothing changed, keeping them
            // in step with the array.
            UpdateStatesFilterButton(true);
            if (shouldRefresh)
            {
                DoPrepareData(true);
            }
        }

        /// <summary>
        /// Sets the temporary state filter. The shorthand "allunfinished" expands to four
        /// unfinished states and gives the button a fixed caption. With byInner, each value is read
        /// as a built-in EnumOrderState and selects every custom state mapped to it; otherwise
        /// values are state numbers or enum names used as direct indices.
        /// </summary>
        private void setTempFilterOrderStates(string statesString, bool byInner)
        {
            string buttonCaption = string.Empty;
            switch (statesString.ToLower())
            {
                case "allunfinished":
                    statesString = "ISSUED,ACCEPTED,PROCESSING,PARTIALLY_EXECUTED";
                    buttonCaption = getText("btnselectstate.allunfinished");
                    break;
            }

            bool shouldRefresh = false;
            // The first temporary filter always triggers a refresh, even if none of its parts
            // parse.
            if (_tempSelectedStates == null) shouldRefresh = true;

            if (!string.IsNullOrEmpty(statesString))
            {
                // A fresh array replaces any earlier temporary selection instead of adding to it.
                _tempSelectedStates = createSelectedStates();
                string[] selStatesArray = statesString.Split(new char[] { ',' });
                for (int i = 0; i < selStatesArray.Length; i++)
                {
                    string strState = selStatesArray[i];
                    try
                    {
                        int state;
                        if (!int.TryParse(strState, out state))
                        {
                            EnumOrderState state2;
                            if (Enum.TryParse(strState, out state2))
                            {
                                state = (int)state2;
                            }
                            else continue;
                        }
                        // The inner mapping is tried only for values from 1 up to the number of
                        // enum members; other values fall back to being direct array indices,
                        // subject to the length check.
                        if (byInner && state > 0 && state <= Enum.GetValues(typeof(EnumOrderState)).Length)
                        {
                            List<CustomOrderState> states = customOrderStates.GetStatesByInternal((EnumOrderState)state);
                            foreach (CustomOrderState st in states)
                            {
                                int builtInState = st.state;
                                _tempSelectedStates[builtInState] = true;
                                shouldRefresh = true;
                            }
                        }
                        else
                        {
                            if (state < this._tempSelectedStates.Length)
                            {
                                _tempSelectedStates[state] = true;
                                shouldRefresh = true;
                            }
                        }
                    }
                    catch (Exception) { /* neplatna definice stavu */ }
                }
                if (selStatesArray.Length > 1) MultiStateSelect = true;
            }
            else
            {
                // An empty string keeps the temporary filter active but with nothing selected,
                // unlike the main filter, which goes back to null.
                if (_tempSelectedStates != null)
                {
                    _tempSelectedStates = createSelectedStates();
                    shouldRefresh = true;
                }
            }

            UpdateStatesFilterButton(true, buttonCaption);
            if (shouldRefresh)
            {
                // TempFilterChanged runs before the reload so the base class knows about the
                // temporary filter when data is prepared.
                TempFilterChanged();
                DoPrepareData(true);
            }
        }

        /// <summary>
        /// A print of an order changed by the merchant uses a new Order loaded by ID with
        /// NormalVersion products mode; other objects go to the base preparation.
        /// </summary>
        protected override BaseBusinessObject PrepareObjectForPrint(BaseBusinessObject obj)
        {
            Order o = obj as Order;
            if (o != null && o.IsChangedByMerchant)
            {
                // pokud je doklad upraveny obchodnikem, nactu tvrdou nekoncovou verzi
                Order res = new Order(this.Infrastructure.BusinessCore, o.IDOrder);
                res.OrderedProductsMode = Order.EnumOrderedProductsMode.NormalVersion;
                return res;
            }
            return base.PrepareObjectForPrint(obj);
        }

        protected override void LoadSettings()
        {
            // Data is locked so that restoring settings and setting the date filter do not each
            // trigger a reload; UnlockData runs in finally even when loading throws.
            base.LockData();
            try
            {
                base.LoadSettings();
                // Dropping the colour cache makes PaintCellBitmap read the state colours again on
                // the next paint.
                _customOrderStateColors = null;
                //filtr na aktualni mesic
                if (!this.FilterToolbarControl.DateToolbar.WasUserChange && 
                    !this.FilterToolbarControl.DateToolbar.IsFilterActive)
                {
                    // The current month becomes the default date filter only when the user has not
                    // changed the date toolbar and no saved date filter is active.
                    this.FilterToolbarControl.DateToolbar.ShorthandPeriod = ShorthandPeriodEnum.ThisMonth;
                    this.FilterToolbarControl.DateToolbar.IsFilterActive = true;
                }
            }
            finally
            {
                base.UnlockData();
            }
        }

        protected override void SetSyncStructure()
        {
            // prepare exchange options
            base.SetSyncStructure();

            // A read-only user can still download all orders and changes, but sync and both upload
            // options are turned off.
            syncStructure.SyncType = "ORDERS";
            syncStructure.SyncEnabled = !this.ReadOnly;
            
            syncStructure.DownloadAll = true;			
            syncStructure.DownloadChanges = true;
            syncStructure.UploadChanges = !this.ReadOnly;
            syncStructure.UploadAll = !this.ReadOnly;
        }

        protected override void ShowSyncMenu()
        {
            base.ShowSyncMenu();

            // The extra menu item is created only once, since ShowSyncMenu can run many times; it
            // copies the image of whatever item is last in the drop-down at that moment.
            if (tsDownloadSelected == null)
            {
                tsDownloadSelected = new System.Windows.Forms.ToolStripMenuItem();
                tsDownloadSelected.Text = InstanceInfo.Infrastructure.LanguageManager.GetString("Normal", "Orders.MenuDownloadSelected");
                tsDownloadSelected.Image = base.SyncDropDown.DropDownItems[base.SyncDropDown.DropDownItems.Count - 1].Image;
                tsDownloadSelected.ImageScaling = ToolStripItemImageScaling.None;
                tsDownloadSelected.Click += new System.EventHandler(tsDownloadSelected_Click);
                base.SyncDropDown.DropDownItems.Add(tsDownloadSelected);
            }
        }

        protected override bool getSupportExportSelected()
        {
            return true;
        }

        /// <summary>
        /// Asks the Exchange module to run a selected-orders download for the ORDERS sync type; an
        /// exception is logged and not shown to the user.
        /// </summary>
        private void tsDownloadSelected_Click(object sender, System.EventArgs e)
        {
            bool StatnaInstalace = true;
            if (StatnaInstalace)
            {
                try
                {
                    InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod(
                        "Exchange", "RunExchangeFromAgendEx", new object[] {
                        syncStructure.SyncType, 
                        false,
                        Quaretix.InShop.DataExchange.EnumExchangeMethod.DownloadSelectedOrders,
                        true});
                }
                catch (Exception ex)
                {
                    Designer.Codebooks.ProtocolSender.Instance.LogException(ex, Infrastructure);
                }
            }

        }

        public override bool SupportsReadOnlyEdit()
        {
            return true;
        }

        public override bool SupportAdd()
        {
            return false;
        }

        /// <summary>
        /// In Update mode an order that already has an open form is restored if minimised and
        /// activated, and null is returned in place of a new form, so callers must handle null. In
        /// Insert mode no index is assigned.
        /// </summary>
        public override MasterEditForm GetMasterEditFormForEdit(EditorModes editorMode, int index)
        {
            if (editorMode == EditorModes.Update)
            {
                MasterEditForm masterForm = base.GetOpenedMasterForm(((BaseBusinessObject)DataCollection[index]).PrimaryKey);
                if (masterForm != null)
                {
                    if (masterForm.WindowState == FormWindowState.Minimized)
                        masterForm.WindowState = FormWindowState.Normal;
                    masterForm.Activate();
                    return null;
                }
            }
            MasterEditForm form = new MasterEditForm(this.GetType().Name, InstanceInfo.Infrastructure, InstanceInfo.Infrastructure.InterModuleMethodInvoker, editorMode);

            form.Codebook = this;
            form.DataCollection = this.DataCollection;

            if (editorMode != EditorModes.Insert)
                form.Index = index;

            form.ClientUserControl = (UserControl)Activator.CreateInstance(CLIENT_USER_CONTROL_TYPE);

            return form;
        }

        /// <summary>
        /// Resizes both selection arrays to MaxState + 1 while keeping existing flags; for MaxState
        /// 12 the length becomes 13 and any new element is false. It then passes the states to the
        /// detail pane and rebuilds both state menus unless the codebook is read-only.
        /// </summary>
        private void UpdateOrderStatesGUI()
        {
            if (customOrderStates == null) customOrderStates = new CustomOrderStates(InstanceInfo.Infrastructure.BusinessCore);
            if (_selectedStates != null) Array.Resize(ref _selectedStates, customOrderStates.MaxState + 1);
            if (_tempSelectedStates != null) Array.Resize(ref _tempSelectedStates, customOrderStates.MaxState + 1);

            if (orderDetail != null) orderDetail.CustomOrderStates = this.customOrderStates;
            if (!ReadOnly)
            {
                ToolStripItem[] foundItems = base.ToolStrip.Items.Find("btnSetState", true);
                if (foundItems.Length > 0 && foundItems[0] is ToolStripDropDownButton) 
                    updateChangeOrderStatesMenu(foundItems[0] as ToolStripDropDownButton, btnChangeState);

                if (btnSelectState != null)
                {
                    updateSelectOrderStatesMenu(btnSelectState);
                }
            }
        }

        public override void PrepareGUI()
        {
            // ReadOnly is set before base.PrepareGUI so that the base and the state toolbar below
            // see the access right.
            ReadOnly = !Infrastructure.IsAccessGranted("MANAGER.ORDERS.CHANGE");

            base.PrepareGUI();

            DataGridView gridView = base.DataGrid;

            // Removing the handlers before adding them keeps one subscription each when PrepareGUI
            // runs more than once.
            gridView.KeyUp -= new KeyEventHandler(dataGridView_KeyUp);
            gridView.KeyDown -= new KeyEventHandler(dataGridView_KeyDown);
            gridView.KeyUp += new KeyEventHandler(dataGridView_KeyUp);
            gridView.KeyDown += new KeyEventHandler(dataGridView_KeyDown);

            HeaderText = InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.OBJECT_ORDERS);
            //cachovani ikonek pro status
            ImageList.Images.Add(Properties.Resources.kostka);
            ImageList.Images.Add(Properties.Resources.kostka_red);
            //status imagelist
            if (imageList == null)
                imageList = new ImageList();
            else imageList.Images.Clear();
            // The order of these images defines the icon indices used by GetOrderStatusIconIndex
            // and PaintCellBitmap, from 0 for the first up to 13 for the last; inserting or
            // reordering one shifts every state's icon.
            imageList.Images.Add(Resources.status_blue);
            imageList.Images.Add(Resources.status_dark_blue);
            imageList.Images.Add(Resources.status_gray);
            imageList.Images.Add(Resources.status_green);
            imageList.Images.Add(Resources.status_orange);
            imageList.Images.Add(Resources.status_pink);
            imageList.Images.Add(Resources.status_red);
            imageList.Images.Add(Resources.status_violet);
            imageList.Images.Add(Resources.status_yellow);
            imageList.Images.Add(Resources.status_light_green);            
            imageList.Images.Add(Resources.status_green_hand);            
            imageList.Images.Add(Resources.status_green_warning);
            imageList.Images.Add(Resources.status_green_red1);
            imageList.Images.Add(Resources.status_green_red3);

            if (base.OverlayImageList != null)
            {
                // Three overlay images are added, one for each non-zero state that
                // setRowOverlayIndex can set.
                base.OverlayImageList.Images.Add(Properties.Resources.warning_small);
                base.OverlayImageList.Images.Add(Properties.Resources.warning_small);
                base.OverlayImageList.Images.Add(Properties.Resources.warning_small);
            }

            base.UseGridCache = true;

            #region statove ikony
            // The named separator marks that the state toolbar and filter controls were already
            // built, so later PrepareGUI calls skip this whole block.
            if (base.ToolStrip.Items.IndexOfKey("sepOrderStates") == -1)
            {
                if (customOrderStates == null) customOrderStates = new CustomOrderStates(InstanceInfo.Infrastructure.BusinessCore);
                if (!ReadOnly)
                {
                    ToolStripSeparator sep2 = new ToolStripSeparator();
                    sep2.Name = "sepOrderStates";
                    base.ToolStrip.Items.Add(sep2);
                    ToolStripDropDownButton btn = new ToolStripDropDownButton();
                    btn.Name = "btnSetState";
                    btn.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.BUTTON_SET_STATE);
                    btn.Image = base.ToolStrip.Items[1].Image;
                    btn.ImageScaling = ToolStripItemImageScaling.None;

                    btnChangeState = new System.Windows.Forms.ToolStripMenuItem();
                    btnChangeState.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.BUTTON_SET_STATE);
                    btnChangeState.Image = base.ToolStrip.Items[1].Image;
                    btnChangeState.ImageScaling = ToolStripItemImageScaling.None;

                    updateChangeOrderStatesMenu(btn, btnChangeState);
                    base.ToolStrip.Items.Add(btn);
                    // The change-state item goes at position 4 of the context menu only when the
                    // menu already has items.
                    if (base.ContextMenuStrip.Items.Count > 0)
                        base.ContextMenuStrip.Items.Insert(4, btnChangeState);

                    btnSelectState = new ToolStripDropDownButton();
                    btnSelectState.Name = "btnSelectState";
                    btnSelectState.Text = getText("btnSelectState");
                    btnSelectState.Image = base.ToolStrip.Items[1].Image;
                    btnSelectState.ImageScaling = ToolStripItemImageScaling.None;
                    updateSelectOrderStatesMenu(btnSelectState);
                    base.FilterToolbarControl.ToolBar.Items.Add(btnSelectState);

                }

                #region PaymentStates

                // The payment-state filter and delivery filter are visible by default; payments,
                // target country and currency filters are added but hidden until the user shows
                // them.
                PaymentStatesFilter paymentStatesSelect = new PaymentStatesFilter();
                paymentStatesSelect.Infrastructure = this.Infrastructure;
                AddFilterOptions options = new AddFilterOptions();
                options.DefaultVisible = true;
                base.FilterToolbarControl.AddFilterControl("PaymentStates", paymentStatesSelect, options);

                #endregion
            
                #region DeliveriesSelect

                ISObjectSelect<DeliveryMethod> deliveriesSelect = new ISObjectSelect<DeliveryMethod>();
                deliveriesSelect.Infrastructure = this.Infrastructure;
                deliveriesSelect.ConstraintName = "HasDeliveryUID";
                deliveriesSelect.UseUniqueIDInFilter = true;

                // One tooltip object is created when missing and shared by all object-select
                // filters.
                if (Tip == null) Tip = new MKToolTip();
                deliveriesSelect.ToolTipControl = base.Tip;

                options = new AddFilterOptions();
                options.DefaultVisible = true;
                base.FilterToolbarControl.AddFilterControl("DeliveriesSelect", deliveriesSelect, options);

                #endregion

                #region PaymentsSelect

                ISObjectSelect<PaymentMethod> paymentsSelect = new ISObjectSelect<PaymentMethod>();
                paymentsSelect.Infrastructure = this.Infrastructure;
                paymentsSelect.ConstraintName = "HasPaymentUID";
                paymentsSelect.UseUniqueIDInFilter = true;

                paymentsSelect.ToolTipControl = base.Tip;

                options = new AddFilterOptions();
                options.DefaultVisible = false;
                base.FilterToolbarControl.AddFilterControl("PaymentsSelect", paymentsSelect, options);

                #endregion

                #region TargetCountrySelect

                ISObjectSelect<Country> targetCountrySelect = new ISObjectSelect<Country>();
                targetCountrySelect.Infrastructure = this.Infrastructure;
                targetCountrySelect.ConstraintName = "TargetCountryUID";
                targetCountrySelect.UseUniqueIDInFilter = true;

                targetCountrySelect.ToolTipControl = base.Tip;

                options = new AddFilterOptions();
                base.FilterToolbarControl.AddFilterControl("TargetCountrySelect", targetCountrySelect, options);

                #endregion

                #region CurrencySelect

                ISObjectSelect<Currency> currencySelect = new ISObjectSelect<Currency>();
                currencySelect.Infrastructure = this.Infrastructure;
                currencySelect.ConstraintName = "CurrencyUID";
                currencySelect.UseUniqueIDInFilter = true;

                currencySelect.ToolTipControl = base.Tip;

                options = new AddFilterOptions();
                base.FilterToolbarControl.AddFilterControl("CurrencySelect", currencySelect, options);

                #endregion


            }
            #endregion
        }

        /// <summary>
        /// When an order has several flags, the first match wins: contract withdrawal gives 1,
        /// complaints 2 and other user requests 3; other orders keep the base state.
        /// </summary>
        protected override void setRowOverlayIndex(ISObjectBase item, PaintCellStateBitmapEventArgs e)
        {
            base.setRowOverlayIndex(item, e);

            Order o = item as Order;
            if (o == null) return;

            if (o.HasContractWithdrawal)
                e.State = 1;
            else if (o.HasComplaints)
                e.State = 2;
            else if (o.HasOtherUserRequests)
                e.State = 3;
		}

        /// <summary>
        /// Rebuilds the same state list in the toolbar drop-down and the context submenu, each item
        /// tagged with its state number and linked to btn_ChangeOrderState, followed by an item
        /// that opens the state settings. Removal runs backwards so RemoveAt does not shift items
        /// not yet visited; non-menu items such as separators are kept.
        /// </summary>
        private void updateChangeOrderStatesMenu(ToolStripDropDownButton statesButton, ToolStripMenuItem statesMenu)
        {
            if (customOrderStates == null) customOrderStates = new CustomOrderStates(InstanceInfo.Infrastructure.BusinessCore);

            for (int i = statesButton.DropDownItems.Count - 1; i >= 0; i--)
            {
                ToolStripMenuItem item = statesButton.DropDownItems[i] as ToolStripMenuItem;
                if (item != null)
                {
                    statesButton.DropDownItems.RemoveAt(i);
                    item.Dispose();
                }
            }

            for (int i = statesMenu.DropDownItems.Count - 1; i >= 0; i--)
            {
                ToolStripMenuItem item = statesMenu.DropDownItems[i] as ToolStripMenuItem;
                if (item != null)
                {
                    statesMenu.DropDownItems.RemoveAt(i);
                    item.Dispose();
                }
            }

            foreach (CustomOrderState st in customOrderStates)
            {
                // Two separate item objects are needed because a ToolStripItem can belong to only
                // one menu at a time.
                ToolStripMenuItem itemm = new ToolStripMenuItem();
                itemm.Text = GetOrderStatusText(st);
                itemm.Tag = st.state;
                itemm.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                itemm.Image = imageList.Images[GetOrderStatusIconIndex(st)];
                itemm.ImageScaling = ToolStripItemImageScaling.None;
                itemm.Click += new EventHandler(this.btn_ChangeOrderState);
                statesButton.DropDownItems.Add(itemm);

                itemm = new ToolStripMenuItem();
                itemm.Text = GetOrderStatusText(st);
                itemm.Tag = st.state;
                itemm.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                itemm.Image = imageList.Images[GetOrderStatusIconIndex(st)];
                itemm.ImageScaling = ToolStripItemImageScaling.None;
                itemm.Click += new EventHandler(this.btn_ChangeOrderState);
                statesMenu.DropDownItems.Add(itemm);
            }
            // pridat tlacitko "definovat stavy"
            ToolStripMenuItem m = new ToolStripMenuItem();
            m.Text = getText("tsMenuDefineStates");
            m.Image = Resources.settings;
            m.ImageScaling = ToolStripItemImageScaling.None;
            m.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            m.Click += new EventHandler(this.tsDefineStates_Click);
            statesMenu.DropDownItems.Add(m);
            
            m = new ToolStripMenuItem();
            m.Text = getText("tsMenuDefineStates");
            m.Image = Resources.settings;
            m.ImageScaling = ToolStripItemImageScaling.None;
            m.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            m.Click += new EventHandler(this.tsDefineStates_Click);
            statesButton.DropDownItems.Add(m);
        }

        /// <summary>
        /// Rebuilds the state filter drop-down: an "all states" item with tag 0, one item per
        /// custom state, and an options submenu holding the multi-select toggle. Check marks come
        /// from the temporary selection when there is one, else from the main selection.
        /// </summary>
        private void updateSelectOrderStatesMenu(ToolStripDropDownButton statesButton)
        {
            if (customOrderStates == null) customOrderStates = new CustomOrderStates(InstanceInfo.Infrastructure.BusinessCore);

            for (int i = statesButton.DropDownItems.Count - 1; i >= 0; i--)
            {
                ToolStripItem item = statesButton.DropDownItems[i];
                if (item != null)
                {
                    statesButton.DropDownItems.RemoveAt(i);
                    item.Dispose();
                }
            }

            bool[] selStates = _selectedStates;
            if (this._tempSelectedStates != null) selStates = _tempSelectedStates;

            int count = getSelectedStatesCount(selStates);

            ToolStripMenuItem itemm = new ToolStripMenuItem();
            itemm.Text = getText("AllStates");
            // Tag 0 marks "all states"; btn_SelectOrderState clears the filter for it, and it is
            // checked only when no state is selected.
            itemm.Tag = 0;
            itemm.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            itemm.Image = null;
            itemm.Click += new EventHandler(this.btn_SelectOrderState);
            itemm.Checked = (count == 0);
            statesButton.DropDownItems.Add(itemm);

            ToolStripSeparator sepp = new ToolStripSeparator();
            statesButton.DropDownItems.Add(sepp);

            foreach (CustomOrderState st in customOrderStates)
            {
                ToolStripMenuItem itemm2 = new ToolStripMenuItem();
                itemm2.Text = GetOrderStatusText(st);
                // The tag is stored as a boxed int because btn_SelectOrderState unboxes it with an
                // int cast and UpdateStatesFilterButton tests it with "is int"; a boxed short
                // would fail both.
                itemm2.Tag = Convert.ToInt32(st.state);
                itemm2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                itemm2.Image = imageList.Images[GetOrderStatusIconIndex(st)];
                itemm2.ImageScaling = ToolStripItemImageScaling.None;
                itemm2.Click += new EventHandler(this.btn_SelectOrderState);
                // selStates is indexed by the state number. UpdateOrderStatesGUI resizes it to the
                // highest state before this menu is rebuilt.
                if (selStates != null && selStates[st.state]) itemm2.Checked = true;
                statesButton.DropDownItems.Add(itemm2);
            }

            ToolStripSeparator sep = new ToolStripSeparator();
            statesButton.DropDownItems.Add(sep);

            ToolStripMenuItem m = new ToolStripMenuItem();
            m.Text = getText("btnSelectStateOptions");
            statesButton.DropDownItems.Add(m);

            ToolStripMenuItem tsMulti = new ToolStripMenuItem();
            tsMulti.Text = getText("btnSelectStateOptions.Multi");
            tsMulti.Click += new EventHandler(multiSelectItem_Click);
            // The field is replaced on every rebuild, so MultiStateSelect always updates the item
            // currently shown.
            this.tsMultiStateSelect = tsMulti;
            tsMultiStateSelect.Checked = _multiStateSelect;
            m.DropDownItems.Add(tsMulti);
        }

        private void tsDefineStates_Click(object sender, EventArgs e)
        {
            // Opens the order-state settings page in the settings module through the content
            // panel.
            InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("ContentPanel", "ShowTreeItem", new object[] { InstanceInfo.SettingsModuleGuid, ModuleSettingsItemsEnum.OrderStatesSettings });
        }

        /// <summary>
        /// Toggles multi-select without changing the current selection; the next state click
        /// applies the new mode.
        /// </summary>
        private void multiSelectItem_Click(object sender, EventArgs e)
        {
            _multiStateSelect = !_multiStateSelect;
            ToolStripMenuItem ms = sender as ToolStripMenuItem;
            if (ms != null) ms.Checked = _multiStateSelect;
        }

        /// <summary>
        /// While data is locked nothing is loaded; otherwise all orders are wrapped in a
        /// SortedCollection, and filtering by state happens later through ApplyOtherFilters.
        /// </summary>
        public override void PrepareData()
        {
            DataRequested();
            if (IsDataLock())
            { }
            else
            {
                DataCollection = new SortedCollection(InstanceInfo.Infrastructure.BusinessCore.GetOrders());
                base.FilterToolbarControl.ViewSortedButtonVisible = false;

                DataPrepared();
            }
        }

        /// <summary>
        /// Je volana pri serazovani nebo filtrovani gridu, prida specificke nastaveni k dotazu
        /// </summary>
        /// <returns>true pokud je nejaky filtr zmeneny</returns>
        protected override bool ApplyOtherFilters()
        {
            bool res = false;

            if (base.DataCollection != null)
            {
                bool[] selStates = _selectedStates;
                if (_tempSelectedStates != null) selStates = _tempSelectedStates;

                ((OrderCollection)DataCollection.BasicCollection).OrderStates = selStates;
                int count = getSelectedStatesCount(selStates);
                res = (count > 0);
                // The key picks the empty-result message: singular for one selected state, plural
                // for several, none when no state is selected.
                if (count == 1) _otherFilterEmptyKey = "SelectedState";
                else if (count > 0) _otherFilterEmptyKey = "SelectedStates";
                else _otherFilterEmptyKey = string.Empty;
            }

            return res;
        }

        /// <summary>
        /// The order state column counts as filtered when any state is selected; the document
        /// number column counts as filtered when the active fast filter uses the order document
        /// number constraint.
        /// </summary>
        protected override bool IsOtherFilterActive(string colName)
        {
            bool res = base.IsOtherFilterActive(colName);
            if (!res && colName.ToLower() == "orderstate")
            {
                bool[] selStates = _selectedStates;
                if (_tempSelectedStates != null) selStates = _tempSelectedStates;
                int count = getSelectedStatesCount(selStates);
                return count > 0;
            }
            else
            {
                if (!res && colName.ToLower() == "documentnumber")
                {
                    if (this.FilterToolbarControl.ActiveFastFilter != null &&
                        this.FilterToolbarControl.ActiveFastFilter.Filter.ContainsConstraint("OrderDocumentNumber")
                        )
                        return true;
                }
            }
            return res;
        }

        /// <summary>
        /// Returns 0 for null or empty arrays, so callers can pass either selection without a null
        /// check.
        /// </summary>
        private int getSelectedStatesCount(bool[] selectedStates)
        {
            if (selectedStates == null || selectedStates.Length == 0) return 0;

            int count = 0;
            for (int i = 0; i < selectedStates.Length; i++)
            {
                if (selectedStates[i]) count++;
            }
            return count;
        }

        /// <summary>
        /// Returns the lowest selected index, or null when nothing is selected.
        /// </summary>
        private short? getFirstSelectedState(bool[] selectedStates)
        {
            if (selectedStates == null || selectedStates.Length == 0) return null;

            for (short i = 0; i < selectedStates.Length; i++)
            {
                if (selectedStates[i]) return i;
            }
            return null;
        }

        /// <summary>
        /// Filtering on the contact name column is spread over the first name, last name and firm
        /// name constraints.
        /// </summary>
        protected override string[] getConstraintNames(string colName)
        {
            switch (colName.ToLower())
            {
                case "contactaddressname":
                    return "firstname;lastname;firmname".Split(new char[] { ';' });
                default:
                    return base.getConstraintNames(colName);
            }
        }

        /// <summary>
        /// A custom name wins; otherwise the text of the underlying built-in state is used; a null
        /// state gives the module's "undefined" text.
        /// </summary>
        private string GetOrderStatusText(CustomOrderState state)
        {
            if (state == null) return getText("OrderState.Undefined");
            if (!string.IsNullOrEmpty(state.CustomName))
                return state.CustomName;

            return GetOrderStatusText(state.builtInState);
        }

        private string GetOrderStatusText(EnumOrderState state)
        {
            //text podle stavu
            switch (state)
            {
                default:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.OBJECT_ORDERSTATE_UNDEFINED);
                case EnumOrderState.ACCEPTED:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.OBJECT_ORDERSTATE_ACCEPTED);
                case EnumOrderState.CANCELLED:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.OBJECT_ORDERSTATE_CANCELLED);
                case EnumOrderState.FINISHED:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.OBJECT_ORDERSTATE_FINISHED);
                case EnumOrderState.ISSUED:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.OBJECT_ORDERSTATE_ISSUED);
                case EnumOrderState.REJECTED:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.OBJECT_ORDERSTATE_REJECTED);
                case EnumOrderState.NEW:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.OBJECT_ORDERSTATE_NEW);
                case EnumOrderState.WAITING:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.OBJECT_ORDERSTATES_WAITING);
                case EnumOrderState.PROCESSING:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.OBJECT_ORDERSTATE_PROCESSING);
                case EnumOrderState.PARTIALLY_EXECUTED:
                    return InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.OBJECT_ORDERSTATES_PARTIALLY_EXECUTED);

                // These four states take their text from this module's keys of the form
                // "OrdersCodebook.OrderState.<name>"; the others use shared language constants.
                case EnumOrderState.COLLECTED:
                case EnumOrderState.INVOICED:
                case EnumOrderState.SENDED:
                case EnumOrderState.SENDED_TO_BRANCH:
                    return getText("OrderState." + state.ToString());
            }
        }

        private int GetOrderStatusIconIndex(CustomOrderState stateInfo)
        {
            return GetOrderStatusIconIndex(stateInfo.builtInState);
        }

        /// <summary>
        /// The indices point into imageList as filled in PrepareGUI; unknown states and NEW both
        /// use index 0.
        /// </summary>
        private int GetOrderStatusIconIndex(EnumOrderState state)
        {
            switch (state)
            {
                default:
                    return 0;
                case EnumOrderState.ACCEPTED:
                    return 4;
                case EnumOrderState.CANCELLED:
                    return 6;
                case EnumOrderState.FINISHED:
                    return 3;
                case EnumOrderState.ISSUED:
                    return 7;
                case EnumOrderState.REJECTED:
                    return 8;
                case EnumOrderState.NEW:
                    return 0;
                case EnumOrderState.WAITING:
                    return 5;
                case EnumOrderState.PROCESSING:
                    return 6;
                case EnumOrderState.PARTIALLY_EXECUTED:
                    return 9;
                case EnumOrderState.COLLECTED:
                    return 10;
                case EnumOrderState.INVOICED:
                    return 11;
                case EnumOrderState.SENDED:
                    return 12;
                case EnumOrderState.SENDED_TO_BRANCH:
                    return 13;
            }
        }

        public override string ModalWindowCaption
        {
            get
            {
                if (InstanceInfo.Infrastructure != null)
                    return InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.OBJECT_ORDER);
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// The wait cursor is reset in finally even if loading the detail throws.
        /// </summary>
        public override void GridSelectionChanged()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ShowOrderDetail();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The detail control is created once, docked into the detail area, and then reused; it
        /// shows the order of the first selected row and is hidden with a null order when no row is
        /// selected.
        /// </summary>
        private void ShowOrderDetail()
        {
            // prechodove resseni, zobrazovani objednavky v gridu pri zmene vyberu (bez tlacitka)
            if (orderDetail == null)
            {
                orderDetail = new OrderDetail(InstanceInfo.Infrastructure);
                DetailClientArea.Controls.Add(orderDetail);
                orderDetail.Dock = DockStyle.Fill;
            }
            orderDetail.CustomOrderStates = this.customOrderStates;
            if (DataGrid.SelectedRows.Count > 0)
            {
                orderDetail.Visible = true;
                orderDetail.ShowOrderDetails((Order)GetItemFromCollection(DataGrid.SelectedRows[0].Index));
            }
            else
            {
                orderDetail.Visible = false;
                orderDetail.ShowOrderDetails(null);
            }
        }

        /// <summary>
        /// The item at index 5 of the base menu is disabled before the change-state item is
        /// inserted at index 4, so the index refers to the menu as the base built it.
        /// </summary>
        protected override void UpdateContextMenu()
        {
            base.UpdateContextMenu();
            base.ContextMenuStrip.Items[5].Enabled = false;
            if (btnChangeState != null) base.ContextMenuStrip.Items.Insert(4, btnChangeState);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // OrdersCodebook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "OrdersCodebook";
            this.ShowDetailClientArea = true;
            this.ResumeLayout(false);

        }

        #endregion

        #region Codebook

        public override void LoadFirstChars()
        {
            //since the store orders doesn't have any codes, there wont be any first chars
        }

        public override void ApplyFirstCharSelection()
        {
            //since the store orders doesn't have any codes, there wont be any first chars
        }

        /// <summary>
        /// Reloads the data and saves the selected character filter under the "FirstCharForStore"
        /// key of the module's SQL config section.
        /// </summary>
        public override void OnFirstCharChanged()
        {
            PrepareData();
            InstanceInfo.Infrastructure.SQLConfig.WriteValue(InstanceInfo.GetSQLConfigModuleSectionName(), "FirstCharForStore", FilterToolbarControl.SelectedCharFilter);
        }

        /// <summary>
        /// Restores the character filter saved by OnFirstCharChanged, if one exists.
        /// </summary>
        public void FilterToolbarControl_OnLoadFirstChar(object sender, EventArgs e)
        {
            if (InstanceInfo.Infrastructure.SQLConfig.ValueExists(InstanceInfo.GetSQLConfigModuleSectionName(), "FirstCharForStore"))
                FilterToolbarControl.SelectedCharFilter = InstanceInfo.Infrastructure.SQLConfig.ReadString(InstanceInfo.GetSQLConfigModuleSectionName(), "FirstCharForStore");
        }



        /// <summary>
        /// Applies the state in the clicked item's tag to every selected row whose next allowed
        /// states include it, stamping AcceptedOn or ExecutedOn by the built-in meaning and saving.
        /// A refused row shows a dialog listing the allowed states; Cancel stops the remaining
        /// rows, OK continues. The data is then reloaded and the detail refreshed.
        /// </summary>
        private void btn_ChangeOrderState(object sender, EventArgs e)
        {
            // Convert.ToInt16 accepts the tag whether it was stored as short or int.
            short selectedState = Convert.ToInt16(((ToolStripMenuItem)sender).Tag);
            WaitFormHelper wf = new WaitFormHelper(InstanceInfo.Infrastructure, false);
            try
            {
                wf.SetInfoLabel(InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.UPDATE_IN_PROGRESS_MANY));
                wf.SetProgressBarMaxValue(DataGrid.SelectedRows.Count);
                wf.Show();

                Order currentOrder;
                for (int i = 0; i <= DataGrid.SelectedRows.Count - 1; i++)
                {
                    currentOrder = (Order)DataCollection[DataGrid.SelectedRows[i].Index];

                    CustomOrderState currentState = customOrderStates.GetInfo(selectedState);
                    CustomOrderStates avaliableStates = customOrderStates.GetNextAvailableStates(currentOrder, false);
                    if (avaliableStates.IndexOf(selectedState) > -1)
                    {
                        currentOrder.PrepareForUpdate();
                        currentOrder.OrderState = selectedState;
                        switch (customOrderStates.GetInfo(selectedState).builtInState)
                        {
                            case EnumOrderState.ACCEPTED:
                                currentOrder.AcceptedOn = DateTime.Now;
                                break;
                            case EnumOrderState.FINISHED:
                                currentOrder.ExecutedOn = DateTime.Now;
                                break;
                        }

                        currentOrder.Save(false);
                    }
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        // A finished order gets a shorter message without the list of allowed
                        // states.
                        if (currentOrder.OrderState == (int)EnumOrderState.FINISHED)
                        {
                            sb.Append(string.Format(InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.ORDER_UPDATENOTPOSSIBLE_MANY_STATES), currentOrder.DocumentNumber));
                        }
                        else
                        {
                            sb.Append(string.Format(InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.ORDER_UPDATENOTPOSSIBLE_MANY), currentOrder.DocumentNumber, GetOrderStatusText((EnumOrderState)(int)currentOrder.OrderState), GetOrderStatusText(currentState)));
                            foreach (CustomOrderState st in avaliableStates)
                                sb.Append(string.Format(InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.ORDER_UPDATENOTPOSSIBLE_MANY_AVALIABLE), GetOrderStatusText(st)));
                        }
                        if (StandardHTMLDialog.Show(
                            InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.ORDER_UPDATENOTPOSSIBLE_MANY_HEADER),
                            sb.ToString(),
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                        {
                            break;
                        }
                    }
                    // Progress counts refused rows too, so the bar reaches the selected row count
                    // when the loop ends without Cancel.
                    wf.SetProgressBarValue(i + 1);
                }
                wf.SetInfoLabel(InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.READY));

                PrepareData();
                DataGrid.Refresh();
                GridSelectionChanged();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                wf.Dispose();
            }
        }

        /// <summary>
        /// Handles clicks in the state filter drop-down. Any click first drops the temporary state
        /// filter, so the choice applies to the main filter. Tag 0 clears the main filter; any
        /// other tag toggles that state, allocating the main array first when needed.
        /// </summary>
        private void btn_SelectOrderState(object sender, EventArgs e)
        {
            int state = (int)((ToolStripMenuItem)sender).Tag;
            ToolStripMenuItem selMenu = (ToolStripMenuItem)sender;

            if (this._tempSelectedStates != null)
            {
                this._tempSelectedStates = null;
                this.TempFilterChanged();
            }

            if (state == 0)
            {
                _selectedStates = null;
                uncheckOtherDropDownButtons(selMenu, btnSelectState);
                selMenu.Checked = true;
            }
            else
            {
                bool[] selStates = _selectedStates;
                if (this._tempSelectedStates != null) selStates = this._tempSelectedStates;

                if (selStates == null)
                {
                    InitSelectedStates();
                    selStates = _selectedStates;
                }

                bool selected = toggleSelectedOrderState((short)state, selStates);
                selMenu.Checked = selected;
                if (selected)
                {
                    // A newly selected state unchecks "all states"; in single-select mode every
                    // other item in the drop-down is unchecked as well.
                    selMenu.ForeColor = base.FilterToolbarControl.DateToolbar.ActiveFilterColor;
                    ((ToolStripMenuItem)btnSelectState.DropDownItems[0]).Checked = false;
                    if (!_multiStateSelect)
                    {
                        uncheckOtherDropDownButtons(selMenu, btnSelectState);
                    }
                }
                else selMenu.ForeColor = FilterToolbarControl.ForeColor;
            }

            // Only the caption and colour are updated here, since the clicked items were checked
            // directly above.
            UpdateStatesFilterButton(false);
            DoPrepareData(true);

        }

        private void UpdateStatesFilterButton(bool withDropDowns)
        {
            UpdateStatesFilterButton(withDropDowns, string.Empty);
        }

        /// <summary>
        /// Sets the button caption from the active selection: for one state its custom name, else
        /// the localized key "btnSelectState.&lt;enum name&gt;", else the status text; for several,
        /// the "MoreStates" format with the count, e.g. 3 states with "{0} states" gives "3
        /// states". A non-empty buttonCaption replaces either. With withDropDowns, check marks and
        /// colours are synced from the array.
        /// </summary>
        private void UpdateStatesFilterButton(bool withDropDowns, string buttonCaption)
        {
            if (btnSelectState == null) return;
            bool[] selStates = _selectedStates;
            if (this._tempSelectedStates != null) selStates = this._tempSelectedStates;
            int count = getSelectedStatesCount(selStates);
            bool active = count > 0;

            if (active)
            {
                btnSelectState.ForeColor = FilterToolbarControl.ActiveFilterColor;
                if (count == 1)
                {
                    short? state = getFirstSelectedState(selStates);
                    // ISSUED is only a fallback value; with exactly one selected state
                    // getFirstSelectedState returns that state.
                    short state2 = (short)EnumOrderState.ISSUED;
                    if (state.HasValue) state2 = state.Value;
                    EnumOrderState state3 = (EnumOrderState)state2;
                    CustomOrderState stateInfo = customOrderStates.GetInfo(state2);

                    string txt = stateInfo.CustomName;

                    if (string.IsNullOrEmpty(txt))
                    {
                        string key = "btnSelectState." + state3.ToString();
                        txt = getText(key);
                    
                        if (string.IsNullOrEmpty(txt))
                            txt = GetOrderStatusText(stateInfo);
                    }

                    btnSelectState.Text = txt;
                }
                else
                {
                    btnSelectState.Text = string.Format(getText("btnSelectState.MoreStates"), count);
                }

                if (!string.IsNullOrEmpty(buttonCaption))
                    btnSelectState.Text = buttonCaption;

            }
            else
            {
                btnSelectState.ForeColor = FilterToolbarControl.ForeColor;
                btnSelectState.Text = getText("btnSelectState");
            }

            if (withDropDowns)
            {
                bool active2 = false;
                foreach (ToolStripItem item in btnSelectState.DropDownItems)
                {
                    if (item is ToolStripMenuItem)
                    {
                        ToolStripMenuItem m = item as ToolStripMenuItem;
                        // Only items with an int tag take part, which leaves out the change-state
                        // items, separators and the options submenu.
                        if (m.Tag != null && m.Tag is int)
                        {
                            int val = (int)m.Tag;
                            if (val == 0)
                            {
                                m.Checked = (count == 0);
                            }
                            else
                            {
                                // The length test leaves an item unchecked when its state number
                                // is beyond the array instead of throwing.
                                active2 = (selStates != null && selStates.Length > val && selStates[val]);
                                m.Checked = active2;
                                if (active2) m.ForeColor = FilterToolbarControl.ActiveFilterColor;
                                else m.ForeColor = FilterToolbarControl.ForeColor;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets the check mark and text colour of every menu item except the given one, including
        /// the "all states" item.
        /// </summary>
        private void uncheckOtherDropDownButtons(ToolStripMenuItem menuItem, ToolStripDropDownButton parentButton)
        {
            if (parentButton != null)
            {
                foreach (ToolStripItem mm in parentButton.DropDownItems)
                {
                    if (mm != null && mm is ToolStripMenuItem && mm != menuItem)
                    {
                        ToolStripMenuItem m1 = mm as ToolStripMenuItem;
                        m1.Checked = false;
                        mm.ForeColor = FilterToolbarControl.ForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// Flips one state and returns its new value. In single-select mode, selecting a state
        /// clears all others from index 1 upward; deselecting clears nothing else. The caller must
        /// pass an array longer than the state number.
        /// </summary>
        private bool toggleSelectedOrderState(short state, bool[] selectedStates)
        {
            bool wasSelected = selectedStates[state];
            bool nowSelected = !wasSelected;

            selectedStates[state] = nowSelected;

            if (nowSelected && !_multiStateSelect)
            {
                //pokud je multiselect off, nastavim ostatni stavy na false
                for (int i = 1; i < selectedStates.Length; i++)
                {
                    if ((short)i != state)
                        selectedStates[i] = false;
                }
            }

            return nowSelected;
        }

        private void InitSelectedStates()
        {
            if (_selectedStates == null)
            {
                _selectedStates = createSelectedStates();
            }
        }

        /// <summary>
        /// The array has MaxState + 1 elements so each state number indexes itself; index 0 stays
        /// unused by state items because tag 0 means "all states".
        /// </summary>
        private bool[] createSelectedStates()
        {
            bool[] selectedStates = new bool[customOrderStates.MaxState + 1];
            for (int i = 0; i < selectedStates.Length; i++) selectedStates[i] = false;

            return selectedStates;
        }


        /// <summary>
        /// Cache of background colours keyed by state number; null means not loaded, and
        /// LoadSettings and ReloadOrderStateColors reset it.
        /// </summary>
        private Dictionary<short, Color> _customOrderStateColors;

        /// <summary>
        /// Reads an HTML colour name per state, such as "#FF0000", from the
        /// "ColorName_&lt;state&gt;" property; states with no stored name are left out, so they
        /// keep the built-in colour.
        /// </summary>
        private Dictionary<short, Color> loadCustomOrderStateColors()
        {
            Dictionary<short, Color> res = new Dictionary<short, Color>();
            if (this.CustomOrderStates != null)
            {
                foreach (CustomOrderState st in this.CustomOrderStates)
                {
                    string colName = InstanceInfo.Infrastructure.FormPlacementManager.loadProperty(null, "OrderStateColors", "ColorName_" + st.state.ToString()) as string;
                    if (!string.IsNullOrEmpty(colName))
                    {
                        Color col = ColorTranslator.FromHtml(colName);
                        res.Add(st.state, col);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Sets a row background and, in the first displayed column only, the status icon from the
        /// built-in inner state. A colour configured for the order's custom state then replaces the
        /// background, so custom colours take precedence.
        /// </summary>
        protected override void PaintCellBitmap(object sender, PaintCellBitmapEventArgs e)
        {
            Order o = (Order)GetItemFromCollection(e.GridViewCellPaintingEventArgs.RowIndex);
            if (o == null) return;

            //musim zjistit, o jakou ikonu jde skutecne (pokud je jina)
            int colDisplayIndex = base.DataGrid.GridDefinition.Columns[e.GridViewCellPaintingEventArgs.ColumnIndex].DisplayIndex;
            // The icon is drawn at a fixed offset of 2 by 3 pixels inside the cell.
            e.ImageXPos = 2;
            e.ImageYPos = 3;
            switch (o.InnerOrderState)
            {
                case (int)EnumOrderState.ACCEPTED:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundDarkBlue).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 4;
                    }
                    break;
                case (int)EnumOrderState.CANCELLED:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundGrey).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 6;
                    }
                    break;
                case (int)EnumOrderState.FINISHED:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundGreen).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 3;
                    }

                    break;
                case (int)EnumOrderState.ISSUED:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundOrange).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 7;
                    }
                    
                    break;
                case (int)EnumOrderState.REJECTED:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundPink).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 8;
                    }
                    break;
                case (int)EnumOrderState.NEW:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundViolet).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 0;
                    }
                    
                    break;
                case (int)EnumOrderState.WAITING:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundRed).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 5;
                    }
                    
                    break;
                case (int)EnumOrderState.PROCESSING:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundYellow).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 6;
                    }
                    
                    break;
                case (int)EnumOrderState.PARTIALLY_EXECUTED:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundGreenYellow).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 9;
                    }
                    break;
                case (int)EnumOrderState.COLLECTED:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundGreen).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 10;
                    }
                    break;
                case (int)EnumOrderState.INVOICED:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundGreenYellow).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 11;
                    }
                    break;
                case (int)EnumOrderState.SENDED:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundGreenYellow).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 12;
                    }
                    break;
                case (int)EnumOrderState.SENDED_TO_BRANCH:
                    e.GridViewCellPaintingEventArgs.CellStyle.BackColor = ThemeColorManager.GetColorElementData(ColorElement.OrderStateBackgroundGreenYellow).FirstColor;
                    if (colDisplayIndex == 0)
                    {
                        e.ImageList = imageList;
                        e.ImageIndex = 13;
                    }
                    break;
            }

            // Colours are loaded lazily on the first paint after a reset and reused for every
            // later cell.
            if (_customOrderStateColors == null)
                _customOrderStateColors = loadCustomOrderStateColors();

            if (_customOrderStateColors.ContainsKey(o.OrderState))
            {
                Color clr = _customOrderStateColors[o.OrderState];
                e.GridViewCellPaintingEventArgs.CellStyle.BackColor = clr;
            }
        }

        /// <summary>
        /// Every module text key gets the "OrdersCodebook." prefix.
        /// </summary>
        private string getText(string key)
        {
            return InstanceInfo.Infrastructure.LanguageManager.GetString(
                "OrdersCodebook." + key
                );
        }

        /// <summary>
        /// Looks for count-specific variants "key.0" up to "key.N" with N = min(10, count) and
        /// keeps the last non-empty one; for count 25 with only ".1" and ".5" defined, ".5" wins.
        /// The chosen text is then formatted with the count.
        /// </summary>
        private string getCountText(string key, int count)
        {
            string res = getText(key);

            for (int i = 0; i <= Math.Min(10, count); i++)
            {
                string txt2 = getText(key + "." + i.ToString());
                if (!string.IsNullOrEmpty(txt2)) res = txt2;
            }

            return string.Format(res, count);
        }

        /// <summary>
        /// Supplies display text for columns whose value needs formatting or fallbacks; unlisted
        /// columns and the document number and creation date go to the base. Contact columns use
        /// the account subject's contact address when there is one, else the order's delivery
        /// address.
        /// </summary>
        protected override void CellValueNeeded(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
        {
            Order item = (Order)GetItemFromCollection(e.RowIndex);
            string columnName = base.DataGrid.GridDefinition.Columns[e.ColumnIndex].Name;
            if (columnName.CompareTo("documentnumber") == 0 || columnName.CompareTo("createon") == 0)
            {
                base.CellValueNeeded(sender, e);
            }
            else if (columnName.CompareTo("acceptedon") == 0)
            {
                // DateTime.MinValue stands for an unset date, shown as an empty cell.
                if (item.AcceptedOn != DateTime.MinValue)
                    base.CellValueNeeded(sender, e);
                else
                    e.Value = string.Empty;
            }
            else if (columnName.CompareTo("executedon") == 0)
            {
                if (item.ExecutedOn != DateTime.MinValue)
                    base.CellValueNeeded(sender, e);
                else e.Value = string.Empty;
            }
            else if (columnName.CompareTo("datestatechanged") == 0)
            {
                if (item.DateStateChanged != DateTime.MinValue)
                    base.CellValueNeeded(sender, e);
                else e.Value = string.Empty;
            }
            else if (columnName.CompareTo("shortremark") == 0)
            {
                string comment = item.Comment;
                if (!string.IsNullOrEmpty(comment))
                {
                    // Remarks longer than 250 characters are cut and marked; a 300-character
                    // remark shows as 250 characters plus "...".
                    if (comment.Length > 250)
                        comment = comment.Substring(0, 250) + "...";
                }
                e.Value = comment;
            }
            else if (columnName.CompareTo("orderstate") == 0)
            {
                // The custom state definition is tried first; if the state number has none, the
                // inner state is shown when it is built in, else the "undefined" text.
                CustomOrderState state = customOrderStates.GetInfo(item.OrderState);
                if (state != null)
                    e.Value = GetOrderStatusText(state);
                else
                {
                    if (CustomOrderState.isBuiltInState(item.InnerOrderState))
                        e.Value = GetOrderStatusText((EnumOrderState)(int)item.InnerOrderState);
                    else
                        e.Value = getText("OrderState.Undefined");
                }
            }
            else if (columnName.CompareTo("deliveryaddressname") == 0)
            {
                if (item.DeliveryAddress != null)
                {
                    string street = item.DeliveryAddress.GetFormatAddress(Address.FormatAddressType.Street).Trim();
                    // A blank street gives the city alone, without a leading comma, since the
                    // street is trimmed before the test.
                    e.Value = street + (street != string.Empty ? ", " : "") +
                        item.DeliveryAddress.GetFormatAddress(Address.FormatAddressType.City);
                }
                else if (item.OrderingAccount != null && item.OrderingAccount.Subject != null && item.OrderingAccount.Subject.DeliveryAddress != null)
                {
                    string street = item.OrderingAccount.Subject.DeliveryAddress.GetFormatAddress(Address.FormatAddressType.Street).Trim();
                    e.Value = street + (street != string.Empty ? ", " : "") +
                        item.OrderingAccount.Subject.DeliveryAddress.GetFormatAddress(Address.FormatAddressType.City);
                }
            }
            else if (columnName.CompareTo("merchantpriceandpayment") == 0) e.Value = item.Currency.FormatPrice(item.MerchantPriceAndPayment);
            else if (columnName.CompareTo("merchantpriceandpaymentvat") == 0) e.Value = item.Currency.FormatPrice(item.MerchantPriceAndPaymentWithVAT);
            else if (columnName.CompareTo("merchantprice") == 0) e.Value = item.Currency.FormatPrice(item.MerchantPrice);
            else if (columnName.CompareTo("merchantpricevat") == 0) e.Value = item.Currency.FormatPrice(item.MerchantPriceWithVAT);
            else if (columnName.CompareTo("cancelledrequested") == 0) e.Value = (item.CancelRequested) ? InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.YES) : InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.NO);
            else if (columnName.CompareTo("accounted") == 0) e.Value = (item.Accounted) ? InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.YES) : InstanceInfo.Infrastructure.LanguageManager.GetString((int)LanguageConstants.NO);
            else if (columnName.CompareTo("contactaddressname") == 0)
            {
                if (item.OrderingAccount.Subject != null && item.OrderingAccount.Subject.ContactAddress != null)
                    e.Value = item.OrderingAccount.Subject.ContactAddress.GetFormatAddress(Address.FormatAddressType.AddressName);
                else e.Value = item.DeliveryAddress.GetFormatAddress(Address.FormatAddressType.AddressName);
            }
            else if (columnName.CompareTo("contactaddress") == 0)
            {
                if (item.OrderingAccount.Subject != null && item.OrderingAccount.Subject.ContactAddress != null)
                {
                    string street = item.OrderingAccount.Subject.ContactAddress.GetFormatAddress(Address.FormatAddressType.Street).Trim();
                    e.Value = street + (street != string.Empty ? ", " : "") +
                        item.OrderingAccount.Subject.ContactAddress.GetFormatAddress(Address.FormatAddressType.City);
                }
                else
                {
                    string street = item.DeliveryAddress.GetFormatAddress(Address.FormatAddressType.Street).Trim();
                    e.Value = street + (street != string.Empty ? ", " : "") +
                    item.DeliveryAddress.GetFormatAddress(Address.FormatAddressType.City);
                }
            }
            else if (columnName.CompareTo("contactphone") == 0)
            {
                if (item.OrderingAccount.Subject != null && item.OrderingAccount.Subject.ContactAddress != null)
                    e.Value = item.OrderingAccount.Subject.ContactAddress.Phone;
                else e.Value = item.DeliveryAddress.Phone;
            }
            else if (columnName.CompareTo("contactemail") == 0)
            {
                if (item.OrderingAccount.Subject != null && item.OrderingAccount.Subject.ContactAddress != null)
                    e.Value = item.OrderingAccount.Subject.ContactAddress.Email;
                else e.Value = item.DeliveryAddress.Email;
            }
            else if (columnName.CompareTo("contactfax") == 0)
            {
                if (item.OrderingAccount.Subject != null && item.OrderingAccount.Subject.ContactAddress != null)
                    e.Value = item.OrderingAccount.Subject.ContactAddress.Fax;
                else e.Value = item.DeliveryAddress.Fax;
            }
            else if (columnName.CompareTo("firm") == 0)
            {
                if (item.OrderingAccount.Subject != null && item.OrderingAccount.Subject.Firm != null)
                    e.Value = item.OrderingAccount.Subject.Firm.CompanyName;
                else e.Value = item.DeliveryAddress.FirmName;
            }
            else if (columnName.CompareTo("selectedpaymentmethodstate") == 0)
            {
                if (item.SelectedPaymentMethod != null)
                    e.Value = OrdersCodebookEdit.GetPaymentStatusText(item, item.SelectedPaymentMethod);
                else e.Value = string.Empty;
            }
            else if (columnName.CompareTo("selecteddeliverymethodstate") == 0)
            {
                if (item.SelectedDeliveryMethod != null)
                    e.Value = OrdersCodebookEdit.GetDeliveryStatusText((EnumDeliveryState)item.SelectedDeliveryMethod.DeliveryState);
                else e.Value = string.Empty;
            }
            else if (columnName.CompareTo("invoiceaddress") == 0)
            {
                // Guest orders use the order's own invoice address, then its delivery address;
                // other accounts use the subject's invoice address; the contact address is the
                // last fallback, and an empty cell remains when none applies.
                if (item.OrderingAccount != null && item.OrderingAccount.UniqueID == "ACCOUNT_GUEST" && item.InvoiceAddress != null)
                {
                    string street = item.InvoiceAddress.GetFormatAddress(Address.FormatAddressType.Street).Trim();
                    e.Value = street + (street != string.Empty ? ", " : "") +
                       item.InvoiceAddress.GetFormatAddress(Address.FormatAddressType.City);
                }
                else if (item.OrderingAccount != null && item.OrderingAccount.UniqueID == "ACCOUNT_GUEST" && item.DeliveryAddress != null)
                {
                    string street = item.DeliveryAddress.GetFormatAddress(Address.FormatAddressType.Street).Trim();
                    e.Value = street + (street != string.Empty ? ", " : "") +
                       item.DeliveryAddress.GetFormatAddress(Address.FormatAddressType.City);
                }
                else if (item.OrderingAccount != null && item.OrderingAccount.UniqueID != "ACCOUNT_GUEST" && item.OrderingAccount.Subject != null && item.OrderingAccount.Subject.InvoiceAddress != null)
                {
                    string street = item.OrderingAccount.Subject.InvoiceAddress.GetFormatAddress(Address.FormatAddressType.Street);
                    e.Value = street + (street != string.Empty ? ", " : "") + item.OrderingAccount.Subject.InvoiceAddress.GetFormatAddress(Address.FormatAddressType.City);
                }
                else if (item.OrderingAccount != null && item.OrderingAccount.Subject != null && item.OrderingAccount.Subject.ContactAddress != null)
                {
                    string street = item.OrderingAccount.Subject.ContactAddress.GetFormatAddress(Address.FormatAddressType.Street);
                    e.Value = street + (street != string.Empty ? ", " : "") + item.OrderingAccount.Subject.ContactAddress.GetFormatAddress(Address.FormatAddressType.City);
                }
                else
                    e.Value = string.Empty;
            }
            else if (columnName.CompareTo("auctionprovider") == 0)
            {
                // The provider name is read only when the order has a positive provider ID.
                if (item.IDAuctionProvider > 0)
                {
                    e.Value = item.AuctionProvider.GetValue("Name");
                }
                else e.Value = string.Empty;
            }
            else
                base.CellValueNeeded(sender, e);

            // hack pro odsazeni indikatoru od kraje 
            if (base.DataGrid.GridDefinition.Columns[e.ColumnIndex].DisplayIndex == 0)
                e.Value = "       " + e.Value;
		}

        #endregion

        /// <summary>
        /// Exceptions from the key handler are logged and not rethrown, so the grid keeps working.
        /// </summary>
        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (!e.Alt && !e.Control && e.KeyData == Keys.Space) {
                    return;
                }
            }
            catch (Exception ex)
            {
                ProtocolSender.Instance.LogException(ex, InstanceInfo.Infrastructure);
            }
        }

        /// <summary>
        /// Space without Alt or Control moves the selected orders to the next state, or the
        /// previous one with Shift. On first use a dialog asks whether to enable this; No and Yes
        /// are stored in SQL config per machine and user name, while Cancel stores nothing and asks
        /// again next time.
        /// </summary>
        private void dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (!e.Alt && !e.Control && e.KeyCode == Keys.Space)
                {
                    if (InstanceInfo.Infrastructure.SQLConfig.ValueExists(SECTION, string.Format(KEY_CHANGE_ORDERSTATE_BY_SPACE, Environment.MachineName, Environment.UserName)))
                    {
                        this.askOnChangeOrderStateBySpace = false;
                        this.changeOrderStateBySpace = InstanceInfo.Infrastructure.SQLConfig.ReadBoolean(SECTION, string.Format(KEY_CHANGE_ORDERSTATE_BY_SPACE, Environment.MachineName, Environment.UserName));
                        if (!this.changeOrderStateBySpace) return;
                    }
                    else
                    {
                        switch (StandardHTMLDialog.Show(
                                InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.QUESTION),
                                InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.CHANGE_ORDERSTATE_BY_SPACE),
                                MessageBoxButtons.YesNoCancel))
                        {
                            case DialogResult.Cancel:
                                return;
                            case DialogResult.No:
                                this.askOnChangeOrderStateBySpace = false;
                                this.changeOrderStateBySpace = false;
                                InstanceInfo.Infrastructure.SQLConfig.WriteValue(SECTION, string.Format(KEY_CHANGE_ORDERSTATE_BY_SPACE, Environment.MachineName, Environment.UserName), false);
                                InstanceInfo.Infrastructure.SQLConfig.ApplyChanges();
                                return;
                            case DialogResult.Yes:
                                this.askOnChangeOrderStateBySpace = false;
                                this.changeOrderStateBySpace = true;
                                InstanceInfo.Infrastructure.SQLConfig.WriteValue(SECTION, string.Format(KEY_CHANGE_ORDERSTATE_BY_SPACE, Environment.MachineName, Environment.UserName), true);
                                InstanceInfo.Infrastructure.SQLConfig.ApplyChanges();
                                break;
                        }
                    }

                    if (this.DataGrid != null && this.DataGrid.SelectedRows.Count > 0)
                    {
                        // The new state comes from the first selected row and is applied to every
                        // selected row. The range wraps within 1 to 9: state 9 plus one gives 10
                        // and becomes 1, state 1 minus one gives 0 and becomes 9.
                        int os = 0;
                        if (e.Shift)
                            os = ((Order)GetItemFromCollection(DataGrid.SelectedRows[0].Index)).OrderState - 1;
                        else
                            os = ((Order)GetItemFromCollection(DataGrid.SelectedRows[0].Index)).OrderState + 1;
                        if (os >= 10) os = 1;
                        if (os <= 0) os = 9;

                        foreach (DataGridViewRow item in DataGrid.SelectedRows)
                        {
                            Order o = (Order)GetItemFromCollection(item.Index);                            
                            o.OrderState = (short)os;
                            // Each order is saved on its own before the grid is refreshed once at
                            // the end.
                            o.Save(true);
                        }

                        RefreshGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                Designer.Codebooks.ProtocolSender.Instance.LogException(ex, InstanceInfo.Infrastructure);
            }
        }

        public bool SupportPrinting
        {
            get { return true; }
        }

        /// <summary>
        /// Two templates, the main order list and the order base, share one print group and
        /// description.
        /// </summary>
        public List<PrinterTemplate> GetPrintTemplates()
        {
            List<PrinterTemplate> list = new List<PrinterTemplate>();

            list.Add(new PrinterTemplate("OrderListMain", InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.PRINT_ORDERLISTMAIN), null,
                        InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.PRINT_ORDERLIST_GROUP),
                        InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.PRINT_ORDERLIST_GROUP_DESC)));
            list.Add(new PrinterTemplate("OrderBase", InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.OBJECT_ORDERBASE), null,
                        InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.PRINT_ORDERLIST_GROUP),
                        InstanceInfo.Infrastructure.LanguageManager.GetString(LanguageConstants.PRINT_ORDERLIST_GROUP_DESC)));

            return list;
        }

        public Type PrintCollectionType
        {
            get { return typeof(Quaretix.InShop.BusinessLayer.OrderCollection); }
        }

        /// <summary>
        /// Returning null means no extra settings page for any template.
        /// </summary>
        public UserControl GetPrintSettingsControl(PrinterTemplate selectedTemplate)
        {
            return null;
        }

        /// <summary>
        /// Goes through the FilterOrderStates setter, so parsing and the reload behave as for
        /// restored settings.
        /// </summary>
        internal void SetStateFilter(string statesString)
        {
            FilterOrderStates = statesString;
        }

        internal void SetTempStateFilter(string statesString)
        {
            setTempFilterOrderStates(statesString, false);
        }

        /// <summary>
        /// Values are read as built-in states and mapped to every custom state that uses them.
        /// </summary>
        internal void SetTempInnerStateFilter(string statesString)
        {
            this.setTempFilterOrderStates(statesString, true);
        }

        protected override bool GetIsTempFilter()
        {
            return base.GetIsTempFilter() || this._tempSelectedStates != null;
        }

        protected override bool IsMainFilterOverriden()
        {
            // The main filter counts as overridden only when both a temporary and a main state
            // selection exist; && binds tighter than ||.
            return base.IsMainFilterOverriden() || this._tempSelectedStates != null && this._selectedStates != null;
        }

        /// <summary>
        /// Adds ".OrderState" to the base key whenever a temporary state filter is active.
        /// </summary>
        protected override string GetTempFilterKey()
        {
            string key = base.GetTempFilterKey();
            if (_tempSelectedStates != null)
            {
                key += ".OrderState";
            }
            return key;
        }

        /// <summary>
        /// Clears the temporary state and search filters; with restore the fast filter active
        /// before the temporary search comes back, otherwise no fast filter stays active. The
        /// backup is then dropped so the next temporary search saves a new one.
        /// </summary>
        protected override void DoDeactivateTempFilters(bool restore)
        {
            base.DoDeactivateTempFilters(restore);

            this._tempSelectedStates = null;
            this._tempFastFilter = null;
            if (restore) this.FilterToolbarControl.ActiveFastFilter = this._backupFastFilter;
            else this.FilterToolbarControl.ActiveFastFilter = null;
            this._backupFastFilter = null;
            UpdateStatesFilterButton(true);
        }

        /// <summary>
        /// The main state filter is cleared unless "orderstates" is among the names to keep.
        /// </summary>
        protected override void DoDeactivateMainFilters(string[] except, bool backupMainFilters)
        {
            base.DoDeactivateMainFilters(except, backupMainFilters);
            if (!isInArray(except, "orderstates"))
            {
                this._selectedStates = null;
                UpdateStatesFilterButton(true);
            }
        }

        /// <summary>
        /// The current fast filter is backed up only on the first call, so repeated temporary
        /// searches do not overwrite the user's own filter. "customer" picks a filter with the last
        /// name constraint; any other name picks one with the order document number constraint;
        /// when no filter matches, Find yields null and no fast filter is active.
        /// </summary>
        internal void SetTempSearchFilter(string name, string filterValue)
        {
            if (this._backupFastFilter == null)
                this._backupFastFilter = this.FilterToolbarControl.ActiveFastFilter;

            Predicate<FastFilter> testFunction = this.isSearchFilterByOrderNumber;
            if (name.ToLower() == "customer") testFunction = this.isSearchFilterByCustomer;
            
            FastFilter ff = this.FilterToolbarControl.FastFilters.Find(testFunction);
            this._tempFastFilter = ff;
            this.FilterToolbarControl.ActiveFastFilter = ff;
            this.FilterToolbarControl.FastFilterValue = filterValue;
        }

        private bool isSearchFilterByOrderNumber(FastFilter ff)
        {
            return ff.Filter.ContainsConstraint("OrderDocumentNumber");
        }

        private bool isSearchFilterByCustomer(FastFilter ff)
        {
            return ff.Filter.ContainsConstraint("LastName");
        }

        /// <summary>
        /// Drops the colour cache and repaints the grid, so PaintCellBitmap reads the state colours
        /// again.
        /// </summary>
        internal void ReloadOrderStateColors()
        {
            this._customOrderStateColors = null;
            DataGrid.Invalidate();
        }
    }
}
