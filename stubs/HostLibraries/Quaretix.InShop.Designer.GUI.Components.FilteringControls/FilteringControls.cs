// Stand-in for the host's filter controls: the filter-control contract, options for adding one, and a selector of business objects of one type.
using System;
using System.Collections.Generic;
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

        /// <summary>Drops the selection, so every item passes (the codebook deactivating its filters).</summary>
        public abstract void ClearFilter();
    }

    /// <summary>Filters rows by the unique IDs of the objects of type T checked in its drop-down, read from the row's property named by ConstraintName.</summary>
    public class ISObjectSelect<T> : FilterControl where T : BaseBusinessObject
    {
        private readonly ToolStripDropDownButton button = new ToolStripDropDownButton();

        public ISObjectSelect()
        {
            SelectedUIDs = new List<string>();
            ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
            strip.Items.Add(button);
            Controls.Add(strip);
            Size = new System.Drawing.Size(150, strip.Height);
            button.Text = typeof(T).Name;
            button.DropDownOpening += (s, e) => FillItems();
        }

        public string ConstraintName { get; set; }
        public bool UseUniqueIDInFilter { get; set; }
        public MKToolTip ToolTipControl { get; set; }
        public List<string> SelectedUIDs { get; private set; }

        public override bool Matches(BaseBusinessObject item)
        {
            if (SelectedUIDs.Count == 0) return true;
            object v = item.GetValue(ConstraintName);
            return v != null && SelectedUIDs.Contains(v.ToString());
        }

        public override void ClearFilter()
        {
            SelectedUIDs.Clear();
            button.ForeColor = ForeColor;
        }

        /// <summary>One checkable item per object of the designer's database, named by its Name or Code.</summary>
        private void FillItems()
        {
            button.DropDownItems.Clear();
            foreach (T o in Infrastructure.BusinessCore.LoadAll<T>())
            {
                ToolStripMenuItem item = new ToolStripMenuItem(Convert.ToString(o.GetValue("Name") ?? o.GetValue("Code") ?? o.UniqueID));
                item.Tag = o.UniqueID;
                item.Checked = SelectedUIDs.Contains(o.UniqueID);
                item.CheckOnClick = true;
                item.CheckedChanged += (s, e) =>
                {
                    SelectedUIDs.Remove((string)item.Tag);
                    if (item.Checked) SelectedUIDs.Add((string)item.Tag);
                    button.ForeColor = SelectedUIDs.Count == 0 ? ForeColor : System.Drawing.Color.Red;
                    OnFilterChanged();
                };
                button.DropDownItems.Add(item);
            }
        }
    }
}
