// Stand-in for the host's filter toolbar: date period, fast search box and the filter controls a codebook adds.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Quaretix.InShop.Designer.GUI.Components.FilteringControls;

namespace Quaretix.InShop.Designer.GUI.Components
{
    using Quaretix.InShop.Designer.Modules;

    public class FilterToolbarControl : UserControl
    {
        private readonly ToolStrip toolBar = new FilterToolStrip();
        private readonly ToolStripComboBox fastFilterCombo = new ToolStripComboBox();
        private readonly ToolStripTextBox fastFilterBox = new SearchBox();
        private readonly ToolStripButton viewSortedButton = new ToolStripButton("Sorted");
        private readonly ToolStripSeparator dateSeparator = new ToolStripSeparator();
        private readonly ToolStripButton cancelTempButton = new ToolStripButton("Cancel temporary filter") { Name = "btnCancelTempFilter", Available = false };
        private readonly ToolStripDropDownButton filtersButton = new ToolStripDropDownButton("Filters") { Name = "btnFilters", Available = false };
        private readonly List<ToolStripControlHost> filterControls = new List<ToolStripControlHost>();

        public FilterToolbarControl()
        {
            Height = 27;
            ActiveFilterColor = Color.Red;
            FastFilters = new List<FastFilter>();
            DateToolbar = new DateToolbar(this);
            toolBar.Dock = DockStyle.Fill;
            toolBar.GripStyle = ToolStripGripStyle.Hidden;
            fastFilterCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            fastFilterCombo.Items.Add("*");
            fastFilterCombo.SelectedIndex = 0;
            fastFilterBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; OnFilterChanged(); } };
            fastFilterBox.TextChanged += (s, e) => { if (fastFilterBox.Focused && fastFilterBox.Text.Length == 0) OnFilterChanged(); };
            fastFilterCombo.SelectedIndexChanged += (s, e) => { if (fastFilterCombo.Focused && FastFilterValue.Length > 0) OnFilterChanged(); };
            toolBar.Items.Add(DateToolbar.PeriodCombo);
            toolBar.Items.Add(dateSeparator);
            toolBar.Items.Add(fastFilterCombo);
            toolBar.Items.Add(fastFilterBox);
            toolBar.Items.Add(viewSortedButton);
            toolBar.Items.Add(cancelTempButton);
            toolBar.Items.Add(filtersButton);
            cancelTempButton.ForeColor = ActiveFilterColor;
            cancelTempButton.Click += (s, e) => { if (TempFilterCancelled != null) TempFilterCancelled(this, EventArgs.Empty); };
            Controls.Add(toolBar);
            // Mono's ToolStripControlHost finalizer lays out its disposed parent and throws at process exit;
            // the hosts are disposed with the toolbar instead.
            GC.SuppressFinalize(fastFilterCombo);
            GC.SuppressFinalize(fastFilterBox);
            GC.SuppressFinalize(DateToolbar.PeriodCombo);
        }

        /// <summary>Raised when the user changes a filter; the codebook reloads its data.</summary>
        public event EventHandler FilterChanged;
        /// <summary>Raised by the button shown while a temporary filter is on; the codebook restores its own filters.</summary>
        public event EventHandler TempFilterCancelled;

        public ToolStrip ToolBar { get { return toolBar; } }
        public DateToolbar DateToolbar { get; private set; }
        public Color ActiveFilterColor { get; set; }
        public List<FastFilter> FastFilters { get; private set; }
        public string SelectedCharFilter { get; set; }
        public bool TempFilterActive
        {
            get { return cancelTempButton.Available; }
            set { cancelTempButton.Available = value; }
        }

        public bool DateToolbarVisible
        {
            get { return DateToolbar.PeriodCombo.Available; }
            // Mono leaves the combo box of a hidden item on the tool bar.
            set { DateToolbar.PeriodCombo.Available = value; DateToolbar.PeriodCombo.ComboBox.Visible = value; dateSeparator.Available = value; }
        }

        public bool ViewSortedButtonVisible
        {
            get { return viewSortedButton.Available; }
            set { viewSortedButton.Available = value; }
        }

        public FastFilter ActiveFastFilter
        {
            get { return fastFilterCombo.SelectedIndex > 0 ? FastFilters[fastFilterCombo.SelectedIndex - 1] : null; }
            set
            {
                // The searched text belongs to the filter it was typed for.
                if (value != ActiveFastFilter) FastFilterValue = string.Empty;
                fastFilterCombo.SelectedIndex = value == null ? 0 : FastFilters.IndexOf(value) + 1;
            }
        }

        /// <summary>Setting another text searches with it, as typing it and pressing Enter does.</summary>
        public string FastFilterValue
        {
            get { return fastFilterBox.Text; }
            set
            {
                if (fastFilterBox.Text == value) return;
                fastFilterBox.Text = value;
                OnFilterChanged();
            }
        }

        public void SetFastFilters(IEnumerable<FastFilter> filters)
        {
            FastFilters.Clear();
            FastFilters.AddRange(filters);
            while (fastFilterCombo.Items.Count > 1) fastFilterCombo.Items.RemoveAt(1);
            foreach (FastFilter f in FastFilters) fastFilterCombo.Items.Add(f.Caption);
        }

        /// <summary>Adds the control to the toolbar and its name to the Filters menu, which shows or hides it (a hidden one filters nothing).</summary>
        public void AddFilterControl(string name, Control control, AddFilterOptions options)
        {
            ToolStripControlHost host = new ToolStripControlHost(control);
            host.Name = name;
            GC.SuppressFinalize(host);
            filterControls.Add(host);
            FilterControl fc = control as FilterControl;
            if (fc != null)
                fc.FilterChanged += (s, e) => OnFilterChanged();
            ToolStripMenuItem item = new ToolStripMenuItem(name) { Name = name, CheckOnClick = true, Checked = options.DefaultVisible };
            // Mono does not lay out a control host made (un)available later, so a hidden one leaves the toolbar.
            item.CheckedChanged += (s, e) => { if (item.Checked) toolBar.Items.Add(host); else toolBar.Items.Remove(host); OnFilterChanged(); };
            filtersButton.DropDownItems.Add(item);
            filtersButton.Available = true;
            if (options.DefaultVisible) toolBar.Items.Add(host);
        }

        /// <summary>Clears the filter controls whose names are not in except.</summary>
        public void ClearFilterControls(string[] except)
        {
            foreach (ToolStripControlHost h in filterControls)
                if (h.Control is FilterControl && Array.IndexOf(except, h.Name) < 0) ((FilterControl)h.Control).ClearFilter();
        }

        /// <summary>True when every shown filter control lets the item pass.</summary>
        public bool Matches(Quaretix.InShop.BusinessLayer.BaseBusinessObject item)
        {
            return filterControls.TrueForAll(h => !toolBar.Items.Contains(h) || !(h.Control is FilterControl) || ((FilterControl)h.Control).Matches(item));
        }

        internal void OnFilterChanged()
        {
            if (FilterChanged != null) FilterChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>Mono places an item that moves between the bar and its overflow only at the next layout; this one lays out twice.</summary>
    internal class FilterToolStrip : ToolStrip
    {
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            base.OnLayout(e);
        }
    }

    /// <summary>Mono lays a ToolStripTextBox out with no width; this one asks for a search box's width.</summary>
    internal class SearchBox : ToolStripTextBox
    {
        public override Size GetPreferredSize(Size constrainingSize)
        {
            return new Size(150, base.GetPreferredSize(constrainingSize).Height);
        }
    }

    /// <summary>What the Categories module returns to choose a catalogue level.</summary>
    public interface ICategorySelector
    {
        Quaretix.InShop.BusinessLayer.Level ShowDialog(IWin32Window owner, Quaretix.InShop.BusinessLayer.Level current, object filter);
    }

    public enum ShorthandPeriodEnum { All, Today, Yesterday, ThisWeek, LastWeek, ThisMonth, LastMonth, Last3Months, ThisYear, LastYear }

    /// <summary>The date part of the filter toolbar: a period limiting rows by their creation time.</summary>
    public class DateToolbar
    {
        private const string SECTION = "DateToolbar.";
        private readonly FilterToolbarControl owner;
        private bool setting;

        internal DateToolbar(FilterToolbarControl owner)
        {
            this.owner = owner;
            PeriodCombo = new ToolStripComboBox();
            PeriodCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string n in Enum.GetNames(typeof(ShorthandPeriodEnum))) PeriodCombo.Items.Add(n);
            PeriodCombo.SelectedIndex = 0;
            PeriodCombo.SelectedIndexChanged += (s, e) =>
            {
                if (setting) return;
                WasUserChange = true;
                owner.OnFilterChanged();
            };
        }

        internal ToolStripComboBox PeriodCombo { get; private set; }
        public bool WasUserChange { get; set; }
        public Color ActiveFilterColor { get { return owner.ActiveFilterColor; } }

        public ShorthandPeriodEnum ShorthandPeriod
        {
            get { return (ShorthandPeriodEnum)PeriodCombo.SelectedIndex; }
            set { Select((int)value); }
        }

        public bool IsFilterActive
        {
            get { return ShorthandPeriod != ShorthandPeriodEnum.All; }
            set { if (!value) Select(0); }
        }

        public void SetPeriod(string period)
        {
            ShorthandPeriodEnum p;
            if (Enum.TryParse(period, true, out p)) ShorthandPeriod = p;
        }

        private void Select(int index)
        {
            setting = true;
            PeriodCombo.SelectedIndex = index;
            PeriodCombo.ForeColor = index == 0 ? owner.ForeColor : owner.ActiveFilterColor;
            setting = false;
        }

        /// <summary>The time range of the period; false when no period is chosen.</summary>
        public bool GetRange(out DateTime from, out DateTime to)
        {
            DateTime today = DateTime.Today;
            DateTime month = new DateTime(today.Year, today.Month, 1);
            DateTime week = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            DateTime year = new DateTime(today.Year, 1, 1);
            from = DateTime.MinValue;
            to = DateTime.MaxValue;
            switch (ShorthandPeriod)
            {
                case ShorthandPeriodEnum.Today: from = today; to = today.AddDays(1); break;
                case ShorthandPeriodEnum.Yesterday: from = today.AddDays(-1); to = today; break;
                case ShorthandPeriodEnum.ThisWeek: from = week; to = week.AddDays(7); break;
                case ShorthandPeriodEnum.LastWeek: from = week.AddDays(-7); to = week; break;
                case ShorthandPeriodEnum.ThisMonth: from = month; to = month.AddMonths(1); break;
                case ShorthandPeriodEnum.LastMonth: from = month.AddMonths(-1); to = month; break;
                case ShorthandPeriodEnum.Last3Months: from = month.AddMonths(-2); to = month.AddMonths(1); break;
                case ShorthandPeriodEnum.ThisYear: from = year; to = year.AddYears(1); break;
                case ShorthandPeriodEnum.LastYear: from = year.AddYears(-1); to = year; break;
                default: return false;
            }
            return true;
        }

        public void LoadSettings(DesignerInfrastructure infrastructure, Control codebook)
        {
            object period = infrastructure.FormPlacementManager.loadProperty(codebook, SECTION + codebook.GetType().Name, "ShorthandPeriod");
            object user = infrastructure.FormPlacementManager.loadProperty(codebook, SECTION + codebook.GetType().Name, "WasUserChange");
            if (period != null) SetPeriod(period.ToString());
            if (user != null) WasUserChange = Convert.ToBoolean(user);
        }

        public void SaveSettings(DesignerInfrastructure infrastructure, Control codebook)
        {
            infrastructure.FormPlacementManager.saveProperty(codebook, SECTION + codebook.GetType().Name, "ShorthandPeriod", ShorthandPeriod.ToString());
            infrastructure.FormPlacementManager.saveProperty(codebook, SECTION + codebook.GetType().Name, "WasUserChange", WasUserChange);
        }
    }

    public class FastFilter
    {
        public FastFilter(string name, string caption, params string[] constraints)
        {
            Name = name;
            Caption = caption;
            Filter = new FilterDefinition(constraints);
        }

        public string Name { get; private set; }
        public string Caption { get; private set; }
        public FilterDefinition Filter { get; private set; }
    }

    public class FilterDefinition
    {
        private readonly string[] constraints;

        public FilterDefinition(string[] constraints)
        {
            this.constraints = constraints;
        }

        public bool ContainsConstraint(string name)
        {
            return Array.Exists(constraints, c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
