/*
 * Edits a product filter for abandoned-cart items: a category, a name or catalogue-number text, a
 * price range with unit/item and VAT options, and a set of manufacturers. It turns these into a
 * Filter of named Conditions and back again. acceptProductsFilter reads the controls into a
 * Filter. showFilter writes a Filter back into the controls under an event lock, so those
 * programmatic changes raise no OnDataChanged. User edits raise OnDataChanged through DataChanged,
 * while the Apply button and two context-menu items store the built filter and raise OnApplied.
 * Manufacturers are picked in a popup whose checked list shows one first-letter group at a time,
 * so _selectedManufacturers keeps the picks made outside the group on show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Misc.General;



namespace Quaretix.InShop.Designer.Modules.Orders.AbandonedCarts {
    public partial class CartItemFilterControl : UserControl {

        /// <summary>
        /// Kdy se filtr použije
        /// </summary>
        public enum AcceptModeEnum {
            /// <summary>
            /// Pouze na kliknutí na tlačítko Použít
            /// </summary>
            ONBUTTON,
            /// <summary>
            /// Vždy při uzavření panelu
            /// </summary>
            ONCLOSE,
            /// <summary>
            /// Ihned po každé změně
            /// </summary>
            IMMEDIATE
        }

        /// <summary>
        /// Podoba dole uvedeného tlačítka
        /// </summary>
        public enum ButtonModeEnum {
            /// <summary>
            /// Použít
            /// </summary>
            ONLYAPPLY,
            /// <summary>
            /// Použít a zavřít
            /// </summary>
            APPLYANDCLOSE
        }

        #region members

        /// <summary>
        /// The manufacturers loaded by fillManufacturers; the letter buttons filter this list into
        /// chklManufacturers, and showFilter matches filter names back against it.
        /// </summary>
        List<BusinessLayer.Manufacturer> _allManufacturers = new List<BusinessLayer.Manufacturer>();

        /// <summary>
        /// vybraní výrobci
        /// </summary>
        List<BusinessLayer.Manufacturer> _selectedManufacturers = new List<BusinessLayer.Manufacturer>();

        /// <summary>
        /// jak se bude aplikovat filtrování
        /// </summary>
        AcceptModeEnum _acceptMode = AcceptModeEnum.ONCLOSE;

        /// <summary>
        /// jak se daí stavat button
        /// </summary>
        ButtonModeEnum _buttonMode = ButtonModeEnum.APPLYANDCLOSE;

        /// <summary>
        /// počet zamknutí aktualizace 
        /// </summary>
        int _eventsLock = 0;
        //Úroveň produktů
        Level _selectedLevel;

        /// <summary>
        /// První písmeno výrobce
        /// </summary>
        char _firstChar = '*';

        /// <summary>
        /// zda se právě používá popup
        /// </summary>
        bool _isPopup = false;

        /// <summary>
        /// výběr výrobců při otevření popupu
        /// </summary>
        List<BusinessLayer.Manufacturer> _savedManufacturers = new List<BusinessLayer.Manufacturer>();
        #endregion

        /// <summary>
        /// Raised by DataChanged after user edits unless the event lock is held; no filter is built
        /// for it, so a handler reads Filter or the selection and price properties.
        /// </summary>
        public event EventHandler OnDataChanged;

        /// <summary>
        /// Raised after a Filter has been built and stored by the Apply button or by the two apply
        /// menu items.
        /// </summary>
        public event EventHandler OnApplied;

        /// <summary>
        /// Hosting popup, if any; while it is null the close button hides the control, and no close
        /// is enabled or disabled.
        /// </summary>
        public PKPopup Popup { get; set; }

        /// <summary>
        /// Zamče aktualizaci, odemče pomocí unlockEvents()
        /// </summary>
        void lockEvents() {
            // Calls nest: each lockEvents needs one unlockEvents, and events stay suppressed until
            // the count is back at zero.
            _eventsLock++;
        }

        /// <summary>
        /// Odemčení aktualizace uzamčené pomocí lockEvents()
        /// </summary>
        void unlockEvents() {
            // Extra unlocks are ignored, so the count never goes below zero.
            if (_eventsLock > 0)
                _eventsLock--;
        }

        bool isEventsLocked() {
            return _eventsLock > 0;
        }

        /// <summary>
        /// Vrací a nastavuje kdy se má filter aplikovat
        /// </summary>
        public AcceptModeEnum AcceptMode {
            get { return _acceptMode; }
            set {
                // Goes through setAcceptMode, so the context-menu check marks follow the new mode.
                setAcceptMode(value);
            }
        }

        public ButtonModeEnum ButtonMode { 
            get { 
                return _buttonMode; 
            } 
            set {
                // setButtonMode also changes the Apply button text and which of the two apply menu
                // items is checked.
                setButtonMode(value);
            } 
        }

        /// <summary>
        /// Vrací a nastavuje filtr
        /// </summary>
        public Filter Filter {
            get {
                // In IMMEDIATE mode the filter is rebuilt from the controls on every read, so it
                // reflects the latest edits; in other modes the last filter stored by apply, a
                // menu item or the setter is returned.
                if (this.AcceptMode == AcceptModeEnum.IMMEDIATE)
                    _filter = acceptProductsFilter();
                return _filter;
            }
            set {
                // Setting the filter rewrites the controls from its conditions; a null value
                // resets them.
                _filter = value;
                showFilter();
            }
        }
        private Filter _filter;

        /// <summary>
        /// VRací vybrané výrobce ale jen pokud je zaškrtlé jen výrobci
        /// </summary>
        public List<Quaretix.InShop.BusinessLayer.Manufacturer> SelectedManufacturers {
            get {
                // With the checkbox off an empty list is returned, so acceptProductsFilter adds no
                // manufacturer condition even though _selectedManufacturers may still hold names.
                if (this.chkOnlyManufacturers.Checked)
                    return _selectedManufacturers;
                else
                    return new List<Quaretix.InShop.BusinessLayer.Manufacturer>();
            }
        }

        /// <summary>
        /// Vrací vybranou kategorii ale jen pokud je zaškrtlé jen produkty z kategorie
        /// </summary>
        public Quaretix.InShop.BusinessLayer.Level SelectedLevel {
            get {
                // Null when the checkbox is off, which drops the UIDLevel condition while
                // _selectedLevel itself is kept.
                if (this.chkOnlyCategory.Checked)
                    return _selectedLevel;
                else
                    return null;
            }
        }

        public string SearchFor {
            // Trimmed, so text made only of spaces counts as empty and adds no search conditions.
            get { return this.leSearchFor.Text.Trim(); }
        }

        public double? MinPrice {
            get {
                // Null when the currency edit reports no value; then no minimum price condition is
                // made. MaxPrice below works the same way.
                if (leMinPrice.IsNull())
                    return null;
                else
                    return leMinPrice.Value;
            }
        }

        public double? MaxPrice {
            get {
                if (leMaxPrice.IsNull())
                    return null;
                else
                    return leMaxPrice.Value;
            }
        }

        public bool PriceForUnit {
            get {
                return this.chkPriceForUnit.Checked;
            }
        }

        public bool PriceWithVat {
            get {
                // Index 1 is the second combo item, the with-VAT choice; index 0 or no selection
                // means prices without VAT.
                return cbWithoutWithVAT.SelectedIndex == 1;
            }
        }

        public CartItemFilterControl() {
            // InitializeComponent must run first so that the strip, the list and the combo exist.
            // createFilteringButtons appends A to Z and a clear-all button after the designer's *
            // and # buttons. Setting the VAT index raises SelectedIndexChanged, but no handler can
            // be attached to OnDataChanged yet. showAcceptMode then checks the menu item for the
            // default ONCLOSE mode.
            InitializeComponent();
            createFilteringButtons();
            fillManufacturers();
            this.cbWithoutWithVAT.SelectedIndex = 1;
            showAcceptMode();
        }
        void DataChanged() {
            // Suppressed while showFilter or Popup_Closed holds the lock, so only user edits are
            // reported.
            if (!isEventsLocked())
                OnDataChanged?.Invoke(this, EventArgs.Empty);
        }

        void DoApplied() {
            // Not affected by the event lock.
            OnApplied?.Invoke(this, EventArgs.Empty);
        }

        void createFilteringButtons() {
            ToolStripRadioButton rb;
            // One button per letter, given the same RadioButtonGroupId, 1, as the designer's * and
            // # buttons; each one uses filterManufacturers_Click, which reads the group from the
            // button text.
            for (char c = 'A'; c <= 'Z'; c++) {
                rb = new ToolStripRadioButton();
                rb.DisplayStyle = ToolStripItemDisplayStyle.Text;
                rb.AutoSize = false;
                rb.Width = 14;
                rb.Text = c.ToString();
                rb.RadioButtonGroupId = 1;
                rb.Click += filterManufacturers_Click;
                tsManufacturers.Items.Add(rb);
            }
            // The clear-all button is wired to BtnClearAll_Click and not to the letter handler.
            var btnAll = new ToolStripButton();
            btnAll.Text = getText("btnClearAll", "Zrušit vše");
            btnAll.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnAll.Click += BtnClearAll_Click;
            tsManufacturers.Items.Add(btnAll);
        }

        void BtnClearAll_Click(object sender, EventArgs e) {
            // Clears the whole selection, names outside the shown letter group included, then
            // redraws the shown group with nothing checked; the label is not rewritten here.
            _selectedManufacturers.Clear();
            showManufacturersWithFirstChar();
        }


        void filterManufacturers_Click(object sender, EventArgs e) {
            // Only senders that cast to ToolStripButton are handled; the first character of their
            // Text becomes the group key.
            var rb = sender as ToolStripButton;
            if (rb != null) {
                // The checks of the group being left must be merged while _firstChar still names
                // that group, because acceptSelectedManufacturers removes and re-adds entries by
                // that letter; after the switch it would remove the new group's names instead.
                acceptSelectedManufacturers();
                _firstChar = rb.Text[0];
                showManufacturersWithFirstChar();
            }
        }

        void showManufacturersWithFirstChar() {
            // Keys: '*' shows every manufacturer, '#' those whose name starts with a digit, and
            // any other character those whose upper-cased name starts with it, so "delta" is shown
            // under D. Each shown item is checked if it is in _selectedManufacturers.
            var firstLetter = _firstChar.ToString();
            chklManufacturers.Items.Clear();
            foreach (var man in _allManufacturers) {
                bool mustAdd = false;
                if (firstLetter == "*")
                    mustAdd = true;
                else if (firstLetter == "#") {
                        // Empty names are skipped under '#', since there is no first character to
                        // test.
                        if (man.Name.Length>0) {
                            var c = man.Name[0];
                            if (Char.IsDigit(c)) {
                                mustAdd = true;

                            }
                        }
                     }  
                else if (man.Name.ToUpper().StartsWith(firstLetter))
                    mustAdd = true;
                if (mustAdd) {
                    // Add returns the new item's index, which SetItemChecked needs.
                    var ix = chklManufacturers.Items.Add(man);
                    var isChecked = isSelectedManufacturer(man);
                    chklManufacturers.SetItemChecked(ix, isChecked);
                }
            }

        }

        bool isSelectedManufacturer(BusinessLayer.Manufacturer man) {
            // Matching uses List.IndexOf, so it follows Manufacturer's equality.
            if (_selectedManufacturers.IndexOf(man) != -1)
                return true;
            else
                return false;
        }

        void showFilter() {
            // The lock keeps the Checked and Value setters below from raising OnDataChanged or
            // from opening the manufacturer popup through checkBox1_CheckedChanged; finally
            // releases it even if a lookup throws.
            lockEvents();
            try {
                if (_filter == null) {
                    // A null filter resets every field; the list checks are redrawn from
                    // _selectedManufacturers, which this branch leaves as it is.
                    setLevel(null);
                    this.leSearchFor.Text = string.Empty;
                    // The same value the designer gives both price edits at start.
                    leMinPrice.Value = -2147483648;
                    leMaxPrice.Value = -2147483648;
                    chkOnlyManufacturers.Checked = false;
                    for (int i = 0; i < chklManufacturers.Items.Count; i++) {
                        var man = chklManufacturers.Items[i] as Manufacturer;
                        var isChecked = isSelectedManufacturer(man);
                        chklManufacturers.SetItemChecked(i, isChecked);
                    }
                }
                else {
                    // The controls are reset first so that any field without a condition in the
                    // filter ends up empty; the conditions then fill in the rest.
                    setLevel(null);
                    this.leSearchFor.Text = string.Empty;
                    leMinPrice.Value = -2147483648;
                    leMaxPrice.Value = -2147483648;
                    this.chkOnlyManufacturers.Checked = false;
                    for (int i = 0; i < chklManufacturers.Items.Count; i++) {
                        var man = chklManufacturers.Items[i] as Manufacturer;
                        var isChecked = isSelectedManufacturer(man);
                        chklManufacturers.SetItemChecked(i, isChecked);
                    }
                    // Condition names must match those written by acceptProductsFilter;
                    // ProductCatalogueNumber and any unknown name have no case and are skipped, so
                    // the search box is restored from ProductName only.
                    foreach (Condition cond in _filter.Conditions) {
                        switch (cond.Name) {
                            case "UIDLevel":
                                // The level is looked up by the external ID stored in the
                                // condition; setLevel ticks the category checkbox when a level is
                                // returned.
                                setLevel( InstanceInfo.Infrastructure.BusinessCore.GetLevelByExternalID( System.Convert.ToString(cond.Value)));
                                break;
                            case "ProductName":
                                this.leSearchFor.Text = System.Convert.ToString(cond.Value);
                                break;
                            case "UnitPrice":
                            case "UnitPriceWithVat":
                            case "ItemPrice":
                            case "ItemPriceWithVat":
                                // The name holds both options: UnitPriceWithVat, lowercased,
                                // starts with unit and ends with withvat, giving a unit price with
                                // VAT, while ItemPrice gives neither.
                                bool priceForUnit = cond.Name.ToLower().StartsWith("unit");
                                bool withVat = cond.Name.ToLower().EndsWith("withvat");
                                // A >= condition fills the minimum; any other operator, such as
                                // the <= written for the maximum, fills the maximum.
                                if (cond.Operator == ">=") {
                                    leMinPrice.Value = System.Convert.ToDouble(cond.Value);
                                } else
                                    leMaxPrice.Value = System.Convert.ToDouble(cond.Value);
                                // Reset to without VAT first, then moved to with VAT when the name
                                // says so; with two price conditions, the last one read sets the
                                // options.
                                cbWithoutWithVAT.SelectedIndex = 0;
                                if (withVat)
                                    cbWithoutWithVAT.SelectedIndex = 1;
                                chkPriceForUnit.Checked = priceForUnit;

                                break;
                            case "ManufacturerName":
                                chkOnlyManufacturers.Checked = true;
                                // Several names come in StrValues and a single name in Value,
                                // matching how acceptProductsFilter writes them.
                                var aStr = cond.StrValues ?? new string[] { System.Convert.ToString(cond.Value) };
                                // Only names found among the loaded manufacturers become selected;
                                // a name missing from _allManufacturers still shows in the label
                                // but is not selected.
                                _selectedManufacturers = _allManufacturers.FindAll(man => StaticFunctions.IndexInArray(aStr, man.Name) != -1);
                                for (int i = 0; i < chklManufacturers.Items.Count; i++) {
                                    var man = chklManufacturers.Items[i] as Manufacturer;
                                    // Every item is unchecked first, so only names found in aStr
                                    // end up checked.
                                    chklManufacturers.SetItemChecked(i, false); 
                                    if (man != null)
                                        if (StaticFunctions.IndexInArray(aStr,man.Name) != -1) {
                                            chklManufacturers.SetItemChecked(i, true);
                                        }
                     
                                }
                                // The label lists the names as they stand in the condition, not
                                // sorted as acceptSelectedManufacturers sorts them.
                                lblManufacturers.Text = String.Join(", ", aStr);

                                break;
                        }
                    }
                }
            }
            finally {
                unlockEvents();
            }
        }

        Filter acceptProductsFilter() {
            // Builds one Condition per active field; if no field is active it returns null instead
            // of a filter with no conditions.
            Filter filter = new Filter();
            List<Condition> conds = new List<Condition>();

            if (SelectedLevel != null) {
                Condition cond = new Condition();
                cond.Name = "UIDLevel";
                cond.Value = SelectedLevel.ExternalID;
                conds.Add(cond);
            }

            if (!string.IsNullOrEmpty(this.SearchFor)) {
                // One search text makes two conditions: for abc, ProductName CONTAINS abc and
                // ProductCatalogueNumber LIKE %abc%.
                Condition cond = new Condition();
                cond.Name = "ProductName";
                cond.Value = this.SearchFor;
                cond.Operator = "CONTAINS";
                conds.Add(cond);
                
                cond = new Condition();
                cond.Name = "ProductCatalogueNumber";
                cond.Value = "%" + this.SearchFor + "%";
                cond.Operator = "LIKE";
                conds.Add(cond);
            }
            // A single name goes into Value and several go into StrValues, both with the =
            // operator; showFilter reads them back either way.
            if ((SelectedManufacturers != null) && (SelectedManufacturers.Count > 0)) {
                Condition cond = new Condition();
                cond.Name = "ManufacturerName";
                var arr = SelectedManufacturers.ConvertAll<String>(man => man.Name);
                if (arr.Count == 1)
                    cond.Value = arr[0];
                else
                    cond.StrValues = arr.ToArray();
                cond.Operator = "=";
                conds.Add(cond);
            }

            // The price column name is built from the two options: a unit price without VAT gives
            // UnitPrice, and an item price with VAT gives ItemPriceWithVat. Min and max use the
            // same name, with >= and <=.
            var priceForUnit = PriceForUnit;
            var withVat = PriceWithVat;
            var priceName = "UnitPrice";

            if (!priceForUnit)
                priceName = "ItemPrice";
            if (withVat)
                priceName = priceName + "WithVat";

            if (MinPrice != null) {
                Condition cond = new Condition();
                cond.Name = priceName;
                cond.Value = MinPrice.Value;
                cond.Operator = ">=";
                conds.Add(cond);
            }
            if (MaxPrice != null) {
                Condition cond = new Condition();
                cond.Name = priceName;
                cond.Value = MaxPrice.Value;
                cond.Operator = "<=";
                conds.Add(cond);
            }

            // No active field gives null, which the Filter property returns and showFilter treats
            // as a reset.
            if (conds.Count > 0) {
                filter.Conditions = conds.ToArray();
                return filter;
            }
            else
                return null;

        }

        void showAcceptMode() {
            // Only sets the check for the current mode and does not clear the others, unlike
            // setAcceptMode.
            switch (_acceptMode) {
                case AcceptModeEnum.ONBUTTON:
                    tsOnlyButtonMode.Checked = true;
                    break;
                case AcceptModeEnum.ONCLOSE:
                    tsOnCloseMode.Checked = true;
                    break;
                case AcceptModeEnum.IMMEDIATE:
                    tsImmediateMode.Checked = true;
                    break;
            }

        }

        void setButtonMode(ButtonModeEnum mode) {
            _buttonMode = mode;
            switch (mode) {
                case ButtonModeEnum.APPLYANDCLOSE:
                    // The button text comes from the language manager when one is available.
                    this.btnApply.Text = getText("btnApplyAndClose","Použít a zavřít");
                    tsUseFilter.Checked = false;
                    tsUseFilterAndClose.Checked = true;
                    break;
                case ButtonModeEnum.ONLYAPPLY:
                    this.btnApply.Text = getText("btnApply","Použít");
                    tsUseFilter.Checked = true;
                    tsUseFilterAndClose.Checked = false;
                    break;
            }

        }

        void setAcceptMode(AcceptModeEnum mode) {
            _acceptMode = mode;
            // All three items are cleared first, so only the item for the new mode ends up
            // checked.
            tsOnlyButtonMode.Checked = false;
            tsOnCloseMode.Checked = false;
            tsImmediateMode.Checked = false;
            switch (_acceptMode) {
                case AcceptModeEnum.ONBUTTON:
                    tsOnlyButtonMode.Checked = true;
                    break;
                case AcceptModeEnum.ONCLOSE:
                    tsOnCloseMode.Checked = true;
                    break;
                case AcceptModeEnum.IMMEDIATE:
                    tsImmediateMode.Checked = true;
                    break;
            }
        }

        private void fillManufacturers() {
            // Cleared first so repeated calls do not duplicate entries; without infrastructure
            // _allManufacturers stays empty and the checked list keeps what it held.
            _allManufacturers.Clear();
            if (InstanceInfo.Infrastructure != null) {
                var coll = InstanceInfo.Infrastructure.BusinessCore.GetManufacturers();
                chklManufacturers.Items.Clear();
                for (int i = 0; i < coll.Count; i++) {
                    chklManufacturers.Items.Add(coll[i]);
                    // The same objects fill the checked list and _allManufacturers, so IndexOf
                    // matching between them finds the same instances.
                    _allManufacturers.Add(coll[i] as Manufacturer);
                }
            }
        }

        private void btnSelectCategory_Click(object sender, EventArgs e) {
            selectCategory();
        }

        void selectCategory() {
            // Closing of the hosting popup is disabled while the modal category dialog is open,
            // and re-enabled in finally even if the dialog throws.
            if (this.Popup != null)
                this.Popup.DisableClose();
            try {
                // The selector comes from the Categories module by method name and is cast, so it
                // must implement ICategorySelector.
                ICategorySelector cs = (ICategorySelector)InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Categories", "GetCategorySelect");
                var level = _selectedLevel;
                // Opens at the current level; a null result leaves the level and the checkbox
                // unchanged and raises no change.
                Level result = cs.ShowDialog(null, level, null);
                if (result != null) {
                    setLevel( result);
                    this.chkOnlyCategory.Checked = true;
                    DataChanged();
                }
            }
            finally {
                if (this.Popup != null)
                    this.Popup.EnableClose();
            }
        }

        void setLevel(Quaretix.InShop.BusinessLayer.Level level) {
            // The level and the category checkbox are kept in step: a level ticks it, and null
            // clears it and shows the all-goods text. No OnDataChanged is raised here; callers
            // raise it.
            _selectedLevel = level;
            if (level != null) {
                this.leLevel.Text = level.Name;
                this.chkOnlyCategory.Checked = true;
            }
            else {
                this.leLevel.Text = getText("AllGoods","Všechno zboží");
                this.chkOnlyCategory.Checked = false;
            }
        }

        private void leLevel_Cleared(object sender, EventArgs e) {
            // Also wired to leSearchFor's Cleared event, so clearing the search box resets the
            // category too.
            setLevel(null);
            DataChanged();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            // Shared by the category, manufacturer and unit-price checkboxes; DataChanged honours
            // the lock by itself, but the popup check is guarded separately so that showFilter and
            // Popup_Closed do not open it.
            DataChanged();
            this.lblManufacturers.Enabled = chkOnlyManufacturers.Checked;
            if (!isEventsLocked()) {
                // Ticking manufacturers while nothing is checked in the shown list opens the popup
                // to pick some.
                if (chkOnlyManufacturers.Checked && chklManufacturers.CheckedItems.Count == 0) {
                    popupManufacturers();
                }
            }
        }

        private void cklManufacturers_Format(object sender, ListControlConvertEventArgs e) {
            // Shows each Manufacturer by its Name while the items stay Manufacturer objects.
            if (e.Value is Manufacturer) {
                var man = e.Value as Manufacturer;
                e.Value = man.Name;
            }
        }

        private void btnPopupManufacturers_Click(object sender, EventArgs e) {
            popupManufacturers();
        }

        private void popupManufacturers() {
            // Only one popup at a time; _isPopup is cleared in Popup_Closed.
            if (_isPopup)
                return;
            // A new PKPopup is made on each opening, around panelManufacturers, which the designer
            // keeps hidden.
            var popup = new PKPopup(panelManufacturers);
            popup.Closed += Popup_Closed;
            // A copy, so changes made while the popup is open can be undone if it is cancelled.
            _savedManufacturers = new List<BusinessLayer.Manufacturer>(_selectedManufacturers);
            _isPopup = true;
            popup.Show(chkOnlyManufacturers, new System.Drawing.Point(24, 0));
        }

        private void Popup_Closed(object sender, ToolStripDropDownClosedEventArgs e) {
            _isPopup = false;
            PKPopup popup = sender as PKPopup;
            // Not cancelled: the shown group's checks are merged, and the checkbox is set by
            // whether any manufacturer is selected. It is set under the lock so its CheckedChanged
            // neither raises a second change nor reopens the popup; one DataChanged follows.
            if (!popup.Cancelled) {
                acceptSelectedManufacturers();
                lockEvents();
                try {
                    if (_selectedManufacturers.Count > 0)
                        chkOnlyManufacturers.Checked = true;
                    else
                        chkOnlyManufacturers.Checked = false;
                }
                finally {
                    unlockEvents();
                }
                DataChanged();
            }
            else {
                // Cancelled: the saved selection is restored, the shown group is redrawn with its
                // checks, and accepting again rebuilds the label from it.
                _selectedManufacturers = _savedManufacturers;
                showManufacturersWithFirstChar();
                acceptSelectedManufacturers();
            }
        }

        void acceptSelectedManufacturers() {
            // Only the shown letter group is in the checked list, so its checked items replace
            // just that group.
            var arr = new List<Manufacturer>();
            foreach (Manufacturer man in this.chklManufacturers.CheckedItems) {
                if (man != null)
                    arr.Add(man);
            }
            // With '*' the list holds every manufacturer, so the checked items become the whole
            // selection; for a letter, the group's old entries are removed and the checked ones
            // added. Example: selected Alpha and Beta, with group B shown, Beta unchecked and
            // Bravo checked, gives Alpha and Bravo.
            if (_firstChar == '*') {
                _selectedManufacturers = arr;
            }
            else {
                removeManufacturersWithFirstChar(_selectedManufacturers, _firstChar);
                _selectedManufacturers.AddRange(arr);
            }
            // Sorted by name, so the label lists names alphabetically; with nothing selected it
            // shows a dash.
            _selectedManufacturers.Sort((item1, item2) => item1.Name.CompareTo(item2.Name));
            var strArr = _selectedManufacturers.ConvertAll<String>(item => item.Name);
            if (strArr.Count > 0)
                lblManufacturers.Text = String.Join(", ", strArr);
            else
                lblManufacturers.Text = "—";
        }

        static void removeManufacturersWithFirstChar(List<Manufacturer> list, char firstChar) {
            var firstLetter = firstChar.ToString();
            // Walks backwards so that RemoveAt does not shift items still to be tested. The group
            // rule is the one in showManufacturersWithFirstChar, except that '*' is not handled
            // here and its only caller does not pass it.
            for (int i = list.Count - 1; i >= 0; i--) {
                var man = list[i];
                if (firstLetter == "#") {
                    if (man.Name.Length > 0) {
                        var c = man.Name[0];
                        if (Char.IsDigit(c)) {
                            list.RemoveAt(i);
                        }
                    }
                }
                else
                if (man.Name.ToUpper().StartsWith(firstLetter)) {
                    list.RemoveAt(i);
                }
            }
        }

        private void leLevel_DoubleClick(object sender, EventArgs e) {
            // Double-clicking the read-only level box opens the same category dialog.
            btnSelectCategory_Click(sender, e);
        }

        string getText(string key,string defValue) {
            // Returns the language manager's string for this control and key whenever the manager
            // exists; defValue is used only when there is no infrastructure or no manager.
            if ((InstanceInfo.Infrastructure != null) && (InstanceInfo.Infrastructure.LanguageManager != null))
                return InstanceInfo.Infrastructure.LanguageManager.GetString(this,key);
            else
                return defValue;
        }



        private void btnApply_Click(object sender, EventArgs e) {
            // Stores the filter read from the controls now, whatever the accept mode, then raises
            // OnApplied.
            _filter = acceptProductsFilter();
            DoApplied();
            // Closes the host only while the apply-and-close menu item is checked.
            if (this.tsUseFilterAndClose.Checked)
                if (Popup != null)
                    Popup.Close();
        }


        private void tsUseFilter_Click(object sender, EventArgs e) {
            // Re-enables the closing that btnDropDown_Click disabled before showing the menu.
            if (Popup != null)
                Popup.EnableClose();
            // Applies the current controls at once and makes the Apply button apply without
            // closing from now on.
            _filter = acceptProductsFilter();
            setButtonMode(ButtonModeEnum.ONLYAPPLY);
            DoApplied();
        }

        private void tsUseFilterAndClose_Click(object sender, EventArgs e) {
            if (Popup != null)
                Popup.EnableClose();
            // Like the item above, but it switches the button to apply and close, and closes the
            // host too.
            _filter = acceptProductsFilter();
            setButtonMode(ButtonModeEnum.APPLYANDCLOSE);
            DoApplied();
            if (this.tsUseFilterAndClose.Checked)
                if (Popup != null)
                    Popup.Close();
        }

        private void tsImmediateMode_Click(object sender, EventArgs e) {
            // Each mode item re-enables closing and records the mode; nothing is applied here.
            if (Popup != null)
                Popup.EnableClose();
            setAcceptMode(AcceptModeEnum.IMMEDIATE);
        }

        private void tsOnCloseMode_Click(object sender, EventArgs e) {
            if (Popup != null)
                Popup.EnableClose();
            setAcceptMode(AcceptModeEnum.ONCLOSE);
        }

        private void tsOnlyButtonMode_Click(object sender, EventArgs e) {
            if (Popup != null)
                Popup.EnableClose();
            setAcceptMode(AcceptModeEnum.ONBUTTON);
        }

        private void leSearchFor_TextChanged(object sender, EventArgs e) {
            // Text set by showFilter is ignored. Only in IMMEDIATE mode does typing report a
            // change, when the 1500 ms timer ticks; in other modes this handler reports nothing.
            if (isEventsLocked())
                return;
            if (AcceptMode == AcceptModeEnum.IMMEDIATE)
                timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e) {
            // Stopped first, so each Start gives a single report.
            timer1.Stop();
            DataChanged();
        }

        private void leMinPrice_OnValueChanged(object sender, EventArgs e) {
            // Also handles leMaxPrice; both price edits report through DataChanged, which drops
            // changes made under the lock.
            DataChanged();
        }

        private void cbWithoutWithVAT_SelectedIndexChanged(object sender, EventArgs e) {
            // Switching VAT changes the price condition name, so it is reported as a data change.
            DataChanged();
        }

        private void btnDropDown_Click(object sender, EventArgs e) {
            // Closing is disabled so the host popup stays open while the menu is shown; an item
            // click or the menu's Closed handler enables it again.
            if (Popup != null)
                Popup.DisableClose();
            contextMenuStrip1.Show(btnDropDown,new System.Drawing.Point(0,0));
        }

        private void lblManufacturers_DoubleClick(object sender, EventArgs e) {
            popupManufacturers();
        }

        internal void ShowFilter() {
            // Internal entry point that redraws the controls from the stored filter without
            // setting a new one.
            showFilter();
        }

        private void btnClose_Click(object sender, EventArgs e) {
            // Closes the hosting popup if there is one; otherwise it only hides the control.
            if (Popup != null)
                Popup.Close();
            else
                this.Hide();
        }

        private void contextMenuStrip1_Closed(object sender, ToolStripDropDownClosedEventArgs e) {
            // Re-enables closing after the menu closes, also when no item was chosen.
            if (Popup != null)
                Popup.EnableClose();
        }

    }
}
