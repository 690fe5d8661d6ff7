using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;

namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    /// <summary>
    /// Dialog pro konfiguraci sestavy a volitelnych vlastnosti produktu pridavaneho do objednavky
    /// </summary>
    public partial class FormConfigureProduct : Form
    {
        private ComponentGroup[] _assembly;
        private PropertySelection[] _propertySelections;

        private List<ComponentGroupControl> _groupControls = new List<ComponentGroupControl>();
        private List<IPropertySelectionControl> _propertyControls = new List<IPropertySelectionControl>();

        public FormConfigureProduct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dialog edits copies, so Cancel leaves the caller's groups unchanged. After OK the
        /// getter returns the edited copies.
        /// </summary>
        public ComponentGroup[] Assembly
        {
            get { return _assembly; }
            set { _assembly = ProductConfigurationHelper.Clone(value); }
        }

        public PropertySelection[] PropertySelections
        {
            get { return _propertySelections; }
            set { _propertySelections = ProductConfigurationHelper.Clone(value); }
        }

        private void FormConfigureProduct_Load(object sender, EventArgs e)
        {
            if (InstanceInfo.Infrastructure != null && InstanceInfo.Infrastructure.LanguageManager != null)
                InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);

            pnlItems.SuspendLayout();
            try
            {
                if (_assembly != null)
                {
                    foreach (ComponentGroup group in _assembly)
                    {
                        ComponentGroupControl c = new ComponentGroupControl();
                        c.Group = group;
                        _groupControls.Add(c);
                        pnlItems.Controls.Add(c);
                    }
                }

                if (_propertySelections != null)
                {
                    foreach (PropertySelection ps in _propertySelections)
                    {
                        // The factory returns null for a property type it does not know; such a
                        // property is left as it came.
                        Control c = PropertySelectionControlFactory.Create(ps);
                        if (c != null)
                        {
                            _propertyControls.Add((IPropertySelectionControl)c);
                            pnlItems.Controls.Add(c);
                        }
                    }
                }
            }
            finally
            {
                pnlItems.ResumeLayout();
            }
        }

        /// <summary>
        /// Every control is validated (so each invalid one is marked), and the dialog closes only
        /// when all are valid. Validate writes each choice into the copy the control holds.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            bool valid = true;
            foreach (ComponentGroupControl c in _groupControls)
                valid = c.Validate() && valid;
            foreach (IPropertySelectionControl c in _propertyControls)
                valid = c.Validate() && valid;

            if (!valid)
                return;

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
