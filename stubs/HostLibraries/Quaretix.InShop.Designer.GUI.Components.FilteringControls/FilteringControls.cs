// Stand-in for the host's filter controls: the filter-control contract, options for adding one, and a selector of business objects of one type.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.GUI.Components.FilteringControls
{
    using Quaretix.InShop.Designer.Modules;

    public class AddFilterOptions
    {
        public bool DefaultVisible { get; set; }
    }

    /// <summary>A control on the filter toolbar that keeps or drops rows; the toolbar reloads the data when it raises FilterChanged.</summary>
    public abstract class FilterControl : UserControl
    {
        public DesignerInfrastructure Infrastructure { get; set; }
        public event EventHandler FilterChanged;

        protected void OnFilterChanged()
        {
            if (FilterChanged != null) FilterChanged(this, EventArgs.Empty);
        }

        /// <summary>True when the item passes the filter (always true while nothing is selected).</summary>
        public abstract bool Matches(BaseBusinessObject item);
    }

    /// <summary>Filters rows by the unique IDs of chosen objects of type T, read from the row's property named by ConstraintName.</summary>
    public class ISObjectSelect<T> : FilterControl
    {
        public ISObjectSelect()
        {
            SelectedUIDs = new List<string>();
            Height = 22;
            Width = 120;
            Controls.Add(new Label { Text = typeof(T).Name, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
        }

        public string ConstraintName { get; set; }
        public bool UseUniqueIDInFilter { get; set; }
        public MKToolTip ToolTipControl { get; set; }
        public List<string> SelectedUIDs { get; private set; }

        public override bool Matches(BaseBusinessObject item)
        {
            if (SelectedUIDs.Count == 0) return true;
            PropertyInfo p = item.GetType().GetProperty(ConstraintName);
            object v = p == null ? null : p.GetValue(item, null);
            return v != null && SelectedUIDs.Contains(v.ToString());
        }
    }
}
