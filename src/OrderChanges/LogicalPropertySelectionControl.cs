/*
 * Shows one yes/no product property as a check box labelled with the property name, plus a
 * localized required or not-required note. Setting PropertySelection fills the controls from the
 * selection; reading PropertySelection or calling Validate writes the check box state back into
 * that same selection as a bool.
 */
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;

namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    /// <summary>
    /// Control pro vyber logicke hodnoty (ano/ne)
    /// </summary>
    public partial class LogicalPropertySelectionControl : UserControl, IPropertySelectionControl
    {
        /// <summary>
        /// Held selection; the check box state is written into it, so the caller's object is
        /// changed in place.
        /// </summary>
        PropertySelection _propertySelection;

        public LogicalPropertySelectionControl()
        {
            InitializeComponent();
            if (InstanceInfo.Infrastructure != null)
                InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        public PropertySelection PropertySelection
        {
            get
            {
                // Reading the property also stores the current check state, so a caller never gets
                // a stale value.
                _propertySelection.SelectedValue = chkValue.Checked;
                return _propertySelection;
            }
            set
            {
                _propertySelection = value;
                // The selection must be set before the control is read or validated, since these
                // members dereference it.
                showPropertySelection();
            }
        }

        private void showPropertySelection()
        {
            chkValue.Text = _propertySelection.PropertyName;
            // A value chosen earlier (a bool in SelectedValue) is shown again.
            chkValue.Checked = _propertySelection.SelectedValue is bool && (bool)_propertySelection.SelectedValue;

            if (_propertySelection.Required)
                lblRequired.Text = getText("IsRequired");
            else
                lblRequired.Text = getText("IsNotRequired");
        }

        private string getText(string key)
        {
            // Without a language manager the bare key is returned, e.g. "IsRequired"; with one the
            // key is prefixed, e.g. "PropertySelectionControlIsRequired".
            if (InstanceInfo.Infrastructure != null && InstanceInfo.Infrastructure.LanguageManager != null)
                return InstanceInfo.Infrastructure.LanguageManager.GetString("PropertySelectionControl" + key);
            else
                return key;
        }

        /// <summary>
        /// Provede validaci. A check box always holds a value, so the selection is always valid.
        /// </summary>
        public bool Validate()
        {
            _propertySelection.SelectedValue = chkValue.Checked;
            return true;
        }
    }
}
