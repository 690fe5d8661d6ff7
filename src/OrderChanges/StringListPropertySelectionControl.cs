/*
 * Lets the user choose one value for a property selection from a drop-down list of its
 * PossibleTextValues, each shown by its Text through the Format handler. Assigning
 * PropertySelection refills the list and reselects the item whose refinement ID equals the stored
 * SelectedValue. Reading PropertySelection stores the chosen item's
 * IDProductPropertyTextValueRefinement in SelectedValue and the item itself in DefaultTextValue.
 * Validate stores only the ID and marks an empty required choice in red.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;

namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    /// <summary>
    /// Control pro vyber hodnoty ze seznamu.
    /// </summary>
    public partial class StringListPropertySelectionControl : UserControl, IPropertySelectionControl
    {
        /// <summary>
        /// The selection being edited in place; set PropertySelection before reading it or calling
        /// Validate.
        /// </summary>
        PropertySelection _propertySelection;

        public StringListPropertySelectionControl()
        {
            InitializeComponent();
        }

        public PropertySelection PropertySelection 
        {
            get 
            {
                // Reading this property writes the selected item's refinement ID back into the selection.
                // DefaultTextValue becomes null when nothing is selected, because the "as" cast
                // yields null.
                if (cbValues.SelectedItem != null)
                    _propertySelection.SelectedValue = (cbValues.SelectedItem as PropertyTextValue).IDProductPropertyTextValueRefinement;
                else
                    _propertySelection.SelectedValue = null;
                _propertySelection.DefaultTextValue = (cbValues.SelectedItem as PropertyTextValue);

                return _propertySelection;
            }
            set 
            { 
                _propertySelection = value;
                showPropertySelection();
            }
        }

        private void showPropertySelection()
        {
            lblName.Text = _propertySelection.PropertyName;

            if (_propertySelection.Required)
                lblRequired.Text = getText("IsRequired");
            else
                lblRequired.Text = getText("IsNotRequired");

            // The list is rebuilt on every assignment, with BeginUpdate/EndUpdate holding off
            // redraws meanwhile. PossibleTextValues must not be null, as Array.Find rejects a null
            // array. Array.Find returns null when no ID matches, leaving nothing selected;
            // object.Equals treats two nulls as equal, so a null SelectedValue selects the first
            // value whose refinement ID is also null.
            cbValues.BeginUpdate();
            cbValues.Items.Clear();
            cbValues.Items.AddRange(_propertySelection.PossibleTextValues);
            // A value chosen earlier (its refinement ID in SelectedValue) is selected again.
            cbValues.SelectedItem = System.Array.Find(_propertySelection.PossibleTextValues, v => Equals(v.IDProductPropertyTextValueRefinement, _propertySelection.SelectedValue));
            cbValues.EndUpdate();
        }

        private string getText(string key)
        {
            if (InstanceInfo.Infrastructure != null && InstanceInfo.Infrastructure.LanguageManager != null)
                return InstanceInfo.Infrastructure.LanguageManager.GetString("PropertySelectionControl" + key);
            else
                return key;
        }

        /// <summary>
        /// Provede validaci
        /// </summary>
        public bool Validate()
        {
            // Validate stores the selected item's refinement ID, as the getter does.
            if (cbValues.SelectedItem != null)
                _propertySelection.SelectedValue = (cbValues.SelectedItem as PropertyTextValue).IDProductPropertyTextValueRefinement;
            else
                _propertySelection.SelectedValue = null;

            // With the DropDownList style, no selection means empty Text, which fails a required
            // property. DefaultTextValue is not updated here, only by the getter.
            if (_propertySelection.Required && string.IsNullOrEmpty(cbValues.Text))
            {
                lblRequired.ForeColor = System.Drawing.Color.Red;
                cbValues.BackColor = System.Drawing.Color.LightSalmon;
                return false;
            }
            else
            {
                lblRequired.ForeColor = System.Drawing.SystemColors.ControlText;
                cbValues.BackColor = System.Drawing.SystemColors.Window;
                return true;
            }
        }

        /// <summary>
        /// Only PropertyTextValue items are replaced by their Text; any other value keeps the
        /// default string the list would show.
        /// </summary>
        private void cbValues_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.Value is PropertyTextValue)
            {
                PropertyTextValue p = (PropertyTextValue)e.Value;
                e.Value = p.Text;
            }
        }
    }
}
