/*
 * Lists abandoned shopping carts fetched one page at a time from the shop's webadmin web service,
 * and lets staff filter them and attach sales incentives. PrepareData logs in and requests one
 * page, limited by the day range from the toolbar buttons, by the debounced min/max price boxes
 * and, optionally, by an item filter edited in a popup; it wraps the answer as a virtually paged
 * collection. Selecting a row shows that cart in a docked detail control. An inactivity timer
 * requests a reload after a minute without input, unless a reload is running or the detail has
 * suspended it. The item filter is stored as JSON through the converters near the end, and
 * incentives are created synchronously for one cart or asynchronously for several.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.GUI.Dialogs;
using Quaretix.InShop.Designer.Modules.Orders.Properties;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;
using Quaretix.InShop.Utils.JSON;

namespace Quaretix.InShop.Designer.Modules.Orders.AbandonedCarts
{
    public class AbandonedCartsCodebook : BaseCodebook
    {
        internal static readonly Guid MODULEID = new Guid("6D823AF4-A4FA-4900-8AAD-87EA4BA4EF78");
        private AbandonedCartDetail _cartDetail = null;
        private int _pageIndex = 1;
        private int _pageSize = 20;
        private int _maxHours = 24;
        private bool _includeAnonymous = false;
        private int _DaysOld = 0;

        /// <summary>
        /// Seven semicolon-separated triples of day-word forms; FormatDuration picks one triple by
        /// its pad argument (pad 1 picks index 0), and within the triple picks the form for 1 day,
        /// 2–4 days or 5+ days.
        /// </summary>
        private static string[] daysInCaseCS = new string[]
        {
            "den;dny;dnů", "dne;dnů;dnů", "dnu;dnům;dnům", "den;dny;dnů", "dne;dny;dnů", "dnu;dnech;dnech", "dnem;dny;dny"
        };

        public AbandonedCartsCodebook()
        {
            // VisibleColumns and ColumnHeaders are matched by position, so both lists hold 11
            // entries; adding or reordering a column means editing both strings the same way.
            DataGrid.VisibleColumns = "RowNo;Customer;Registered;CreatedOn;AbandonedOn;ItemsCount;CartPrice;CartPriceWithVat;CurrencyCode;Reminder;Domain".Split(new char[] {';'});
            DataGrid.ColumnHeaders = "×;Zákazník;Registrován;Vytvořen;Opuštěn;Položek;Suma bez DPH;Suma s DPH;Měna;Připomínka/Pobídka;Doména".Split(new char[] { ';' });
            HeaderText = "Opuštěné košíky";
            HeaderSubtitle = "";
            ToolStrip.Visible = false;
            ShowDetailClientArea = true;
            // Paging is virtual: PrepareData asks the server for just the current page and passes
            // the total row count through FullCount.
            SupportsPaging = true;
            PageSize = 50;
            PagingMode = EnumPagingMode.Always;
            VirtualPaging = true;
            ReadOnly = true;
            UserToolStrip.Visible = true;

            // Ticks every 15 seconds while running; the tick handler compares the time since
            // _lastActivity with 60 seconds, so the interval only sets how often that check
            // happens.
            _inactivityTimer = new Timer();
            _inactivityTimer.Interval = 15000;
            _inactivityTimer.Tick += new EventHandler(_inactivityTimer_Tick);

            DataGrid.MouseClick += new MouseEventHandler(grid_MouseClick);
            // Mouse movement over the grid is routed to the click handler on purpose, so merely
            // moving over the grid also counts as activity.
            DataGrid.MouseMove += new MouseEventHandler(grid_MouseClick);
            DataGrid.KeyDown += new KeyEventHandler(grid_KeyDown);

            // Lists the three filter properties below with the saved settings; their getters
            // return defaults when the filter control has not been created yet.
            PropertiesForSaving.AddRange(new string[] { "ProductsFilterJSON", "ProductsFilterAcceptMode", "ProductsFilterButtonMode" });
        }

        #region nove
        private CartItemFilterControl _productFilterControl = null;
        /// <summary>
        /// Price bounds sent to the server; null means no bound. They change only in _timer_Tick,
        /// after the 700 ms delay following an edit.
        /// </summary>
        private double? _MinPrice = null;
        private double? _MaxPrice = null;

        private ToolStripButton tsBtnToday;
        private ToolStripButton tsBtnYesterday;
        private ToolStripButton tsBtn2Days;
        private ToolStripButton tsBtn7Days;
        private ToolStripTextBox tsTBMinPrice;
        private ImageList imageList2;
        private System.ComponentModel.IContainer components;
        private ToolStripTextBox tsTBMaxPrice;
        private ToolStripButton tsBtnFilterProducts;
        private ToolStripButton tsBtnChangeFilter;
        private ToolStripSeparator tsSettingSeparator;
        private ToolStripButton tsBtnSetting;
        private Timer _inactivityTimer;

        /// <summary>
        /// Backs the ReadOnlyAccess override with this class's own field; PrepareGUI sets it from
        /// the access rights, and the context menu, incentive actions and the detail control read
        /// it.
        /// </summary>
        private bool _readOnly = false;
        public override bool ReadOnlyAccess
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        /// <summary>
        /// Nesting counter: each SuspendInactivity adds one and each ResumeInactivity removes one,
        /// so automatic reloads stay blocked until every suspend has been matched.
        /// </summary>
        private int _inactivitySuspendCounter = 0;
        private bool _settingChangeGranted = true;

        /// <summary> Cas posledni manualni aktivity v modulu </summary>
        private DateTime _lastActivity = DateTime.Now;
        /// <summary>
        /// True while PrepareData runs, so the inactivity tick does not request another reload in
        /// the middle of one.
        /// </summary>
        private bool _preparingData = false;
        /// <summary>
        /// Set while the filter popup is open, so a second click cannot open another popup over it.
        /// </summary>
        private bool _filterVisible = false;


        /// <summary> Caption of parent WorkspaceWindow </summary>
        public override string WindowCaption
        {
            get
            {
                return "Opuštěné košíky";
            }
        }

        /// <summary>
        /// Reports whether the item filter is switched on, which is the checked state of the
        /// toolbar button.
        /// </summary>
        public bool ProductsFilterActive
        {
            get
            {
                return tsBtnFilterProducts != null && tsBtnFilterProducts.Checked;
            }
            // Changes state only when a filter has been defined; turning it on with no filter does
            // nothing. An actual change reloads the grid at once.
            set
            {
                if (tsBtnFilterProducts.Checked != value)
                {
                    if (_productFilterControl.Filter != null)
                    {
                        tsBtnFilterProducts.Checked = value;
                        DoPrepareData(true);
                    }
                }
            }
        }

        /// <summary>
        /// One debounce timer shared by both price text boxes; its tick reads both boxes together.
        /// </summary>
        Timer _timer = new Timer();

        public string ProductsFilterJSON
        {
            // Serializes the current filter to JSON for the saved settings, or returns an empty
            // string when there is no filter.
            get
            {
                if (_productFilterControl != null && _productFilterControl.Filter != null)
                {
                    string filter = webadminFilterToJSONString(_productFilterControl.Filter);
                    return filter;
                }
                else
                    return string.Empty;
            }
            // Expects PrepareGUI to have created the filter control first. Empty input clears the
            // filter. JSON that fails to parse is ignored and the previous filter stays in place.
            // In every case the button tooltip is then rebuilt.
            set
            {
                if (string.IsNullOrEmpty(value))
                    _productFilterControl.Filter = null;
                else
                {
                    try
                    {
                        Filter filter = webadminFilterFromJSONString(value);
                        _productFilterControl.Filter = filter;
                    }
                    catch (Exception)
                    { }
                }

                ProductsFilterUpdated();
            }
        }

        /// <summary>
        /// Falls back to ONBUTTON and APPLYANDCLOSE when the filter control does not exist yet.
        /// </summary>
        public CartItemFilterControl.AcceptModeEnum ProductsFilterAcceptMode
        {
            get
            {
                if (_productFilterControl != null)
                    return _productFilterControl.AcceptMode;
                else
                    return CartItemFilterControl.AcceptModeEnum.ONBUTTON;
            }
            // Writes are dropped until the control exists, so values restored before PrepareGUI
            // are lost.
            set
            {
                if (_productFilterControl != null)
                    _productFilterControl.AcceptMode = value;
            }
        }

        public CartItemFilterControl.ButtonModeEnum ProductsFilterButtonMode
        {
            get
            {
                if (_productFilterControl != null)
                    return _productFilterControl.ButtonMode;
                else
                    return CartItemFilterControl.ButtonModeEnum.APPLYANDCLOSE;
            }
            set
            {
                if (_productFilterControl != null)
                    _productFilterControl.ButtonMode = value;
            }
        }

        /// <summary>
        /// Reads the access rights and builds the UI. The filter control and the toolbar are
        /// created once, guarded by null checks, so running this again only refreshes permissions,
        /// localization and the activity clock.
        /// </summary>
        public override void PrepareGUI()
        {
            if (Infrastructure != null)
                _settingChangeGranted = Infrastructure.IsAccessGranted("MANAGER.SETTING.CHANGE");

            // Read-only mode is on when IsAccessGranted refuses the combined marketing/orders
            // change right string.
            ReadOnlyAccess = !Infrastructure.IsAccessGranted("MANAGER.MARKETING.CHANGE|MANAGER.ORDERS.CHANGE");

            base.PrepareGUI();
            if (Infrastructure != null)
                Infrastructure.LanguageManager.LocalizeControl(this);

            if (_productFilterControl == null)
            {
                // The filter control is kept hidden in this control's Controls collection and is
                // later hosted in a PKPopup by showProductsFilter.
                _productFilterControl = new CartItemFilterControl();
                if (Infrastructure != null)
                    Infrastructure.LanguageManager.LocalizeControl(_productFilterControl);

                _productFilterControl.Visible = false;
                Controls.Add(_productFilterControl);

                _productFilterControl.OnDataChanged += new EventHandler(_productFilterControl_OnDataChanged);
                _productFilterControl.OnApplied += new EventHandler(_productFilterControl_OnApplied);
            }

            if (tsBtnToday == null)
            {
                // The nine images are appended in a fixed order, and PaintCellBitmap picks them by
                // index: the cart images come first, followed by the mail status images.
                ImageList.ImageSize = new Size(22, 22);
                ImageList.Images.Add(Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.unhappy_cart);
                ImageList.Images.Add(Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.happy_cart);
                ImageList.Images.Add(Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.mail_clock);
                ImageList.Images.Add(Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.mail_attachment_clock);
                ImageList.Images.Add(Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.mail_success);
                ImageList.Images.Add(Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.mail_attachment_success);
                ImageList.Images.Add(Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.mail_error);
                ImageList.Images.Add(Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.mail_attachment_error);
                ImageList.Images.Add(Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.mail_disabled);
                tsBtnToday = new ToolStripButton(getText("tsBtnToday", "Dnešní"),
                    Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.status_light_green, new EventHandler(tsBtnToday_Click));
                tsBtnToday.ImageScaling = ToolStripItemImageScaling.None;
                // Each day button starts checked only when _DaysOld matches its value (0, 1, 2 or
                // 7); the click handlers keep exactly one of them checked.
                tsBtnToday.Checked = _DaysOld == 0;
                UserToolStrip.Items.Add(tsBtnToday);

                tsBtnYesterday = new ToolStripButton(getText("tsBtnYesterday", "Včerejší"),
                    Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.status_light_green, new EventHandler(tsBtnYesterday_Click));
                tsBtnYesterday.ImageScaling = ToolStripItemImageScaling.None;
                tsBtnYesterday.Checked = _DaysOld == 1;
                UserToolStrip.Items.Add(tsBtnYesterday);

                tsBtn2Days = new ToolStripButton(getText("tsBtn2Days", "-2 dny"),
                    Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.status_light_green, new EventHandler(tsBtn2Days_Click));
                tsBtn2Days.ImageScaling = ToolStripItemImageScaling.None;
                tsBtn2Days.Checked = _DaysOld == 2;
                UserToolStrip.Items.Add(tsBtn2Days);

                tsBtn7Days = new ToolStripButton(getText("tsBtn7Days", "-7 dnů"),
                    Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.status_light_green, new EventHandler(tsBtn7Days_Click));
                tsBtn7Days.ImageScaling = ToolStripItemImageScaling.None;
                tsBtn7Days.Checked = _DaysOld == 7;
                UserToolStrip.Items.Add(tsBtn7Days);

                ToolStripSeparator separator = new ToolStripSeparator();
                UserToolStrip.Items.Add(separator);

                ToolStripLabel tsLabel = new ToolStripLabel();
                tsLabel.Text = getText("MinMaxPrice", "Cena: ");
                UserToolStrip.Items.Add(tsLabel);

                tsLabel = new ToolStripLabel();
                tsLabel.Text = getText("MinPrice", "od ");
                UserToolStrip.Items.Add(tsLabel);

                // Price boxes take free text. Their handlers only arm the reload timer for empty
                // text or text that parses as a double.
                tsTBMinPrice = new ToolStripTextBox("tsTBMinPrice");

                tsTBMinPrice.ToolTipText = getText("tsTBMinPrice.ToolTipText", "Minimální cena nákupu");
                tsTBMinPrice.TextChanged += new EventHandler(TsTBMinPrice_TextChanged);
                UserToolStrip.Items.Add(tsTBMinPrice);

                tsLabel = new ToolStripLabel();
                tsLabel.Text = getText("MaxPrice", " do ");
                UserToolStrip.Items.Add(tsLabel);

                tsTBMaxPrice = new ToolStripTextBox("tsTBMaxPrice");

                tsTBMaxPrice.ToolTipText = getText("tsTBMaxPrice.ToolTipText", "Maximální cena nákupu");
                tsTBMaxPrice.TextChanged += new EventHandler(TsTBMaxPrice_TextChanged);
                UserToolStrip.Items.Add(tsTBMaxPrice);

                separator = new ToolStripSeparator();
                UserToolStrip.Items.Add(separator);

                ToolStripLabel space = new ToolStripLabel();
                space.Text = "   ";
                UserToolStrip.Items.Add(space);

                tsBtnFilterProducts = new ToolStripButton("tsBtnFilterProducts");
                tsBtnFilterProducts.ImageScaling = ToolStripItemImageScaling.None;
                tsBtnFilterProducts.Text = getText("tsBtnFilterProducts", "Jen s položkami...");
                tsBtnFilterProducts.ToolTipText = getText("tsBtnFilterProducts.ToolTipText", "Filtrovat košíky podle obsahu");
                tsBtnFilterProducts.Click += new EventHandler(TsBtnFilterProducts_Click);
                UserToolStrip.Items.Add(tsBtnFilterProducts);

                // Image-only drop-down arrow that opens the filter popup without toggling the
                // filter on or off.
                tsBtnChangeFilter = new ToolStripButton("tsBtnChangeFilter");
                tsBtnChangeFilter.Text = string.Empty;
                tsBtnChangeFilter.Click += new EventHandler(TsBtnChangeFilter_Click);
                tsBtnChangeFilter.Image = Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.arrow_down_8x8;
                tsBtnChangeFilter.Width = 16;
                tsBtnChangeFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
                tsBtnChangeFilter.ImageScaling = ToolStripItemImageScaling.None;
                tsBtnChangeFilter.ImageAlign = ContentAlignment.MiddleCenter;
                UserToolStrip.Items.Add(tsBtnChangeFilter);

                // The settings button and its separator are created only for users with the
                // setting-change right, so showSettingButton and the click handler must allow for
                // null or a refused right.
                if (_settingChangeGranted)
                {
                    tsSettingSeparator = new ToolStripSeparator();
                    tsSettingSeparator.Name = "tsSettingSeparator";
                    FilterToolbarControl.ToolBar.Items.Add(tsSettingSeparator);

                    tsBtnSetting = new ToolStripButton("tsBtnSetting");
                    tsBtnSetting.Name = "tsBtnSetting";
                    tsBtnSetting.Text = getText("tsBtnSetting", "Nastavit...");
                    tsBtnSetting.Image = Quaretix.InShop.Designer.Modules.Orders.Properties.Resources.settings;
                    tsBtnSetting.ImageScaling = ToolStripItemImageScaling.None;
                    tsBtnSetting.ToolTipText = getText("tsBtnSetting.ToolTipText", "Možnosti...");
                    tsBtnSetting.Click += new EventHandler(TsBtnSetting_Click);
                    tsBtnSetting.Visible = true;
                    tsBtnSetting.Alignment = ToolStripItemAlignment.Right;
                    FilterToolbarControl.ToolBar.Items.Add(tsBtnSetting);

                    FilterToolbarControl.Visible = true;
                }
            }

            ReportActivity();
        }

        /// <summary>
        /// Makes the filter button tooltip describe the current filter, or shows the plain button
        /// text when no filter is set.
        /// </summary>
        private void ProductsFilterUpdated()
        {
            Filter filter = _productFilterControl.Filter;
            if (tsBtnFilterProducts != null)
            {
                if (filter == null)
                {
                    tsBtnFilterProducts.ToolTipText = getText("tsBtnFilterProducts");
                }
                else
                {
                    tsBtnFilterProducts.ToolTipText = getFilterDescription(filter);
                }
            }
        }

        /// <summary>
        /// Builds a multi-line description of the item filter. It reads category, product name and
        /// price conditions from the filter, and takes manufacturers from the filter control's
        /// selection, not from the conditions.
        /// </summary>
        string getFilterDescription(Filter filter)
        {
            StringBuilder sb = new StringBuilder();
            bool filterLevel = false;
            string filterUIDLevel = string.Empty;

            bool filterProductName = false;
            string filterProductNameValue = string.Empty;

            bool filterPrice = false;
            double? minPriceValue = null;
            double? maxPriceValue = null;
            bool unitPrice = false;
            bool withVat = false;

            // Conditions are matched case-insensitively by name. Any name not listed below is
            // ignored in the description.
            foreach (Condition condition in filter.Conditions)
            {
                string filterItem = string.Empty;
                switch (condition.Name.ToLower())
                {
                    case "uidlevel":
                        filterLevel = true;
                        filterUIDLevel = condition.Value as string;
                        break;
                    case "productname":
                        filterProductName = true;
                        filterProductNameValue = condition.Value as string;
                        break;
                    case "itemprice":
                    case "itempricewithvat":
                    case "unitprice":
                    case "unitpricewithvat":
                        {
                            filterPrice = true;
                            // The unit/withVat flags come from whichever price condition is read
                            // last. For example, "UnitPriceWithVat" sets both flags, while
                            // "ItemPrice" sets neither.
                            unitPrice = condition.Name.ToLower().StartsWith("unit");
                            withVat = condition.Name.ToLower().EndsWith("withvat");
                            // Only ">=" counts as a lower bound; every other operator is taken as
                            // the upper bound.
                            if (condition.Operator == ">=")
                                minPriceValue = Convert.ToDouble(condition.Value);
                            else
                                maxPriceValue = Convert.ToDouble(condition.Value);
                        }
                        break;
                }
            }

            if (filterLevel)
            {
                Level level = InstanceInfo.Infrastructure.BusinessCore.GetLevelByExternalID(filterUIDLevel);
                // Looks the category up by its external ID to show its name. The format text comes
                // from the resource key.
                sb.AppendLine(string.Format(getText("itemFilterByCategory"), level.Name));
            }

            if (filterProductName)
            {
                sb.AppendLine(string.Format(getText("itemFilterByName"), filterProductNameValue));
            }

            if (filterPrice)
            {
                string itemPrice = string.Empty;
                string itemType = "Item";
                if (unitPrice)
                    itemType = "Unit";

                string vatPrice = "";
                if (withVat)
                    vatPrice = "WithVat";

                // The resource key is put together from parts. For example, a unit price with VAT
                // and both bounds gives "itemFilterByUnitPriceWithVatInRange", and a lower bound
                // alone gives "...From".
                if (minPriceValue != null && maxPriceValue != null)
                    itemPrice += string.Format(getText("itemFilterBy" + itemType + "Price" + vatPrice + "InRange"), minPriceValue, maxPriceValue);
                else if (minPriceValue != null)
                    itemPrice += string.Format(getText("itemFilterBy" + itemType + "Price" + vatPrice + "From"), minPriceValue);
                else
                    itemPrice += string.Format(getText("itemFilterBy" + itemType + "Price" + vatPrice + "To"), maxPriceValue);

                sb.AppendLine(itemPrice);
            }

            if (_productFilterControl.SelectedManufacturers != null && _productFilterControl.SelectedManufacturers.Count > 0)
            {
                List<string> manufacturers = _productFilterControl.SelectedManufacturers.ConvertAll(item => item.Name);
                string maufacturerFilter = string.Empty;
                // At most five names are shown. With seven manufacturers, the first five are
                // listed followed by ",...", and the plural text is used.
                if (manufacturers.Count > 5)
                {
                    manufacturers = manufacturers.Take(5).ToList();
                    maufacturerFilter = ",...";
                }

                // The singular resource text is used only when exactly one manufacturer is left
                // after trimming.
                if (manufacturers.Count == 1)
                    sb.AppendLine(string.Format(getText("itemFilterByManufacturer"), String.Join(", ", manufacturers) + maufacturerFilter));
                else
                    sb.AppendLine(string.Format(getText("itemFilterByManufacturers"), String.Join(", ", manufacturers) + maufacturerFilter));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Handles the filter control's apply event in every accept mode. It updates the tooltip,
        /// turns the filter on when one exists, saves the settings and reloads.
        /// </summary>
        private void _productFilterControl_OnApplied(object sender, EventArgs e)
        {
            ProductsFilterUpdated();

            if (_productFilterControl.Filter != null && tsBtnFilterProducts != null)
                tsBtnFilterProducts.Checked = true;

            SaveSettings();
            DoPrepareData(true);
        }

        /// <summary>
        /// In IMMEDIATE mode every edit inside the filter control is applied, saved and reloaded
        /// straight away. The other modes wait for OnApplied or for the popup to close.
        /// </summary>
        private void _productFilterControl_OnDataChanged(object sender, EventArgs e)
        {
            if (_productFilterControl.AcceptMode == CartItemFilterControl.AcceptModeEnum.IMMEDIATE)
            {
                ProductsFilterUpdated();
                SaveSettings();
                DoPrepareData(true);
            }
        }

        /// <summary>
        /// Builds the context menu once, tracked by ContextMenuUpdated. The assign-incentive entry
        /// is added only for users who may change data, and read-only users get an empty menu.
        /// </summary>
        protected override void UpdateContextMenu()
        {
            if (!ContextMenuUpdated)
            {
                if (!ReadOnlyAccess)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Text = getText("tsMenuAssignIncentive");
                    item.Click += new EventHandler(TsMenuAssignIncentive_Click);
                    ContextMenuStrip.Items.Add(item);
                }
                ContextMenuUpdated = true;
                // The Opening handler takes Items[0] to be the assign-incentive entry added above.
                ContextMenuStrip.Opening += new CancelEventHandler(ContextMenuStrip_Opening);
            }
        }


        /// <summary>
        /// Turns off every sync direction except uploading the selected items, and sets the sync
        /// type to WEBCONFIG.
        /// </summary>
        protected override void SetSyncStructure()
        {
            base.SetSyncStructure();

            syncStructure.DownloadAll = false;
            syncStructure.DownloadChanges = false;
            syncStructure.UploadAll = false;
            syncStructure.UploadChanges = false;
            syncStructure.UploadSelected = true;
            syncStructure.SyncEnabled = false;

            syncStructure.SyncType = "WEBCONFIG";

            // The main ToolStrip is hidden in the constructor, so the sync drop-down is moved to
            // the front of the filter toolbar, where it can be seen.
            ToolStrip.Items.Remove(SyncDropDown);
            FilterToolbarControl.ToolBar.Items.Insert(0, SyncDropDown);
        }


        /// <summary>
        /// A selected upload always sends the single fixed UID "ABANDONEDCARTS", whatever rows are
        /// selected in the grid.
        /// </summary>
        protected override string[] getSyncSelectedUIDs()
        {
            List<string> uids = new List<string>();
            uids.Add("ABANDONEDCARTS");
            return uids.ToArray();
        }

        protected override void ShowSyncMenu()
        {
            base.ShowSyncMenu();
        }
        #endregion

        /// <summary>
        /// Loads one page of abandoned carts from the server. Any failure (a login refusal, an
        /// exception during the call) is shown in an error dialog and is not passed on. A page
        /// result with Result false leaves the previous DataCollection in place.
        /// </summary>
        public override void PrepareData()
        {
            _preparingData = true;
            try
            {
                ReportActivity();
                base.PrepareData();

                Filter filter = null;
                Filter itemFilter = null;

                // The item filter is sent only while the filter button is checked, so turning the
                // filter off keeps the filter definition but stops using it.
                if (tsBtnFilterProducts != null && tsBtnFilterProducts.Checked)
                {
                    filter = _productFilterControl.Filter;
                }
                try
                {
                    WebAdmin service = new WebAdmin();
                    service.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
            
                    // A fresh cookie container holds the session cookie from Login so that the
                    // next call on the same service object is authenticated.
                    service.CookieContainer = new System.Net.CookieContainer();
                    webadmin.LoginRequestResult loginResult = service.Login(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser, InstanceInfo.Infrastructure.ShopInfo.ExchangePassword);
                    if (loginResult.Result)
                    {
                        // The date range depends only on _DaysOld. For example, 1 gives yesterday
                        // 00:00 up to today 00:00.
                        DateTime DateFrom = getDateFrom();
                        DateTime DateTo = getDateTo();

                        ListResultOfAbandonedCart result = null;
                        result = service.CARTS_GetAbandonedCarts(PageIndex, PageSize, DateFrom, DateTo,
                             _includeAnonymous, true, true, _MinPrice, _MaxPrice, filter, itemFilter);

                        if (result.Result)
                        {
                            SortedCollection c = new SortedCollection(
                                new AbandonedCartCollection2(InstanceInfo.Infrastructure.BusinessCore, result.List));

                            // FullCount carries the server's total row count, so the pager can
                            // show every page while only this page is held in memory.
                            c.FullCount = result.FullCount;
                            c.VirtualPaging = true;
                            
                            DataCollection = c;
                        }
                        // Resetting the activity clock after a load keeps the inactivity timer
                        // from requesting another reload for at least another minute.
                        ReportActivity();
                    }
                    else
                        throw new Exception(loginResult.Error);

                    // Reached only after a login attempt that did not throw, so the settings
                    // button visibility is refreshed on each load.
                    showSettingButton();
                }
                catch (Exception ex)
                {
                    string caption = getText("captionError", "Chyba");
                    string message = "Chyba při čtení opuštěných košíků ze serveru: " + ex.Message;
                    StandardHTMLDialog.Show(caption, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // Cleared in finally, so an exception in the load cannot leave automatic reloads
                // blocked for good.
                _preparingData = false;
            }
        }

        protected override bool IsOtherFilterActive(string colName)
        {
            return base.IsOtherFilterActive(colName);
        }

        /// <summary>
        /// Tells the base class whether a filter of this module is active, and records which ones
        /// in _otherFilterEmptyKey. That key is "ByPrice", "ByProduct" or "ByPriceByProduct".
        /// </summary>
        protected override bool ApplyOtherFilters()
        {
            bool result = false;
            string key = string.Empty;
            try
            {
                // Since && binds tighter than ||, this reads as (min box has text) or (max box has
                // text). Any text counts here, even text that does not parse as a number.
                if (tsTBMinPrice != null && tsTBMinPrice.Text != string.Empty || tsTBMaxPrice != null && tsTBMaxPrice.Text != string.Empty)
                {
                    key = "ByPrice";
                    result = true;
                }
            }
            catch (NullReferenceException)
            { }

            if (tsBtnFilterProducts != null && tsBtnFilterProducts.Checked && _productFilterControl != null && _productFilterControl.Filter != null)
            {
                key += "ByProduct";
                result = true;
            }

            _otherFilterEmptyKey = key;

            return base.ApplyOtherFilters() || result;
        }

        #region resyncMessages
        /// <summary>
        /// After the base refresh, the cart list is reloaded from the server straight away.
        /// </summary>
        public override void RefreshAllData()
        {
            base.RefreshAllData();
            PrepareData();
        }
        #endregion

        #region DataGrid handling

        /// <summary>
        /// Handles painting events for icon cells
        /// </summary>
        protected override void PaintCellBitmap(object sender, PaintCellBitmapEventArgs e)
        {
            base.PaintCellBitmap(sender, e);

            // The row's cart is looked up first. Rows without a loaded item paint only what the
            // base class painted.
            AbandonedCart item = (AbandonedCart)GetItemFromCollection(e.GridViewCellPaintingEventArgs.RowIndex);
            if (item == null)
                return;

            if (DataGrid.GridDefinition.Columns.Count == 0)
                return;

            int displayIndex = DataGrid.GridDefinition.Columns[e.GridViewCellPaintingEventArgs.ColumnIndex].DisplayIndex;

            // The first displayed column shows the cart state: the unhappy cart image normally,
            // and the happy one when the cart was restored less than two hours ago. This matches
            // the "obnoven" text in CellValueNeeded.
            if (displayIndex == 0)
            {
                e.ImageList = ImageList;
                e.ImageIndex = 0;
                if (item.IsRestored && item.LastChangedOn > DateTime.Now.AddHours(-2))
                    e.ImageIndex = 1;
            }
            else if (DataGrid.GridDefinition.Columns[e.GridViewCellPaintingEventArgs.ColumnIndex].Name == "Reminder")
            {
                // The reminder image indices follow the order PrepareGUI used: WAITING 2, SUCCESS
                // 4, ERROR 6, plus 1 when the cart has a special sales incentive, or DISABLED 8.
                // Any other status leaves -1, which shows no image.
                int imageIndex = -1;
                bool spsi = item.HasSpSalesIncentive;

                switch (item.ReminderStatus.Status)
                {
                    case EnumReminderStatus.WAITING:
                        imageIndex = 2;
                        if (spsi) imageIndex++;
                        break;
                    case EnumReminderStatus.SUCCESS:
                        imageIndex = 4;
                        if (spsi) imageIndex++;
                        break;
                    case EnumReminderStatus.ERROR:
                        imageIndex = 6;
                        if (spsi) imageIndex++;
                        break;
                    case EnumReminderStatus.DISABLED:
                        imageIndex = 8;
                        break;
                }

                e.ImageList = ImageList;
                e.ImageIndex = imageIndex;
            }
        }

        /// <summary>
        /// Fills in the two computed columns itself and leaves every other column to the base
        /// class. It returns early for empty data, for rows past the end of the collection and when
        /// no column definitions exist.
        /// </summary>
        protected override void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (DataCollection.Count == 0 || e.RowIndex > DataCollection.Count - 1 || DataGrid.GridDefinition.Columns.Count == 0)
                return;

            string colname = DataGrid.GridDefinition.Columns[e.ColumnIndex].Name;

            if (colname == "RowNo")
            {
                // Row numbers start at 1 (row index 0 shows 1) and are padded with leading spaces.
                e.Value = "         " + (e.RowIndex + 1);
            }
            else if (colname == "AbandonedOn")
            {
                AbandonedCart li = GetItemFromCollection(e.RowIndex) as AbandonedCart;

                // A cart that was not restored shows the time since it was abandoned. For example,
                // 3 h 5 min ago gives "3:05 hod.".
                if (!li.IsRestored)
                {
                    TimeSpan duration = DateTime.Now - li.AbandonedOn;
                    e.Value = FormatDuration(duration);
                }
                else
                {
                    TimeSpan duration = DateTime.Now - li.LastChangedOn;
                    // A restored cart shows "obnoven" for two hours after its last change, and
                    // after that the time since that change.
                    if (duration.TotalHours >= 2)
                        e.Value = FormatDuration(duration);
                    else
                        e.Value = "obnoven";
                }
            }
            else
                base.CellValueNeeded(sender, e);
        }

        /// <summary>
        /// Shows the selected cart in the detail pane under a wait cursor. The cursor is reset in
        /// finally even if loading the detail throws.
        /// </summary>
        public override void GridSelectionChanged()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ShowCartDetail();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public void SuspendInactivity()
        {
            _inactivitySuspendCounter++;
        }

        /// <summary>
        /// Never lets the counter go below zero, so an extra resume is harmless. It also resets the
        /// activity clock, so the 60-second wait starts again from the resume.
        /// </summary>
        public void ResumeInactivity()
        {
            if (_inactivitySuspendCounter > 0)
            {
                _inactivitySuspendCounter--;
            }
            ReportActivity();
        }

        private bool IsInactivitySuspended()
        {
            return _inactivitySuspendCounter > 0;
        }

        #endregion

        #region Activity timer

        private void detail_OnActivity(object sender, EventArgs e)
        {
            ReportActivity();
        }

        private void detail_OnSuspendInactivity(object sender, EventArgs e)
        {
            SuspendInactivity();
        }

        private void detail_OnResumeInactivity(object sender, EventArgs e)
        {
            ResumeInactivity();
        }

        /// <summary>
        /// Records the current time as the last activity and restarts the 15-second timer.
        /// Restarting it also keeps the timer running after construction, since this is the only
        /// place it is started.
        /// </summary>
        private void ReportActivity()
        {
            _lastActivity = DateTime.Now;
            _inactivityTimer.Stop();
            _inactivityTimer.Interval = 15000;
            _inactivityTimer.Start();
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            ReportActivity();
        }

        private void grid_MouseClick(object sender, MouseEventArgs e)
        {
            ReportActivity();
        }

        /// <summary>
        /// Requests a reload through DoPrepareData(false) once more than 60 seconds have passed
        /// since the last activity. The check happens every 15 s, so with activity at 0 s the ticks
        /// fall at 15, 30, 45, 60 (not over 60) and 75 s, and the reload is requested at 75 s.
        /// </summary>
        private void _inactivityTimer_Tick(object sender, EventArgs e)
        {
            TimeSpan ts = DateTime.Now - _lastActivity;

            if (!_preparingData && !IsInactivitySuspended())
            {
                if (ts.TotalSeconds > 60)
                    DoPrepareData(false);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            ReportActivity();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ReportActivity();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ReportActivity();
        }

        #endregion

        #region tsBtnFilter

        private void TsBtnChangeFilter_Click(object sender, EventArgs e)
        {
            showProductsFilter();
        }

        /// <summary>
        /// The button's checked state is toggled here by hand. Checking it opens the popup, and the
        /// reload then comes from whichever accept path applies. Unchecking it reloads straight
        /// away without the filter.
        /// </summary>
        private void TsBtnFilterProducts_Click(object sender, EventArgs e)
        {
            tsBtnFilterProducts.Checked = !tsBtnFilterProducts.Checked;
            if (tsBtnFilterProducts.Checked)
            {
                showProductsFilter();
            }
            else
                DoPrepareData(true);
        }

        private void showProductsFilter()
        {
            if (_filterVisible)
                return;

            // The popup is rebuilt on every opening around the same filter control. Its Closed
            // handler resets _filterVisible and detaches the popup again.
            PKPopup popupFilter = new PKPopup(_productFilterControl);
            popupFilter.Closed += new ToolStripDropDownClosedEventHandler(PopupFilterProducts_Closed);

            _productFilterControl.Popup = popupFilter;
            _productFilterControl.ShowFilter();

            // The popup opens a little left of and below the cursor.
            Point menuPos = new Point(Cursor.Position.X - 8, Cursor.Position.Y + 8);

            Point p = this.PointToClient(menuPos);
            // Shifts the popup left by as much as it would run past this control's Right edge. For
            // example, client X 900, width 300 and Right 1000 give a correction of 200, so it
            // opens 200 pixels further left.
            int correction = p.X + _productFilterControl.Width - this.Right;
            if (correction > 0)
            {
                menuPos.X = menuPos.X - correction;
            }

            _filterVisible = true;
            popupFilter.Show(menuPos);
        }

        /// <summary>
        /// Always clears the open flag and the popup reference. In ONCLOSE mode, closing the popup
        /// is what applies the filter: the button is checked if a filter exists, then the tooltip
        /// is updated, settings are saved and the grid reloads.
        /// </summary>
        private void PopupFilterProducts_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            _filterVisible = false;
            _productFilterControl.Popup = null;
            if (tsBtnFilterProducts != null)
            {
                if (_productFilterControl.AcceptMode == CartItemFilterControl.AcceptModeEnum.ONCLOSE)
                {
                    Filter filter = _productFilterControl.Filter;
                    if (filter != null)
                        tsBtnFilterProducts.Checked = true;

                    ProductsFilterUpdated();
                    SaveSettings();
                    DoPrepareData(true);
                }
            }
        }

        #endregion

        /// <summary>
        /// Calls "ShowTagControlForm" on another module identified by the GUID, passing the
        /// "AbandonedCarts" key and a title. It does nothing for users without the setting-change
        /// right.
        /// </summary>
        private void TsBtnSetting_Click(object sender, EventArgs e)
        {
            if (!_settingChangeGranted)
                return;

            Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod(new Guid("{44F601FF-0086-4025-BF10-96305F1D8D6F}"), true, false, "ShowTagControlForm", new object[] { "AbandonedCarts", null, getText("Nastavení připomínání zapomenutých košíků") });
        }

        /// <summary>
        /// The incentive entry is disabled when no cart is selected or when the selected cart
        /// already has a special sales incentive.
        /// </summary>
        private void ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ReadOnlyAccess) return;

            AbandonedCart cart = getSelectedCart();
            bool recoved = cart == null || cart.HasSpSalesIncentive;

            ContextMenuStrip.Items[0].Enabled = !recoved;
        }

        private void TsMenuAssignIncentive_Click(object sender, EventArgs e)
        {
            if (ReadOnlyAccess) return;

            ReportActivity();

            // With several rows selected, one incentive is created for each selected cart through
            // asynchronous calls; a single row uses the synchronous path.
            if (DataGrid.SelectedRows.Count > 1)
            {
                List<AbandonedCart> selectedCarts = new List<AbandonedCart>();
                for (int i = 0; i < DataGrid.SelectedRows.Count; i++)
                {
                    AbandonedCart cart = GetItemFromCollection(DataGrid.SelectedRows[i].Index) as AbandonedCart;
                    selectedCarts.Add(cart);
                }
                assignSpSaleIncentive(selectedCarts);
            }
            else
            {
                AbandonedCart item = getSelectedCart();
                assignSpSaleIncentive(item);
            }
        }

        /// <summary>
        /// Arms the debounce timer only for empty text or a number the current culture can parse,
        /// so typing "12a" never starts a reload. Removing the handler before adding it keeps
        /// exactly one Tick handler attached.
        /// </summary>
        private void TsTBMinPrice_TextChanged(object sender, EventArgs e)
        {
            double x;
            string value = tsTBMinPrice.Text.Trim();
            if (value == string.Empty || double.TryParse(value, out x))
            {
                _timer.Interval = 700;
                _timer.Tick -= new EventHandler(_timer_Tick);
                _timer.Tick += new EventHandler(_timer_Tick);
                _timer.Start();
            }

            ReportActivity();
        }

        private void TsTBMaxPrice_TextChanged(object sender, EventArgs e)
        {
            double x;
            string value = tsTBMaxPrice.Text.Trim();
            if (value == string.Empty || double.TryParse(value, out x))
            {
                _timer.Interval = 700;
                _timer.Tick -= new EventHandler(_timer_Tick);
                _timer.Tick += new EventHandler(_timer_Tick);
                _timer.Start();
            }

            ReportActivity();
        }

        /// <summary>
        /// Stops the timer so it fires once per burst of edits, then reads both boxes. Empty text
        /// clears a bound. Text that does not parse leaves the previous bound unchanged, so min
        /// "100" with max "abc" sets only the minimum.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            _timer.Stop();
            double x;
            string valueMin = tsTBMinPrice.Text.Trim();
            string valueMax = tsTBMaxPrice.Text.Trim();
            if (string.IsNullOrEmpty(valueMin))
                _MinPrice = null;
            else if (double.TryParse(valueMin, out x))
                _MinPrice = x;
            
            if (string.IsNullOrEmpty(valueMax))
                _MaxPrice = null;
            else if (double.TryParse(valueMax, out x))
                _MaxPrice = x;


            DoPrepareData(true);
        }

        /// <summary>
        /// The four day buttons work like radio buttons: each click sets _DaysOld, checks only its
        /// own button and reloads.
        /// </summary>
        private void tsBtnToday_Click(object sender, EventArgs e)
        {
            _DaysOld = 0;
            tsBtnToday.Checked = true;
            tsBtnYesterday.Checked = false;
            tsBtn2Days.Checked = false;
            tsBtn7Days.Checked = false;

            DoPrepareData(true);
        }

        private void tsBtnYesterday_Click(object sender, EventArgs e)
        {
            _DaysOld = 1;
            tsBtnToday.Checked = false;
            tsBtnYesterday.Checked = true;
            tsBtn2Days.Checked = false;
            tsBtn7Days.Checked = false;

            DoPrepareData(true);
        }

        private void tsBtn2Days_Click(object sender, EventArgs e)
        {
            _DaysOld = 2;
            tsBtnToday.Checked = false;
            tsBtnYesterday.Checked = false;
            tsBtn2Days.Checked = true;
            tsBtn7Days.Checked = false;

            DoPrepareData(true);
        }

        private void tsBtn7Days_Click(object sender, EventArgs e)
        {
            _DaysOld = 7;
            tsBtnToday.Checked = false;
            tsBtnYesterday.Checked = false;
            tsBtn2Days.Checked = false;
            tsBtn7Days.Checked = true;

            DoPrepareData(true);
        }

        /// <summary>
        /// Creates the detail control on first use and docks it in the detail area, forwarding its
        /// activity and suspend/resume events to the inactivity logic. It then shows the first
        /// selected cart, or hides the control when nothing is selected.
        /// </summary>
        private void ShowCartDetail()
        {
            ReportActivity();
            if (_cartDetail == null)
            {
                _cartDetail = new AbandonedCartDetail(InstanceInfo.Infrastructure);
                _cartDetail.OnActivity += new EventHandler(detail_OnActivity);
                _cartDetail.OnSuspendInactivity += new EventHandler(detail_OnSuspendInactivity);
                _cartDetail.OnResumeInactivity += new EventHandler(detail_OnResumeInactivity);
                this.DetailClientArea.Controls.Add(_cartDetail);
                _cartDetail.Dock = DockStyle.Fill;
            }

            if (DataGrid.SelectedRows.Count > 0)
            {
                _cartDetail.Visible = true;
                _cartDetail.ReadOnly = ReadOnlyAccess;
                _cartDetail.AbandonedCart = getSelectedCart();
            }
            else
            {
                _cartDetail.Visible = false;
                _cartDetail.AbandonedCart = null;
            }
        }

        /// <summary>
        /// Creates one incentive synchronously in the cart's currency after the dialog returns OK.
        /// When the call succeeds, the incentive fields are copied back into the grid's cart object
        /// and the detail pane is redrawn.
        /// </summary>
        private void assignSpSaleIncentive(AbandonedCart aCart)
        {
            FormAddSalesIncentive frm = new FormAddSalesIncentive();
            frm.Currency = InstanceInfo.Infrastructure.BusinessCore.GetCurrency(aCart.CurrencyUID);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                PreSpSalesIncentive ins = frm.Incentive;

                // Any earlier error text on the cart is cleared before the new attempt.
                aCart.APIError = null;

                WebAdmin service = new WebAdmin();
                service.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
                service.CookieContainer = new System.Net.CookieContainer();
                webadmin.LoginRequestResult loginResult = service.Login(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser, InstanceInfo.Infrastructure.ShopInfo.ExchangePassword);
                if (loginResult.Result)
                {
                  
                    webadmin.ObjectRequestResultOfAbandonedCart result = service.CARTS_CreateSpSalesIncentive(aCart.IDCart, ins, false);
                    if (result.Result)
                    {
                        AbandonedCart cart = new AbandonedCart(result.Object);
                        aCart.SpSalesIncentives = cart.SpSalesIncentives;
                        aCart.HasSpSalesIncentive = cart.HasSpSalesIncentive;
                        ShowCartDetail();
                    }
                    ReportActivity();
                }
            }
        }

        /// <summary>
        /// Returns true when the carts use more than one distinct CurrencyUID. A null list returns
        /// false.
        /// </summary>
        private bool IsMoreCurrencies(List<AbandonedCart> carts)
        {
            if (carts != null)
            {
                List<string> UIDs = new List<string>();
                foreach (AbandonedCart cart in carts)
                {
                    if (!UIDs.Contains(cart.CurrencyUID))
                        UIDs.Add(cart.CurrencyUID);
                }

                return UIDs.Count > 1;
            }

            return false;
        }

        /// <summary>
        /// The dialog uses the default currency when the list is empty or mixes currencies, and
        /// otherwise the shared currency of the first cart. One incentive is then sent per cart as
        /// an asynchronous call on a single logged-in service object.
        /// </summary>
        private void assignSpSaleIncentive(List<AbandonedCart> carts)
        {
            FormAddSalesIncentive frm = new FormAddSalesIncentive();
            if (carts == null || carts.Count == 0 || IsMoreCurrencies(carts))
                frm.Currency = InstanceInfo.Infrastructure.BusinessCore.PriceModule.DefaultCurrency;
            else                
                frm.Currency = InstanceInfo.Infrastructure.BusinessCore.GetCurrency(carts[0].CurrencyUID);
            
            frm.Carts = carts;
             if (frm.ShowDialog() == DialogResult.OK)
            {
                PreSpSalesIncentive ins = frm.Incentive;
                WebAdmin service = new WebAdmin();
                service.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
                service.CookieContainer = new System.Net.CookieContainer();
                webadmin.LoginRequestResult loginResult = service.Login(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser, InstanceInfo.Infrastructure.ShopInfo.ExchangePassword);
                if (loginResult.Result)
                {
                    service.CARTS_CreateSpSalesIncentiveCompleted += new CARTS_CreateSpSalesIncentiveCompletedEventHandler(Service_CARTS_CreateSpSalesIncentiveCompleted);

                    foreach (AbandonedCart cart in carts)
                    {
                        // Each cart travels as the call's UserState, so the completion handler can
                        // update the cart that belongs to that response.
                        service.CARTS_CreateSpSalesIncentiveAsync(cart.IDCart, ins, false, cart);
                    }
                    ReportActivity();
                }
            }
        }

        /// <summary>
        /// The start of the range is midnight _DaysOld days ago: 0 gives today 00:00, and 7 gives
        /// 00:00 seven days ago.
        /// </summary>
        private DateTime getDateFrom()
        {
            DateTime DateTo = DateTime.Today;
            DateTime DateFrom = DateTo.AddDays(-_DaysOld);
            return DateFrom;
        }
        /// <summary>
        /// The end of the range depends on _DaysOld: 0 gives now, 1 gives today 00:00, 2 gives
        /// yesterday 00:00, 3 gives two days ago, and any other value, including 7, gives three
        /// days ago at 00:00. So 7 covers the span from today minus 7 to today minus 3.
        /// </summary>
        private DateTime getDateTo()
        {
            DateTime DateTo = DateTime.Today;
            DateTime DateFrom = DateTo.AddDays(-_DaysOld);
            if (_DaysOld == 0)
                return DateTime.Now;
            else if (_DaysOld == 1)
            {
                return DateTime.Today;
            }
            else if (_DaysOld == 2)
            {
                return DateTime.Today.AddDays(-1);
            }
            else if (_DaysOld == 3)
            {
                return DateTime.Today.AddDays(-2);
            }
            else
                return DateTime.Today.AddDays(-3);
        }

        /// <summary>
        /// Handles each asynchronous incentive result. On success it copies the incentive fields
        /// into the cart. When the service reports failure it stores the service error on the cart,
        /// and when the call failed it stores the exception text. The detail pane is redrawn only
        /// when the finished cart is the one being shown.
        /// </summary>
        void Service_CARTS_CreateSpSalesIncentiveCompleted(object sender, webadmin.CARTS_CreateSpSalesIncentiveCompletedEventArgs e)
        {
            AbandonedCart cart = (AbandonedCart)e.UserState;
            if (e.Error == null && e.Result != null)
            {
                if (e.Result.Result)
                {
                    cart.APIError = null;
                    webadmin.ObjectRequestResultOfAbandonedCart result = e.Result;
                    AbandonedCart resultCart = new AbandonedCart(result.Object);
                    cart.SpSalesIncentives = resultCart.SpSalesIncentives;
                    cart.HasSpSalesIncentive = resultCart.HasSpSalesIncentive;
                }
                else
                {
                    if (cart != null)
                    {
                        cart.APIError = e.Result.Error;
                    }
                }

                if (cart != null && _cartDetail != null && _cartDetail.AbandonedCart != null && cart.IDCart == _cartDetail.AbandonedCart.IDCart)
                    ShowCartDetail();
            }
            else
                cart.APIError = e.Error.ToString();
            ReportActivity();

        }

        /// <summary>
        /// Keeps the settings button and its separator visible only for users with the
        /// setting-change right. Both are null when PrepareGUI never created them.
        /// </summary>
        private void showSettingButton()
        {
            if (tsSettingSeparator != null)
                tsSettingSeparator.Visible = _settingChangeGranted;
            if (tsBtnSetting != null)
                tsBtnSetting.Visible = _settingChangeGranted;
        }

        #region static members
        internal static string FormatDuration(TimeSpan timeSpan)
        {
            return FormatDuration(timeSpan, 1);
        }

        /// <summary>
        /// Labels dates from today, yesterday and tomorrow in words with HH:mm. Any other date uses
        /// the culture's general short date and time ("g").
        /// </summary>
        internal static string FormatDateTime(DateTime value)
        {
            if (value.Date == DateTime.Today)
            {
                return "dnes v " + value.ToString("HH:mm");
            }
            else if (value.Date == DateTime.Today.AddDays(-1))
                return "včera v " + value.ToString("HH:mm");
            else if (value.Date == DateTime.Today.AddDays(1))
                return "zítra v " + value.ToString("HH:mm");
            else
                return value.ToString("g");
        }

        /// <summary>
        /// pad must be 1–7 or a FormatException is thrown. Under one minute only the seconds part
        /// is shown, under one hour only the minutes part, and under one day "h:mm hod.". For
        /// example, 45 s gives "45 sek.".
        /// </summary>
        internal static string FormatDuration(TimeSpan timeSpan, int pad)
        {
            if (pad <= 0 || pad > 7)
                throw new FormatException("Pad smi byt pouze v rozsahu 1-7 ");

            if (timeSpan.TotalMinutes < 1)
                return timeSpan.ToString("%s") + " sek.";
            else if (timeSpan.TotalHours < 1)
                return timeSpan.ToString("%m") + " min.";
            else if (timeSpan.TotalDays < 1)
                return timeSpan.ToString(@"h\:mm") + " hod.";
            else
            {
                string ft = string.Empty;
                // Whole days are rounded down, and the remaining hours and minutes follow. For
                // example, 2 days 3 h 7 min with pad 1 gives "2 dny 3:07 hod.".
                int days = Convert.ToInt32(Math.Floor(timeSpan.TotalDays));
                string daydesc = daysInCaseCS[pad - 1];
                if (daydesc == string.Empty)
                    daydesc = daysInCaseCS[0];
                string[] ra = daydesc.Split(new char[] { ';' });
                string dayinone = ra[0];
                string dayin24 = ra[1];
                string dayinmore = ra[2];
                ft = days.ToString() + " ";
                // The form is chosen by exact count: 1 takes the first form, 2–4 the second, and
                // every other count of 5 or more the third.
                if (days == 1)
                    ft += dayinone;
                else if (days < 5)
                    ft += dayin24;
                else
                    ft += dayinmore;

                ft = ft + " " + timeSpan.ToString(@"h\:mm") + " hod.";

                return ft;
            }
        }
        #endregion

        /// <summary>
        /// Returns the cart of the first selected row, or null when no row is selected.
        /// </summary>
        private AbandonedCart getSelectedCart()
        {
            if (DataGrid.SelectedRows.Count == 0)
                return null;
            return GetItemFromCollection(DataGrid.SelectedRows[0].Index) as AbandonedCart;
        }

        #region JSON parsing

        Filter webadminFilterFromJSONString(string jsonString)
        {
            JSONObject jsonFilter = JSONParser.Parse(jsonString);
            Filter filter = webadminFilterFromJSON(jsonFilter);

            return filter;
        }

        /// <summary>
        /// Builds a Filter from a JSON object by reading the optional "bindOperator", "conditions"
        /// and "filters" keys. Nested filters are handled by calling this method again. Missing
        /// keys leave the matching Filter members at their defaults.
        /// </summary>
        Filter webadminFilterFromJSON(JSONObject jsonFilter)
        {
            Filter filter = new Filter();
            if (jsonFilter.Contains("bindOperator"))
                filter.BindOperator = jsonFilter.GetValue("bindOperator") as string;

            if (jsonFilter.Contains("conditions"))
            {
                JSONObject[] jsObjconditions = jsonFilter.GetJSONObjectsArray("conditions");
                if (jsObjconditions != null)
                {
                    List<Condition> conditions = new List<Condition>();
                    foreach (JSONObject jsObjCondition in jsObjconditions)
                    {
                        Condition condition = webadminConditionFromJSON(jsObjCondition);
                        conditions.Add(condition);
                    }
                    filter.Conditions = conditions.ToArray();
                }
            }

            if (jsonFilter.Contains("filters"))
            {
                JSONObject[] jsObjFilters = jsonFilter.GetJSONObjectsArray("filters");
                if (jsObjFilters != null)
                {
                    List<Filter> filters = new List<Filter>();
                    foreach (JSONObject jsObjFilter in jsObjFilters)
                    {
                        Filter condition = webadminFilterFromJSON(jsObjFilter);
                        filters.Add(condition);
                    }
                    filter.Filters = filters.ToArray();
                }
            }

            return filter;
        }

        /// <summary>
        /// Reads Name and Operator, then a single value source. "Value" takes priority over
        /// "StrValues", which takes priority over "IntValues".
        /// </summary>
        Condition webadminConditionFromJSON(JSONObject jsonCondition)
        {
            Condition condition = new Condition();

            if (jsonCondition.Contains("Name"))
                condition.Name = jsonCondition.GetValue("Name") as string;

            if (jsonCondition.Contains("Operator"))
                condition.Operator = jsonCondition.GetValue("Operator") as string;


            if (jsonCondition.Contains("Value"))
            {
                condition.Value = jsonCondition.GetValue("Value");
                // The element type of an array is decided by its first element. A string array
                // becomes StrValues and an Int32 array becomes IntValues, and Value is then
                // cleared. An empty array, or an array of any other type, stays in Value.
                if (condition.Value is Array)
                {
                    Array ar = condition.Value as Array;
                    if (ar.Length > 0)
                    {
                        if (ar.GetValue(0) is String)
                        {
                            List<object> list = new List<object>();
                            foreach (object oValue in ar)
                                list.Add(oValue);

                            condition.StrValues = list.ConvertAll<string>(item => item.ToString()).ToArray();
                            condition.Value = null;
                        }
                        else if (ar.GetValue(0) is Int32)
                        {
                            List<object> list = new List<object>();
                            foreach (object oValue in ar)
                                list.Add(oValue);

                            condition.IntValues = list.ConvertAll<int>(item => Convert.ToInt32(item)).ToArray();
                            condition.Value = null;
                        }
                    }
                }
            }
            else if (jsonCondition.Contains("StrValues"))
            {
                object strvalues = jsonCondition.GetValue("StrValues");
                // A typed string array is used as it is. Any other array has its elements
                // converted with ToString.
                if (strvalues is String[])
                    condition.StrValues = strvalues as string[];
                else if (strvalues is Array)
                {
                    List<string> arrayList = new List<string>();
                    Array ar = strvalues as Array;
                    foreach (object oValue in ar)
                    {
                        arrayList.Add(oValue.ToString());
                    }
                    condition.StrValues = arrayList.ToArray();
                }
            }
            else if (jsonCondition.Contains("IntValues"))
            {
                object intvalues = jsonCondition.GetValue("IntValues");
                if (intvalues is Int32[])
                    condition.IntValues = intvalues as int[];
                else if (intvalues is Array)
                {
                    List<int> arrayInt = new List<int>();
                    Array ar = intvalues as Array;
                    foreach (object oValue in ar)
                    {
                        arrayInt.Add(Convert.ToInt32(oValue));
                    }
                    condition.IntValues = arrayInt.ToArray();
                }
            }

            return condition;
        }

        string webadminFilterToJSONString(Filter filter)
        {
            JSONObject jsonFilter = webadminFilterToJSON(filter);
            return jsonFilter.ToString();
        }

        /// <summary>
        /// Does the reverse of webadminFilterFromJSON, using the same key names, so a filter saved
        /// by ProductsFilterJSON can be read back. Empty BindOperator and null collections are left
        /// out, not written as empty values.
        /// </summary>
        JSONObject webadminFilterToJSON(Filter filter)
        {
            Dictionary<string, object> dictFilter = new Dictionary<string, object>();

            if (!string.IsNullOrEmpty(filter.BindOperator))
            {
                dictFilter.Add("bindOperator", filter.BindOperator);
            }

            if (filter.Conditions != null)
            {
                List<JSONObject> jsObjConditions = new List<JSONObject>();
                foreach (Condition condition in filter.Conditions)
                {
                    JSONObject jsObjCondition = webadminConditionToJSON(condition);
                    jsObjConditions.Add(jsObjCondition);
                }
                dictFilter.Add("conditions", jsObjConditions.ToArray());
            }

            if (filter.Filters != null)
            {
                List<JSONObject> jsObjFilters = new List<JSONObject>();
                foreach (Filter filterFilter in filter.Filters)
                {
                    JSONObject jsObjFilter = webadminFilterToJSON(filterFilter);
                    jsObjFilters.Add(jsObjFilter);
                }
                dictFilter.Add("filters", jsObjFilters.ToArray());
            }


            JSONObject jsonFilter = new JSONObject(dictFilter);

            return jsonFilter;
        }

        /// <summary>
        /// Name and Operator are always written, even when null. When Value is null, StrValues is
        /// written in preference to IntValues. When Value is set, it is written as "Value" and the
        /// lists are not written.
        /// </summary>
        JSONObject webadminConditionToJSON(Condition condition)
        {
            Dictionary<string, object> dictCondition = new Dictionary<string, object>();

            dictCondition.Add("Name", condition.Name);
            dictCondition.Add("Operator", condition.Operator);

            if (condition.Value == null)
            {
                if (condition.StrValues != null)
                    dictCondition.Add("StrValues", condition.StrValues);
                else if (condition.IntValues != null)
                {
                    dictCondition.Add("IntValues", condition.IntValues);
                }
            }
            if (condition.Value != null)
                dictCondition.Add("Value", condition.Value);

            JSONObject jsonCondition = new JSONObject(dictCondition);

            return jsonCondition;
        }
        #endregion

        /// <summary>
        /// Designer-generated layout: sets up the warning panel, a spare image list and the info
        /// panel and paging defaults of the base codebook.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // warningPanel
            // 
            this.warningPanel.Location = new System.Drawing.Point(0, 75);
            this.warningPanel.Size = new System.Drawing.Size(528, 35);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // AbandonedCartsCodebook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.InfoPanelPosition = Quaretix.InShop.Designer.Codebooks.BaseCodebook.InfoPanelPositionEnum.Top;
            this.InfoPanelVisible = true;
            this.MaxCountForAutoPaging = 1000;
            this.Name = "AbandonedCartsCodebook";
            this.ShowDetailClientArea = true;
            this.SupportsPaging = true;
            this.ResumeLayout(false);

        }
    }
}
