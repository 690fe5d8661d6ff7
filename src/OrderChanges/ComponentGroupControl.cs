/*
 * Shows one component group of an order as either a single-choice drop-down or a multi-choice
 * checked list, and turns the user's choice back into selected components. Setting Group fills the
 * visible list, preselects stored or default components and lays out the amount row. Reading Group
 * or calling Validate rebuilds the group's SelectedComponents from the current UI state. Both list
 * controls share one amount field, and stored selections are matched to list items by IDComponent.
 * A non-required group gets a leading placeholder item, which is never turned into a selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    public partial class ComponentGroupControl : UserControl
    {
        public ComponentGroupControl()
        {
            InitializeComponent();
            // Localization is skipped when no infrastructure is available, so the texts set in
            // InitializeComponent stay in place.
            if (InstanceInfo.Infrastructure != null)
                InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        /// <summary>
        /// Both the Group getter and Validate dereference this field, so Group must be assigned
        /// before either is used.
        /// </summary>
        private Designer.Modules.Orders.webadmin.ComponentGroup _Group;
        public Designer.Modules.Orders.webadmin.ComponentGroup Group
        {
            get
            {
                // Each read overwrites the group's SelectedComponents with what is currently
                // checked or picked, so callers get the live UI state rather than the value that
                // was set.
                _Group.SelectedComponents = getSelectedComponents();
                return _Group;
            }
            set
            {
                _Group = value;
                // Assigning a group rebuilds the list contents and the layout from the new group.
                showGroup();
            }
        }

        private string getText(string key)
        {
            return getText(key, key);
        }

        private string getText(string key, string defValue)
        {
            // The fallback value (the key itself in the one-argument overload) is returned only
            // when no language manager is available; otherwise the manager's result is used as is.
            if (InstanceInfo.Infrastructure != null && InstanceInfo.Infrastructure.LanguageManager != null)
                return InstanceInfo.Infrastructure.LanguageManager.GetString(this, key);
            else return defValue;
        }

        public bool Validate()
        {
            // The highlight is reset first so that an earlier failure does not stay red after the
            // user has fixed it.
            lblRequired.ForeColor = SystemColors.ControlText;

            base.Validate();
            _Group.SelectedComponents = getSelectedComponents();
            // Only required groups can fail. For example, a required group with nothing chosen
            // turns the label red and returns false, while a non-required group passes even when
            // empty.
            if (_Group.Required && _Group.SelectedComponents.Length == 0)
            {
                lblRequired.ForeColor = Color.Red;
                return false;
            }
            else return true;
        }

        private Designer.Modules.Orders.webadmin.SelectedComponent[] getSelectedComponents()
        {            
            List<Designer.Modules.Orders.webadmin.SelectedComponent> list = new List<Designer.Modules.Orders.webadmin.SelectedComponent>();
            if (_Group.CanChooseMoreParts)
            {
                // více komponent lze vybrat
                for (int i = 0; i < chkListComponents.Items.Count; i++)
                {
                    // The placeholder string fails the AssemblyComponent cast below and is
                    // skipped, so checking it adds nothing.
                    if (chkListComponents.GetItemChecked(i))
                    {
                        Designer.Modules.Orders.webadmin.AssemblyComponent comp = chkListComponents.Items[i] as Designer.Modules.Orders.webadmin.AssemblyComponent;
                        if (comp != null)
                        {
                            Designer.Modules.Orders.webadmin.SelectedComponent sel = new Designer.Modules.Orders.webadmin.SelectedComponent();
                            sel.ProductUniqueID = comp.ProductUniqueID;
                            sel.IDComponent = comp.IDComponent;
                            // pokud množství lze zadat, vezměme zadané množství, jinak defaultní ze složky
                            if (_Group.CanChooseDifferentAmountThanDefault)
                                sel.Count = Convert.ToDouble(numAmount.Value);
                            else if (comp.Amount.HasValue)
                                sel.Count = comp.Amount.Value;
                            // When amounts are editable, every checked component gets the same
                            // numAmount value; for example, two checked items with 3 in the box
                            // both get Count 3. Otherwise Count is copied from the component's
                            // Amount and is left unassigned when that has no value.
                            list.Add(sel);
                        }
                    }
                }
            }
            else
            {
                // jen jedna komponenta může být vybrána
                if (cbComponent.SelectedItem != null)
                {
                    // The placeholder or an empty combo selection leaves the list empty, so an
                    // empty array is returned.
                    Designer.Modules.Orders.webadmin.AssemblyComponent comp = cbComponent.SelectedItem as Designer.Modules.Orders.webadmin.AssemblyComponent;
                    if (comp != null)
                    {
                        Designer.Modules.Orders.webadmin.SelectedComponent sel = new Designer.Modules.Orders.webadmin.SelectedComponent();
                        sel.ProductUniqueID = comp.ProductUniqueID;
                        sel.IDComponent = comp.IDComponent;
                        // pokud množství lze zadat, vezměme zadané množství, jinak defaultní ze složky
                        if (_Group.CanChooseDifferentAmountThanDefault)
                            sel.Count = Convert.ToDouble(numAmount.Value);
                        else if (comp.Amount.HasValue)
                            sel.Count = comp.Amount.Value;
                        list.Add(sel);
                    }
                }
            }

            return list.ToArray();
        }

        private void showGroup()
        {
            lblGroupName.Text = _Group.Name;
            numAmount.Enabled = _Group.CanChooseDifferentAmountThanDefault;
            // DefaultAmount must fall within numAmount's Minimum to Maximum range, which the
            // designer leaves at the NumericUpDown defaults of 0 to 100; otherwise this assignment
            // throws.
            numAmount.Value = Convert.ToDecimal(_Group.DefaultAmount);

            if (_Group.Required)
            {
                lblRequired.Text = getText("IsRequired");
            }
            else lblRequired.Text = getText("IsNotRequired");

            if (_Group.CanChooseMoreParts)
            {
                cbComponent.Visible = false;
                chkListComponents.Visible = true;
                // The amount row moves just below whichever list is visible, and the control
                // height set at the end depends on this position.
                lblAmount.Top = chkListComponents.Bottom + 6;
                numAmount.Top = chkListComponents.Bottom + 4;

                // Defaults are pre-checked only when the group has no stored selection (null). An
                // empty stored array means nothing was chosen, so nothing is checked.
                fillComponents(chkListComponents, _Group.SelectedComponents == null);

                // nastavit již vybrané komponenty
                if (_Group.SelectedComponents != null)
                {
                    // This only adds checks. With a stored selection, defaults and the
                    // placeholder were not checked by fillComponents.
                    checkSelectedComponents(_Group.SelectedComponents);
                }
            }
            else
            {
                cbComponent.Visible = true;
                chkListComponents.Visible = false;
                lblAmount.Top = cbComponent.Bottom + 6;
                numAmount.Top = cbComponent.Bottom + 4;

                // This call already selects the default or the placeholder; the block below
                // overrides that only when SelectedComponents is not null.
                fillComponents(cbComponent);

                // nastavit vybranou komponentu
                if (_Group.SelectedComponents != null)
                {
                    if (_Group.SelectedComponents.Length > 0)
                    {
                        // In single-choice mode only the first stored component is used. If its
                        // IDComponent is not in the list, index -1 clears the selection.
                        int pos = getComboListIndex(_Group.SelectedComponents[0]);
                        cbComponent.SelectedIndex = pos;
                    }
                    // nemáme zadanou specifickou komponentu, pokud není skupina vyžadovaná, vyberu nevybráno - pozice 0, pokud je skupina vyžadovaná, nemůžeme nic vybrat
                    else
                    {
                        if (!_Group.Required)
                            cbComponent.SelectedIndex = 0;
                        else cbComponent.SelectedIndex = -1;
                    }
                }
            }

            // With the designer sizes in combo mode, the combo's Bottom is 45, numAmount spans 49
            // to 69, and the control ends up 73 pixels high.
            this.Height = numAmount.Bottom + 4;
        }

        private void checkSelectedComponents(Designer.Modules.Orders.webadmin.SelectedComponent[] selectedComponents)
        {
            foreach (Designer.Modules.Orders.webadmin.SelectedComponent selComponent in selectedComponents)
            {
                int pos = getCheckListIndex(selComponent);                
                // Stored components that are not in the list are skipped without any notice.
                if (pos >= 0)
                    chkListComponents.SetItemChecked(pos, true);
            }
        }

        private int getCheckListIndex(Designer.Modules.Orders.webadmin.SelectedComponent selComponent)
        {
            for (int i = 0; i < chkListComponents.Items.Count; i++)
            {
                Designer.Modules.Orders.webadmin.AssemblyComponent comp = chkListComponents.Items[i] as Designer.Modules.Orders.webadmin.AssemblyComponent;
                // Matching uses IDComponent only and returns the first hit; the placeholder string
                // drops out because its cast yields null.
                if (comp != null && comp.IDComponent == selComponent.IDComponent)
                    return i;
            }
            return -1;
        }

        private int getComboListIndex(Designer.Modules.Orders.webadmin.SelectedComponent selComponent)
        {
            for (int i = 0; i < cbComponent.Items.Count; i++)
            {
                Designer.Modules.Orders.webadmin.AssemblyComponent comp = cbComponent.Items[i] as Designer.Modules.Orders.webadmin.AssemblyComponent;
                if (comp != null && comp.IDComponent == selComponent.IDComponent)
                    return i;
            }
            return -1;
        }

        private void fillComponents(ComboBox combo)
        {
            combo.BeginUpdate();
            combo.Items.Clear();

            // Whether a default exists is read from UIDDefaultComponent, but its position comes
            // from the first component flagged IsDefault.
            bool haveDefault = !string.IsNullOrEmpty(_Group.UIDDefaultComponent);
            // pokud není skupina povinná, přidám na začátek záznam nevybráno            
            if (!_Group.Required) combo.Items.Add("— nevybráno –");
            combo.Items.AddRange(_Group.PossibleComponents);
            combo.EndUpdate();

            if (haveDefault)
            {
                int pos = findFirstSelected(_Group.PossibleComponents);
                // The index shifts by one for the placeholder at index 0, so a default at array
                // index 2 becomes combo index 3. If no component is flagged, pos stays -1 and
                // nothing is selected, even for an optional group.
                if (pos >= 0 && !_Group.Required) pos++;
                combo.SelectedIndex = pos;
            }
            else if (!_Group.Required) combo.SelectedIndex = 0;
            else combo.SelectedIndex = -1;
        }

        private int findFirstSelected(Designer.Modules.Orders.webadmin.AssemblyComponent[] components)
        {
            for (int i = 0; i < components.Length; i++)
            {
                // When several components are flagged IsDefault, the first one wins.
                if (components[i].IsDefault) return i;
            }
            return -1;
        }

        private void fillComponents(CheckedListBox listBox, bool showDefault)
        {
            listBox.BeginUpdate();
            listBox.Items.Clear();

            bool haveDefault = !string.IsNullOrEmpty(_Group.UIDDefaultComponent);
            // pokud není skupina povinná, přidám na začátek záznam nevybráno            
            if (!_Group.Required) listBox.Items.Add("— nevybráno –", showDefault && !haveDefault);
            foreach (Designer.Modules.Orders.webadmin.AssemblyComponent comp in _Group.PossibleComponents)
            {
                // Unlike the combo, this checks every component flagged IsDefault, not only the
                // first.
                listBox.Items.Add(comp, showDefault && comp.IsDefault);
            }
            listBox.EndUpdate();
        }

        private void cbComponent_Format(object sender, ListControlConvertEventArgs e)
        {
            // Components are shown by ProductName, null is shown as a dash, and other values such
            // as the placeholder string are shown unchanged.
            if (e.Value is Designer.Modules.Orders.webadmin.AssemblyComponent)
                e.Value = ((Designer.Modules.Orders.webadmin.AssemblyComponent)e.Value).ProductName;
            else if (e.Value == null) e.Value = "—";
        }

        private void chkListComponents_Format(object sender, ListControlConvertEventArgs e)
        {
            // Same display rule as the combo's Format handler.
            if (e.Value is Designer.Modules.Orders.webadmin.AssemblyComponent)
                e.Value = ((Designer.Modules.Orders.webadmin.AssemblyComponent)e.Value).ProductName;
            else if (e.Value == null) e.Value = "—";
        }
    }
}
