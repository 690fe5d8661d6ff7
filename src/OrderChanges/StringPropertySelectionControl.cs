/*
 * Lets the user type a free text value for a property selection. Assigning PropertySelection shows
 * its name, the stored SelectedValue if it is a string, and a localized required/not-required
 * label. Reading PropertySelection or calling Validate stores the text box's text in
 * SelectedValue. Validate marks a required field red when the text is empty.
 */
using System.Text;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;

namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    /// <summary>
    /// Control pro vyber textove hodnoty
    /// </summary>
    public partial class StringPropertySelectionControl : UserControl, IPropertySelectionControl
    {
        /// <summary>
        /// Edited in place by the getter and Validate, so it must be set before either runs.
        /// </summary>
        PropertySelection _propertySelection;

        public StringPropertySelectionControl()
        {
            InitializeComponent();
            if (InstanceInfo.Infrastructure != null)
                InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        public PropertySelection PropertySelection
        {
            get
            {
                _propertySelection.SelectedValue = tbValue.Text;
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
            // The "as" cast gives null for any non-string SelectedValue, for example a number, and
            // the text box then shows nothing.
            lblName.Text = _propertySelection.PropertyName;
            // A text entered earlier is shown again.
            tbValue.Text = _propertySelection.SelectedValue as string;

            if (_propertySelection.Required)
                lblRequired.Text = getText("IsRequired");
            else
                lblRequired.Text = getText("IsNotRequired");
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
            _propertySelection.SelectedValue = tbValue.Text;
            // Only an empty string fails; text of just spaces, such as "  ", counts as entered.
            if (_propertySelection.Required && string.IsNullOrEmpty(tbValue.Text))
            {
                lblRequired.ForeColor = System.Drawing.Color.Red;
                tbValue.BackColor = System.Drawing.Color.LightSalmon;
                return false;
            }
            else
            {
                lblRequired.ForeColor = System.Drawing.SystemColors.ControlText;
                tbValue.BackColor = System.Drawing.SystemColors.Window;
                return true;
            }
        }

    }
}
