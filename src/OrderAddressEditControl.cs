/*
 * Binds an Address object to a set of labeled edit boxes and writes each edit back into that
 * object. SetAddress fills the boxes with change notification switched off. Afterwards every
 * TextChanged handler copies its box's text into the bound address and raises DataChanged through
 * OnDataChanged, which also stays silent while ReadOnly is set. The Compact property rearranges
 * the same controls into a tighter layout with side labels and tooltips, or restores the stacked
 * layout. Both layouts keep MinHeight pointing at the bottom of the lower panel. The tooltip used
 * by compact mode is found once by reflection on this control and its parents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.GUI.Components;

namespace Quaretix.InShop.Designer.Modules.Orders
{
    public partial class OrderAddressEditControl : UserControl
    {
        /// <summary>
        /// Raised after a user edit has been copied into the bound address; suppressed while
        /// SetAddress is filling the boxes and while ReadOnly is true.
        /// </summary>
        public event EventHandler<EventArgs> DataChanged;

        /// <summary>
        /// The address being edited in place: the handlers write straight into this object, so the
        /// caller sees edits through its own reference and GetAddress hands back that same
        /// instance. While null, the handlers ignore edits.
        /// </summary>
        Address editAddress = null;

        /// <summary>
        /// Cleared by SetAddress for the whole fill so that programmatic text changes do not look
        /// like user edits; the finally block restores it even if a property getter throws.
        /// </summary>
        private Boolean isDataChangedEventEnable = true;

        /// <summary>
        /// Pixels by which most edits move right and narrow in compact mode, making room for a
        /// left-side label; expanding subtracts the same amount.
        /// </summary>
        const int DEF_COMPACT_SHIFT = 25;

        public OrderAddressEditControl()
        {
            InitializeComponent();
            // With the designer layout this is 162 + 157 = 319, the bottom of the panel holding
            // city, country and contact fields.
            this.MinHeight = panel1.Bottom;            
        }

        /// <summary>
        /// Height the host should reserve to show every visible field; recomputed by SetAddress and
        /// by each layout switch.
        /// </summary>
        public int MinHeight { get; set; }

        private bool _compact = false;
        public bool Compact
        {
            get { return _compact; }
            set
            {
                // The guard matters because setCompact shifts Left and Width by relative amounts.
                // Running compact twice in a row would shift the controls twice, so the layout
                // only stays correct while calls alternate between the two modes.
                if (value != this._compact)
                {
                    this._compact = value;
                    setCompact(value);
                }
            }
        }

        public Address GetAddress()
        {
            return this.editAddress;
        }

        /// <summary>
        /// Passing null empties every box but leaves the Street2 visibility, the panel position and
        /// MinHeight as they were.
        /// </summary>
        public void SetAddress( Address address)
        {
            // Assigned before any box is written, so TextChanged handlers raised by the fill copy
            // the box texts back into this same address; the disabled flag keeps them from raising
            // DataChanged.
            this.editAddress = address;
            this.isDataChangedEventEnable = false;
            this.SuspendLayout();
            try
            {
                if (address == null)
                {
                    this.avleContactCompanyName.Text = null;
                    this.avleContactIc.Text = null;
                    this.avleContactDic.Text = null;
                    this.avleContactTitle.Text = null;
                    this.avleContactFirstName.Text = null;
                    this.avleContactSurname.Text = null;
                    this.avleContactTitleAfter.Text = null;
                    this.avleContactStreet.Text = null;
                    this.avleContactCo.Text = null;
                    this.avleContactCp.Text = null;
                    this.avleContactCity.Text = null;
                    this.avleContactZip.Text = null;
                    this.avleContactCountry.Text = null;
                    this.avleContactState.Text = null;
                    this.avleContactEmail.Text = null;
                    this.avleContactPhone.Text = null;
                    this.avleContactFax.Text = null;
                }
                else
                {
                    this.avleContactCompanyName.Text = address.FirmName;
                    this.avleContactIc.Text = address.CompanyID;
                    this.avleContactDic.Text = address.TaxID;
                    this.avleContactTitle.Text = address.PreAcademic;
                    this.avleContactFirstName.Text = address.FirstName;
                    this.avleContactSurname.Text = address.Surname;
                    this.avleContactTitleAfter.Text = address.PostAcademic;
                    this.avleContactStreet.Text = address.Street;                    
                    // The edit labelled c.o. maps to StreetNo and the one labelled c.p. to
                    // StreetNo2.
                    this.avleContactCo.Text = address.StreetNo;
                    this.avleContactCp.Text = address.StreetNo2;
                    this.avleContactCity.Text = address.City;
                    this.avleContactZip.Text = address.ZipCode;
                    // Country shows the name from its default language attributes; a missing
                    // country or missing attributes leaves the box empty.
                    if ((address.Country != null) && (address.Country.DefaultLangAttrs != null))
                        this.avleContactCountry.Text = address.Country.DefaultLangAttrs.Name;
                    else
                        this.avleContactCountry.Text = null;
                    this.avleContactState.Text = address.State;
                    this.avleContactEmail.Text = address.Email;
                    this.avleContactPhone.Text = address.Phone;
                    this.avleContactFax.Text = address.Fax;

                    // The second street line is shown only when the address has one, and the panel
                    // moves below it. With the designer positions the panel goes to 162 + 20 + 1 =
                    // 183 when the line is shown, and back to 162 when it is hidden.
                    if (!string.IsNullOrEmpty(address.Street2))
                    {
                        this.avleContactStreet2.Visible = true;
                        this.avleContactStreet2.Text = address.Street2;
                        panel1.Top = avleContactStreet2.Bottom + 1;
                    }
                    else
                    {
                        this.avleContactStreet2.Visible = false;                        
                        panel1.Top = avleContactStreet2.Top;
                    }
                    // Recomputed from wherever the panel landed, e.g. 183 + 157 = 340 with a
                    // second street line.
                    this.MinHeight = panel1.Bottom;
                }
            }
            finally
            {
                this.ResumeLayout();
                this.PerformLayout();
                this.isDataChangedEventEnable = true;
            }
        }

        /// <summary>
        /// Both gates are checked before the handler copy: nothing is raised during a SetAddress
        /// fill or while ReadOnly is true. The handler is read into a local first, so a subscriber
        /// removed between the null test and the call cannot cause a null invocation.
        /// </summary>
        protected void OnDataChanged(EventArgs e)
        {
            if (!isDataChangedEventEnable)
                return;

            if (ReadOnly == true)
                return;

            EventHandler<EventArgs> handler = DataChanged;
            if (handler != null)
                handler(this, e);
        }

        #region compact expand
                        
        /// <summary>
        /// Lays out the upper fields first, then positions the panel from the last upper row. The
        /// panel's children are laid out from 0 or 15 because their Top values are relative to the
        /// panel. Each expanded step undoes the matching compact shift (25, 16, 10, 8, 12 and 4
        /// pixels), so the two branches must stay exact mirrors.
        /// </summary>
        private void setCompact(bool value)
        {
            // The tooltip is looked up lazily on the first switch, when the control is likely
            // parented; if none is found, compact labels get no tooltip and the lookup is retried
            // on the next switch.
            if (this._toolTip == null)
                this._toolTip = findToolTipControl(this);

            if (value == true)
            {

                // Compact pass with the designer height of 20: company goes to top 0 and the tax
                // ID boxes to 22. The name row goes to 61, the street row to 83, and Cp returns
                // 105 as the next free top.
                int top = 0;

                top = shrinkControl(avleContactCompanyName, top);
                shrinkControl(avleContactDic, top);
                shrinkControl(avleContactIc, top);

                // The name row keeps its top labels, since it is never passed through
                // setCompactTopAndLabel, so the row is stepped by the full 39 used for
                // top-labelled rows.
                top += 39;

                this.avleContactTitle.Top = top;
                this.avleContactFirstName.Top = top;
                this.avleContactSurname.Top = top;
                this.avleContactTitleAfter.Top = top;

                // These four edits share one row, so each moves by a different amount: title by
                // the full shift, first name by 16 and surname by 10, while the last title stays
                // put.
                this.avleContactSurname.Left += 10;
                this.avleContactFirstName.Left += 16;
                this.avleContactTitle.Left += DEF_COMPACT_SHIFT;
                this.avleContactTitle.Width -= 1;

                top = this.avleContactTitle.Bottom + 2;

                shrinkControl(avleContactStreet, top);
                // Co shifts only 10 because it sits in the middle of the street row. Cp is only
                // repositioned and relabelled, and then the widths are rebalanced below.
                shrinkControl(avleContactCo, top, 10);
                top = setCompactTopAndLabel(avleContactCp, top);

                this.avleContactCo.Width += 8;
                this.avleContactCp.Width -= 12;
                this.avleContactCp.Left += 12;

                // Street2 always follows the street row, even when hidden, so showing it later in
                // SetAddress finds it in place.
                this.avleContactStreet2.Top = top;

                // optional street 2
                if (avleContactStreet2.Visible == true)
                    top = this.avleContactStreet2.Bottom + 2;
                
                this.panel1.Top = top;

                // Panel children use panel coordinates, so the inner layout restarts at 0.
                top = 0;
                shrinkControl(avleContactCity, top);
                top = setCompactTopAndLabel(avleContactZip, top);
                shrinkControl(avleContactCountry, top);
                this.avleContactCountry.Width = this.avleContactCountry.Width + 4;
                this.btnContactCountry.Top = top;
                top = setCompactTopAndLabel(avleContactState, top);
                top = shrinkControl(avleContactEmail, top);
                shrinkControl(avleContactPhone, top);
                // The value returned after the fax row, i.e. its bottom plus 2, becomes the panel
                // height, so the panel ends just below its last edit.
                int h = setCompactTopAndLabel(avleContactFax, top);
                this.panel1.Height = h;

                h = panel1.Bottom;
                // correct bottom by street 2 as optional street 2 is not part of compact panel
                if (avleContactStreet2.Visible == false) h += this.avleContactStreet2.Height + 2;  
                this.MinHeight = h;
            }
            else

            {
                // Expanded pass with 39-pixel rows: company at 19, tax IDs at 58, names at 97,
                // street row at 136, and Street2 at 175.
                int top = 19;

                top = expandControl(avleContactCompanyName, top);
                expandControl(avleContactDic, top);
                top = expandControl(avleContactIc, top);

                this.avleContactTitle.Top = top;
                this.avleContactFirstName.Top = top;
                this.avleContactSurname.Top = top;
                this.avleContactTitleAfter.Top = top;

                this.avleContactSurname.Left -= 10;
                this.avleContactFirstName.Left -= 16;
                this.avleContactTitle.Left -= DEF_COMPACT_SHIFT;
                this.avleContactTitle.Width += 1;

                // Unlike the compact branch, the name row's top was already the value returned for
                // the IČO edit, so this single step moves on to the street row.
                top += 39;

                expandControl(avleContactStreet, top);
                expandControl(avleContactCo, top, 10);
                top = setExpandedTopAndLabel(avleContactCp, top);

                this.avleContactCo.Width -= 8;
                this.avleContactCp.Width += 12;
                this.avleContactCp.Left -= 12;

                this.avleContactStreet2.Top = top; // if visible correct position
                // The panel starts 26 below the street row, at 162 with designer values, or 26
                // below Street2, at 201, when that line is visible.
                top = this.avleContactStreet.Top + 26;
                if (avleContactStreet2.Visible == true)
                    top = this.avleContactStreet2.Top + 26;

                this.panel1.Top = top;

                // Inside the panel: city and zip at 15, country and the state edit at 54, mail at
                // 93, phone and fax at 132. The returned 171 becomes the panel height.
                top = 15;
                expandControl(avleContactCity, top);
                top = setExpandedTopAndLabel(avleContactZip, top);
                expandControl(avleContactCountry, top);
                this.avleContactCountry.Width = this.avleContactCountry.Width - 4;
                this.btnContactCountry.Top = top;
                top = setExpandedTopAndLabel(avleContactState, top);
                top = expandControl(avleContactEmail, top);
                expandControl(avleContactPhone, top);
                int h = setExpandedTopAndLabel(avleContactFax, top);
                this.panel1.Height = h;

                h = panel1.Bottom;
                // As in compact mode, a hidden Street2 still reserves its height plus 2 pixels (22
                // with the designer size) so that showing it later does not outgrow MinHeight.
                if (avleContactStreet2.Visible == false) h += this.avleContactStreet2.Height + 2;
                this.MinHeight = h;
            }
                       
        }

        /// <summary>
        /// Moves the label to the left of the box and swaps it for the short compact text. The
        /// tooltip is set first, so it keeps the full label the user no longer sees.
        /// </summary>
        private int setCompactTopAndLabel(AVLabeledEdit ctrl, int top)
        {
            ctrl.Top = top;
            ctrl.LabelPosition = LabelPosition.Left;
            ctrl.LabelSpacing = 0;
            if (this._toolTip != null)
                this._toolTip.SetToolTip(ctrl, ctrl.LabelText);            

            // The text key is the control name plus ".compact"; with no language manager getText
            // yields null and the label becomes empty. In the designer the current label is kept
            // instead.
            string txt = getText(ctrl.Name + ".compact");
            if (this.DesignMode == true)
                txt = ctrl.LabelText;
            ctrl.LabelText = txt;

            // Returns the top for the next row, 2 pixels below this box.
            return ctrl.Bottom + 2;
        }

        /// <summary>
        /// Restores the label above the box with the text keyed by the control name plus
        /// ".expanded". Here the tooltip is set after the swap, so it mirrors the visible label.
        /// </summary>
        private int setExpandedTopAndLabel(AVLabeledEdit ctrl, int top)
        {
            ctrl.Top = top;
            ctrl.LabelPosition = LabelPosition.Top;
            ctrl.LabelSpacing = 0;

            string txt = getText(ctrl.Name + ".expanded");

            ctrl.LabelText = txt;
            if (this._toolTip != null)
                this._toolTip.SetToolTip(ctrl, ctrl.LabelText);            

            // Returns a fixed 39-pixel step rather than the box bottom, leaving room for the label
            // drawn above the next row.
            return top + 39;
        }

        private int shrinkControl(AVLabeledEdit ctrl, int top)
        {
            const int shift = DEF_COMPACT_SHIFT;
            return shrinkControl(ctrl, top, shift);
        }

        /// <summary>
        /// Moves the box right and narrows it by the same amount, so its right edge stays where it
        /// was.
        /// </summary>
        private int shrinkControl(AVLabeledEdit ctrl, int top, int shift)
        {
            ctrl.Left = ctrl.Left + shift;
            ctrl.Width = ctrl.Width - shift;
            this.setCompactTopAndLabel(ctrl, top);

            return ctrl.Bottom + 2;
        }

        private int expandControl(AVLabeledEdit ctrl, int top)
        {
            const int shift = DEF_COMPACT_SHIFT;
            return expandControl(ctrl, top, shift);
        }

        /// <summary>
        /// Inverse of shrinkControl: moves left and widens by the shift, keeping the right edge
        /// fixed, then applies the expanded label and position.
        /// </summary>
        private int expandControl(AVLabeledEdit ctrl, int top, int shift)
        {
            ctrl.Left = ctrl.Left - shift;
            ctrl.Width = ctrl.Width + shift;
            
            return this.setExpandedTopAndLabel(ctrl, top);
        }
        
        /// <summary>
        /// Looks up a control-specific string by key; returns null when the infrastructure or its
        /// language manager is absent, for example in the designer.
        /// </summary>
        private string getText(string key)
        {
            if ((InstanceInfo.Infrastructure != null) && (InstanceInfo.Infrastructure.LanguageManager != null))
                return InstanceInfo.Infrastructure.LanguageManager.GetString(this, key);
            else
                return null;
        }

        #endregion

        /// <summary>
        /// Replaces the designer labels of fourteen edits with localized texts by string id; mail,
        /// phone, fax and the second street line keep their designer labels. Without a language
        /// manager nothing changes. Any LabelText already set on these edits, including compact
        /// labels, is overwritten.
        /// </summary>
        private void OrderAddressEditControl_Load(object sender, EventArgs e)
        {
            if ((InstanceInfo.Infrastructure == null) || (InstanceInfo.Infrastructure.LanguageManager == null))
                return;

            avleContactCompanyName.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1382);
            avleContactIc.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(2573);
            avleContactDic.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(2574);
            avleContactTitle.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1383);
            avleContactFirstName.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1384);
            avleContactSurname.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1385);
            avleContactTitleAfter.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1386);
            avleContactStreet.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1387);
            avleContactCo.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1388);
            avleContactCp.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1389);
            avleContactCity.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1390);
            avleContactZip.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1391);
            avleContactCountry.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1392);
            avleContactState.LabelText = InstanceInfo.Infrastructure.LanguageManager.GetString(1393);
        }

        private void btnContactCountry_Click(object sender, EventArgs e)
        {            
            // Opens the country codebook for selection; only a single selected country is applied,
            // and only when an address is bound.
            List<BaseBusinessObject> objs = CodebookHelper.ShowCodebookForSelection(false, new CountriesCodebook(), InstanceInfo.Infrastructure, InstanceInfo.Invoker);
            if ((objs.Count == 1) && (this.editAddress != null))
            {
                // The country is stored on the address here, because the country box is read-only
                // and its TextChanged handler only raises DataChanged. The box then shows the
                // selected country's TextID, while SetAddress shows the default-language name.
                this.editAddress.Country = (Country)objs[0];
                this.avleContactCountry.Text = this.editAddress.Country.ISObject.TextID;
            }
        }
             
        /// <summary>
        /// Every field handler follows the same pattern: copy the box's current text into the
        /// matching address property, then raise DataChanged. Edits made while no address is bound
        /// are dropped.
        /// </summary>
        private void avleContactCompanyName_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.FirmName = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactIc_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.CompanyID = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactDic_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.TaxID = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactTitle_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.PreAcademic = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactFirstName_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.FirstName = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactSurname_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.Surname = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactTitleAfter_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.PostAcademic = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactStreet_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.Street = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactCo_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.StreetNo = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactCp_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.StreetNo2 = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactCity_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.City = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactZip_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.ZipCode = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactState_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.State = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Only signals a change: the country itself is written by the selection button, not from
        /// this box's text.
        /// </summary>
        private void avleContactCountry_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)            
                this.OnDataChanged(new EventArgs());            
        }

        private void avleContactEmail_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.Email = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactPhone_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.Phone = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }

        private void avleContactFax_TextChanged(object sender, EventArgs e)
        {
            if (this.editAddress != null)
            {
                this.editAddress.Fax = ((TextBox)sender).Text;
                this.OnDataChanged(new EventArgs());
            }
        }


        private Boolean _readonly;
        /// <summary>
        /// The setter always pushes the value to the controls, even when it is unchanged. While
        /// true, OnDataChanged raises nothing.
        /// </summary>
        public Boolean ReadOnly
        {
            get { return this._readonly; }
            set
            {                
                this._readonly = value;
                setReadOnly(value);
            }
        }

        /// <summary>
        /// The country box is not listed because the designer already makes it read-only; hiding
        /// the selection button is what locks the country.
        /// </summary>
        private void setReadOnly(Boolean value)
        {
            this.avleContactCompanyName.ReadOnly = value;            
            this.avleContactCo.ReadOnly = value;
            this.avleContactCp.ReadOnly = value;
            this.avleContactDic.ReadOnly = value;
            this.avleContactIc.ReadOnly = value;
            this.avleContactStreet.ReadOnly = value;
            this.avleContactStreet2.ReadOnly = value;
            this.avleContactTitle.ReadOnly = value;
            this.avleContactTitleAfter.ReadOnly = value;
            this.avleContactSurname.ReadOnly = value;
            this.avleContactFirstName.ReadOnly = value;
            this.avleContactPhone.ReadOnly = value;
            this.avleContactEmail.ReadOnly = value;
            this.avleContactCity.ReadOnly = value;
            this.avleContactZip.ReadOnly = value;
            this.avleContactState.ReadOnly = value;

            this.btnContactCountry.Visible = !value;
            
            this.avleContactFax.ReadOnly = value;
        }
        
        #region tooltip

        /// <summary>
        /// Searches for the first non-null ToolTip the control exposes. The search goes through
        /// public instance properties, then non-public fields declared on the control's own type,
        /// then those declared one level up unless the type is UserControl, Form or object. If none
        /// holds a value, it repeats on each parent up the chain and returns null at the top. The
        /// _toolTip field of this control is still null on the first call, so it is skipped and the
        /// search continues upward.
        /// </summary>
        private static ToolTip findToolTipControl(Control control)
        {
            Type ctrl = control.GetType();

            PropertyInfo[] pis = ctrl.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo pi in pis)
            {
                if (isTypeOf(pi.PropertyType, typeof(ToolTip)) == true)
                {
                    object o = pi.GetValue(control, null);
                    if (o != null)
                        return (o as ToolTip);
                }
            }

            FieldInfo[] fis = ctrl.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            foreach (FieldInfo fi in fis)
            {
                if (isTypeOf(fi.FieldType, typeof(ToolTip)) == true)
                {
                    object o = fi.GetValue(control);
                    if (o != null)
                        return (o as ToolTip);
                }
            }

            // not found in self fields check base fields at once 
            if ((ctrl == typeof(UserControl)) || (ctrl == typeof(Form)) || (ctrl == typeof(object)))
            { }
            else
            {
                fis = ctrl.BaseType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                foreach (FieldInfo fi in fis)
                {
                    if (isTypeOf(fi.FieldType, typeof(ToolTip)) == true)
                    {
                        object o = fi.GetValue(control);
                        if (o != null)
                            return (o as ToolTip);
                    }
                }
            }

            if (control.Parent != null)
                return findToolTipControl(control.Parent);
            else
                return null;

        }

        /// <summary>
        /// Walks the BaseType chain of child until it reaches parent (true) or runs past object,
        /// whose base is null (false). ToolTip subclasses therefore also match.
        /// </summary>
        private static Boolean isTypeOf(Type child, Type parent)
        {
            if (child == parent)
                return true;

            if (child == null)
                return false;

            return isTypeOf(child.BaseType, parent);
        }

        #endregion        
    }
}
