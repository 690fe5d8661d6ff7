/*
 * Lets the user enter a numeric value for one property selection in a CurrencyEdit box. Assigning
 * PropertySelection keeps the object and shows its name, any earlier value and a localized
 * required/not-required label. Reading PropertySelection or calling Validate copies the box's
 * value back into SelectedValue as a double, or null when the box is empty. Validate also colours
 * the label red and the box salmon when a required value is missing.
 */
using System.Text;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;

namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    /// <summary>
    /// Control pro vyber numericke hodnoty
    /// </summary>
    public partial class NumberPropertySelectionControl : UserControl, IPropertySelectionControl
    {
        /// <summary>
        /// The selection being edited in place; PropertySelection must be set before the getter or
        /// Validate runs, since both write into this field.
        /// </summary>
        PropertySelection _propertySelection;

        public NumberPropertySelectionControl()
        {
            InitializeComponent();
            if (InstanceInfo.Infrastructure != null)
                InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        public PropertySelection PropertySelection 
        {
            get
            {
                // The getter copies ceValue.Value only when the field is not empty. Like Validate,
                // it stores null for an empty field.
                if (!ceValue.IsNull())
                    _propertySelection.SelectedValue = ceValue.Value;
                else
                    _propertySelection.SelectedValue = null;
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
            // A value chosen earlier is shown again.
            if (_propertySelection.SelectedValue != null)
                ceValue.Value = System.Convert.ToDouble(_propertySelection.SelectedValue);

            // Without an earlier value the box keeps whatever it showed before this assignment.
            if (_propertySelection.Required)
                lblRequired.Text = getText("IsRequired");
            else
                lblRequired.Text = getText("IsNotRequired");
        }

        /// <summary>
        /// Builds the lookup key from a prefix, so "IsRequired" becomes
        /// "PropertySelectionControlIsRequired"; without a language manager the bare key
        /// "IsRequired" is shown instead.
        /// </summary>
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
            if (!ceValue.IsNull())
                _propertySelection.SelectedValue = ceValue.Value;
            else
                _propertySelection.SelectedValue = null;

            // Both branches set the colours, so a passing call also clears the highlight left by
            // an earlier failing one.
            if (_propertySelection.Required && ceValue.IsNull())
            {
                lblRequired.ForeColor = System.Drawing.Color.Red;
                ceValue.BackColor = System.Drawing.Color.LightSalmon;
                return false;
            }
            else
            {
                lblRequired.ForeColor = System.Drawing.SystemColors.ControlText;
                ceValue.BackColor = System.Drawing.SystemColors.Window;
                return true;
            }            
        }
    }
}
