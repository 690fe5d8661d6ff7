/*
 * Edits one existing delivering parcel inside a host master edit form. IndexChanged loads the
 * parcel into the controls through UpdateGUIData while an event-lock counter is raised, so those
 * assignments do not count as user edits. Later edits go through DataChanged, which sets
 * dataChanged and notifies the host. UpdateObject copies the controls back into the parcel and
 * saves it. showStatus fills the warning panel from the parcel's registration and error state and
 * highlights the fields that errors name. Service types come from a module factory chosen by the
 * carrier, and a plug-in options control is placed on the service-type tab. Infrastructure,
 * MasterEditForm and ActualItem must be set before IndexChanged or UpdateObject is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.BusinessLayer.ParcelServices;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.DesignerInfrastructure.Controls;
using Quaretix.InShop.LanguageManager;
using Quaretix.InShop.Misc;
using Quaretix.InShop.Misc.Exceptions;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.GUI.Dialogs;

namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    public partial class DeliveringParcelCodebookEdit : UserControl, IMasterEditControl
    {
        #region Fields

        /// <summary>
        /// True once the user has changed something since the last load or save. It is read through
        /// IsDataChanged and decides whether UpdateObject asks for confirmation.
        /// </summary>
        private bool dataChanged = false;
        /// <summary>
        /// Nesting counter rather than a flag, so nested lockEvents/unlockEvents pairs work. Events
        /// count as locked while it is above zero.
        /// </summary>
        private int _eventsLock = 0;

        private DesignerInfrastructure infrastructure;
        private InterModuleMethodInvoker invoker;
        private EditorModes editorMode;
        private IMasterEditForm masterEditForm;

        /// <summary>
        /// Controls that setEnabledFields toggles when the parcel's set is closed. A new editable
        /// control must be added in fillEditableFields or it stays editable for closed sets.
        /// </summary>
        private List<Control> _editableFields = new List<Control>();
        /// <summary>
        /// Set by UpdateGUIData when the parcel's set is closed. While true, DataChanged ignores
        /// edits and UpdateObject returns true without saving.
        /// </summary>
        private bool _readOnly = false;

        private BaseBusinessObject actualItem;
        /// <summary>
        /// Plug-in options control currently hosted on the service-type tab. UpdateGUIData replaces
        /// it on every load.
        /// </summary>
        private IOptionsEditControl _optionsControl = null;

        /// <summary>
        /// Code of the carrier whose service types are in cbServiceType, so fillServiceTypes can
        /// skip reloading for the same carrier.
        /// </summary>
        private string _carrierOfServiceTypes = string.Empty;

        #endregion Fields

        #region Lock

        /// <summary>
        /// Locks events for ItemsChanged and DateChanged
        /// </summary>
        private void lockEvents()
        {
            // Each call must be matched by one unlockEvents, normally in a finally block as in
            // UpdateGUIData.
            _eventsLock ++;
        }

        /// <summary>
        /// UnLocks events for ItemsChanged and DateChanged
        /// </summary>
        private void unlockEvents()
        {
            // Guarded so an extra unlock cannot push the counter below zero and leave events
            // locked after the next lock/unlock pair.
            if (_eventsLock > 0)
                _eventsLock--;
        }

        /// <summary>
        /// Check, if events are locked ...
        /// </summary>
        /// <returns>true/false</returns>
        private bool isEventsLocked()
        {
            return _eventsLock > 0;
        }

        #endregion Lock


        public DeliveringParcelCodebookEdit()
        {
            try
            {
                // create controls
                InitializeComponent();
                // register delivering parcels events
                InstanceInfo.OnDeliveringParcelUpdated += new EventHandler<DeliveringParcelEventArgs>(HandleDeliveringParcelUpdated);
                // Subscribes to parcel events raised through InstanceInfo. Dispose removes both
                // handlers.
                InstanceInfo.OnDeliveringParcelStateUpdated += new EventHandler(HandleDeliveringParcelStateUpdated);
                // Run after InitializeComponent, because the list stores the control instances
                // that it creates.
                fillEditableFields();
            }
            catch (Exception x)
            {
                ProtocolSender.Instance.LogException(x, infrastructure);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // unregister delivering parcels events
                InstanceInfo.OnDeliveringParcelUpdated -= new EventHandler<DeliveringParcelEventArgs>(HandleDeliveringParcelUpdated);
                // Removing with a new delegate works because delegates compare equal by target and
                // method. Without this, InstanceInfo would keep a reference to the disposed
                // control and keep calling it.
                InstanceInfo.OnDeliveringParcelStateUpdated -= new EventHandler(HandleDeliveringParcelStateUpdated);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void fillEditableFields()
        {
            _editableFields.Add(leReceiverFirm);
            _editableFields.Add(leReceiverName);
            _editableFields.Add(leReceiverStreet);
            _editableFields.Add(leReceiverCity);
            _editableFields.Add(leReceiverZipCode);
            _editableFields.Add(leReceiverCountry);
            _editableFields.Add(leReceiverPhone);
            _editableFields.Add(leReceiverEmail);
            _editableFields.Add(tbRemark);
            _editableFields.Add(cbServiceType);
            _editableFields.Add(numWeight);
            _editableFields.Add(numLength);
            _editableFields.Add(numWidth);
            _editableFields.Add(numHeight);
            _editableFields.Add(chkCOD);
            _editableFields.Add(chkFragile);
            _editableFields.Add(chkOversized);
            _editableFields.Add(chkInsure);
            _editableFields.Add(cePrice);
            _editableFields.Add(ceCODPrice);
            _editableFields.Add(leVarSymbol);
        }

        #region IMasterEditControl member functions and properties

        /// <summary>
        /// Entry point for all user edits. It does nothing while loading (events locked), for
        /// closed sets (_readOnly), or before a host form is attached, so dataChanged stays false
        /// in those cases.
        /// </summary>
        public void DataChanged()
        {
            if (!isEventsLocked() && !_readOnly)
            {
                if (masterEditForm != null)
                {
                    dataChanged = true;
                    masterEditForm.DataChanged();
                }
            }
        }

        public void MasterFormClosing()
        {
        }

        void IMasterEditControl.BeforeMasterFormClosing()
        {
        }

        public string CurrentWindowText
        {
            get
            {
                // Example: in Insert mode the "WindowText.Add" text is used. If the parcel name
                // field is not blank, the host's TaskBarTextFormat receives the name as {0} and
                // that text as {1}.
                string windowText = editorMode == EditorModes.Insert ? getText("WindowText.Add") : getText("WindowText.Edit");
                if (leParcelName.Text.Trim() != string.Empty)
                    windowText = string.Format(masterEditForm.TaskBarTextFormat, leParcelName.Text, windowText);
                return windowText;
            }
        }

        public void UpdateGUI()
        {
            infrastructure.LanguageManager.LocalizeControl(this);
        }

        private void TextBoxTextChanged(object sender, EventArgs e)
        {
            if (!isEventsLocked())
            {
                DataChanged();
            }
        }

        /// <summary>
        /// Trims only when focus leaves, because trimming on TextChanged would move the caret and
        /// drop spaces as they are typed.
        /// </summary>
        private void TextBoxLeave(object sender, EventArgs e)
        {
            if (actualItem == null)
                return;
            // trim string - not on textChanged!!
            ((TextBox)sender).Text = ((TextBox)sender).Text.Trim();
        }

        public DesignerInfrastructure Infrastructure
        {
            get { return infrastructure; }
            set { infrastructure = value; }
        }

        public InterModuleMethodInvoker Invoker
        {
            get { return invoker; }
            set { invoker = value; }
        }

        /// <summary>
        /// Reloads the controls for the newly selected item and clears dataChanged, so a fresh load
        /// never counts as an unsaved change. With no item, the controls keep their old values.
        /// </summary>
        public void IndexChanged()
        {
            if (actualItem == null)
                return;
            UpdateGUIData();
            dataChanged = false;
        }

        public void ActiveLanguageChanged()
        {
        }

        // registered event from delivering parcel
        private void HandleDeliveringParcelUpdated(object sender, DeliveringParcelEventArgs e)
        {
        }

        // registered event from delivering parcel
        private void HandleDeliveringParcelStateUpdated(object sender, EventArgs e)
        {
            // When the parcel is no longer available after a state change, the host is closed if
            // it is a Form. Otherwise only the status panel and field highlighting are refreshed.
            if (CurrentDeliveringParcel == null)
            {
                if (masterEditForm is Form)
                    ((Form)masterEditForm).Close();
            }
            else
                showStatus(CurrentDeliveringParcel);
        }

        #endregion IMasterEditControl member functions and properties


        /// <summary>
        /// Sets control's values according to actual item
        /// </summary>
        private void UpdateGUIData()
        {
            if (actualItem != null)
            {
                // All control assignments below would fire change handlers. The lock keeps them
                // from calling DataChanged.
                lockEvents();
                try
                {
                    DeliveringParcel p = CurrentDeliveringParcel;
                    // Reloads the parcel before it is shown, so the form reflects stored state
                    // rather than values changed earlier.
                    p.Refresh();

                    leGuid.Text = p.Guid;
                    leGuid.ReadOnly = true;

                    // Example: name "Smith", city "Brno" and a delivery method "Courier" give
                    // "Smith, Brno; Courier". The method part is added only when the order, its
                    // selected method and the method object all exist.
                    leParcelName.Text = p.Name + ", " + p.City;
                    if (p.Order != null && p.Order.SelectedDeliveryMethod != null && p.Order.SelectedDeliveryMethod.DeliveryMethod != null)
                    {
                        leParcelName.Text += "; " + p.Order.SelectedDeliveryMethod.DeliveryMethod.Name;
                    }
                    leParcelName.ReadOnly = true;

                    lblParcelOrderNumber.Text = getParcerOrderNumber(p);

                    if (p.Order != null) leOrderDocumentNumber.Text = p.Order.DocumentNumber; else leOrderDocumentNumber.Text = getText("errOrderMissing");

                    leReturnedID1.Text = p.ReturnedID1;
                    leReturnedID2.Text = p.ReturnedID2;

                    leReceiverFirm.Text = p.Firm;
                    leReceiverName.Text = p.Name;
                    leReceiverStreet.Text = p.Street;
                    leReceiverCity.Text = p.City;
                    leReceiverZipCode.Text = p.ZipCode;
                    leReceiverCountry.Text = p.Country;
                    leReceiverEmail.Text = p.Email;
                    leReceiverPhone.Text = p.Phone;

                    // Negative stored values are shown as 0, so the up-down controls always
                    // receive a non-negative value. The same applies to the three dimensions
                    // below.
                    if (p.Weight >= 0)
                        numWeight.Value = Convert.ToDecimal(p.Weight);
                    else 
                        numWeight.Value = 0;

                    if (p.Length >= 0)
                        numLength.Value = Convert.ToDecimal(p.Length);
                    else
                        numLength.Value = 0;

                    if (p.Width >= 0)
                        numWidth.Value = Convert.ToDecimal(p.Width);
                    else
                        numWidth.Value = 0;

                    if (p.Height >= 0)
                        numHeight.Value = Convert.ToDecimal(p.Height);
                    else
                        numHeight.Value = 0;

                    cePrice.Value = p.Price;

                    // A COD price above zero is what marks the parcel as cash on delivery. Setting
                    // Checked also runs chkCOD_CheckedChanged, whose enabling logic is not blocked
                    // by the lock.
                    if (p.CODPrice > 0)
                    {
                        chkCOD.Checked = true;
                        ceCODPrice.Value = p.CODPrice;
                    }
                    else
                    {
                        chkCOD.Checked = false;
                        ceCODPrice.Value = 0;
                    }

                    leVarSymbol.Text = p.VarSymbol;
                    chkFragile.Checked = p.Fragile;
                    chkOversized.Checked = p.Oversized;

                    tbRemark.Text = p.Remark;

                    // Hidden by default and shown only when the carrier supports insurance.
                    // UpdateObject writes Insurance back only while the box is visible.
                    chkInsure.Visible = false;
                    if (p.Carrier != null)
                    {
                        if (p.Carrier.IsInsuranceSupported())
                        {
                            chkInsure.Visible = true;
                            chkInsure.Checked = p.Insurance;
                        }
                    }

                    showStatus(p);

                    // The list must be filled before the index is looked up. An unknown or missing
                    // service type gives index -1, which leaves nothing selected.
                    fillServiceTypes(p.Carrier);
                    cbServiceType.SelectedIndex = findServiceTypeIndex(p.ServiceType);

                    _readOnly = false;
                    // A closed parcel set makes the whole editor read-only. The flag is reset
                    // first, so reopening a set or switching parcels re-enables the fields.
                    if (p.DeliveringParcelSet.IsClosed)
                    {
                        _readOnly = true;
                        setEnabledFields(false);
                    }
                    else
                        setEnabledFields(true);


                    // The previous options control is unhooked, removed and disposed before a new
                    // one is created. Otherwise controls would pile up on the tab, and old
                    // handlers would write into the wrong parcel.
                    if (_optionsControl != null)
                    {
                        _optionsControl.OnDataChanged -= _optionsControl_OnDataChanged;
                        Control ctrl = _optionsControl as Control;
                        if (ctrl != null)
                        {
                            tpServiceType.Controls.Remove(ctrl);
                            ctrl.Dispose();
                        }
                    }
                    // load new controls
                    string factoryName = "balikobot_parceloptions"; // interface: IOptionsEditControl 
                    // The options control comes from a fixed factory name through the global
                    // infrastructure. If there is no factory or no control, the tab shows only the
                    // service-type list.
                    IEditingControlFactory<IOptionsEditControl> optionsFactory = InstanceInfo.Infrastructure.ModuleManager.GetEditingControlFactory<IOptionsEditControl>(factoryName);
                    if (optionsFactory != null)
                    {
                        _optionsControl = optionsFactory.GetControl(p, InstanceInfo.Infrastructure);
                        if (_optionsControl != null)
                        {
                            Control ctrl = _optionsControl as Control;
                            if (ctrl != null)
                            {
                                ctrl.Parent = tpServiceType;
                                // Placed 10 pixels below the combo box at the tab's left edge.
                                ctrl.Top = cbServiceType.Bottom + 10;
                                ctrl.Left = 0;
                            }
                            // Options are assigned before the change handler is attached. Together
                            // with the lock, this keeps the initial load from marking data as
                            // changed.
                            _optionsControl.Options = p.OptionsAsDict;
                            _optionsControl.OnDataChanged += _optionsControl_OnDataChanged;

                        }
                    }

                }
                finally
                {
                    // Runs even when loading throws, so a failure cannot leave every later change
                    // handler silenced.
                    unlockEvents();
                }
            }
        }

        private int findServiceTypeIndex(string serviceType)
        {
            // Linear search that returns the first item whose Code equals serviceType exactly
            // (ordinal, case-sensitive). It returns -1 when there is no match or the item is not
            // an ICodeNameDescription.
            for (int i = 0; i < cbServiceType.Items.Count; i++)
            {
                var ci = cbServiceType.Items[i] as ICodeNameDescription;
                if (ci != null && ci.Code == serviceType)
                    return i;
            }
            return -1;
        }

        private void fillServiceTypes(ParcelServiceCarrier carrier)
        {
            // Skips reloading when the same carrier's types are already loaded, so the user's
            // combo box contents survive reloads of parcels that share a carrier. A null carrier
            // leaves the current list untouched.
            if (carrier == null || _carrierOfServiceTypes == carrier.Code)
                return;
            // The factory is looked up by the lower-cased code of the carrier's parcel service,
            // and the list is requested under the "servicetypes" key.
            string factoryName = (carrier.ParcelService.Code).ToLower();
            var factory = infrastructure.ModuleManager.GetEditingControlFactory<IListProvider<ICodeNameDescription>>(factoryName);
            if (factory != null)
            {
                // create control to get the types
                var ctrl = factory.GetControl(carrier, InstanceInfo.Infrastructure);
                if (ctrl != null)
                {
                    IEnumerable<ICodeNameDescription> list = ctrl.GetList("servicetypes", carrier.Code, carrier, InstanceInfo.Infrastructure);
                    // BeginUpdate/EndUpdate stop the combo box from redrawing after each Add. The
                    // finally block makes sure drawing resumes even if enumerating the list
                    // throws.
                    cbServiceType.BeginUpdate();
                    try
                    {
                        cbServiceType.Items.Clear();
                        if (list != null)
                        {
                            foreach (var item in list)
                            {
                                cbServiceType.Items.Add(item);
                            }
                        }
                        // The cache is updated even when the list was null, so an empty result is
                        // not requested again for the same carrier.
                        _carrierOfServiceTypes = carrier.Code;

                    }
                    finally
                    {
                        cbServiceType.EndUpdate();
                    }
                }
            }
        }

        private void _optionsControl_OnDataChanged(object sender, EventArgs e)
        {
            if (!isEventsLocked() && _optionsControl != null)
            {
                DeliveringParcel p = CurrentDeliveringParcel;
                // Unlike most fields, options go into the parcel immediately rather than in
                // UpdateObject. The parcel changes even if the user later declines to save.
                p.OptionsAsDict = _optionsControl.Options;
                DataChanged();
            }
        }

        private void setEnabledFields(bool value)
        {
            foreach (Control ctrl in _editableFields)
            {
                // Controls that are TextBox instances become read-only with greyed text, so their
                // content can still be selected and copied. All other controls are simply
                // disabled.
                if (ctrl is TextBox)
                {
                    (ctrl as TextBox).ReadOnly = !value;
                    if (value)
                        ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
                    else
                        ctrl.ForeColor = System.Drawing.SystemColors.GrayText; 
                }
                else
                    ctrl.Enabled = value;
            }
        }

        private void showStatus(DeliveringParcel parcel)
        {
            // Clears earlier messages and highlights first, so each call shows only the current
            // state.
            warningPanel1.ClearAll();
            resetFieldsColor();
            string statusInfo = string.Empty;
            string statusWarning = string.Empty;
            string statusReady = string.Empty;
            string statusError = string.Empty;

            // Precedence is cancelled, then closed, then registered, then not registered. Only the
            // first matching branch sets any text.
            if (parcel.DeliveringParcelSet.IsCancelled)
            {
                statusInfo = getStatusText("IsCancelled");
                
            }
            else if (parcel.DeliveringParcelSet.IsClosed)
            {
                statusInfo = getStatusText("IsClosed");
            }
            else
                if (parcel.RegisteredInService)
                {
                    if (parcel.IsEditedByUser)
                    {
                        statusInfo = getStatusText("RegisteredAndChanged");
                    }
                    else
                        statusInfo = getStatusText("Registered");
                    // A registered parcel with an outdated printed label gets the status text plus
                    // a red line. The result goes to statusReady, which is shown as a plain
                    // warning.
                    if (parcel.IsInvalidPrintedLabel())
                    {
                        // show warning
                        statusReady = statusInfo;
                        statusReady += "\n";
                        statusReady += string.Format("<font color=\"red\">{0}</font>", getStatusText("PrintedLabelIsOld"));

                    }

                }
                else
                {
                    statusWarning = getStatusText("NotRegistered");
                    // A negative Status marks a failed request. The whole warning text becomes an
                    // error, and the error list also drives field highlighting. A non-negative
                    // status only shows the not-registered warning.
                    if (parcel.Status < 0)
                    {
                        // message for invalid pieces
                        if (parcel.Status == DeliveringParcel.StatusErrorIncorrectPieces)
                        {
                            statusWarning += "\n";
                            statusWarning += getText("ParcelError.ErrorInData");
                        }
                        // Names the failed action from the "ParcelAction." text for LastRequest,
                        // falling back to the raw request name when no text exists. Without a last
                        // request, a generic error line is used.
                        if(!string.IsNullOrEmpty(parcel.LastRequest))
                            statusWarning += "\n" + string.Format(getText("ParcelErrorOnAction"),getText("ParcelAction." + parcel.LastRequest,parcel.LastRequest));
                        else
                            statusWarning += "\n" + getText("ParcelError");
                        if (parcel.Errors != null)
                        {
                            string s = getParcelErrorMessage(parcel.Errors);
                            statusWarning += "\n" + s;
                            markInvalidFields(parcel.Errors);
                        }
                        statusError = statusWarning;
                    }
                }

            // Exactly one message is shown, chosen by severity: error over strong warning over
            // warning over info.
            if (!string.IsNullOrEmpty(statusError))
                warningPanel1.AddError(statusError);
            else if (!string.IsNullOrEmpty(statusWarning))
                warningPanel1.AddStrongWarning(statusWarning);
            else if (!string.IsNullOrEmpty(statusReady))
                warningPanel1.AddWarning(statusReady);
            else
                warningPanel1.AddInfo(statusInfo);

            

        }

        /// <summary>
        /// Joins the non-empty messages of all parsed errors with newlines, skipping entries
        /// without a message. If parsing throws, the raw error string is shown instead.
        /// </summary>
        private string getParcelErrorMessage(string errors)
        {
            string msg = string.Empty;
            try
            {
                ParcelErrors ee = new ParcelErrors(errors);
                foreach (ParcelError error in ee)
                {
                    if (!string.IsNullOrEmpty(error.Message))
                    {
                        if (!string.IsNullOrEmpty(msg))
                            msg += "\n";
                        msg += error.Message;
                    }
                }
            }
            catch (Exception)
            {
                msg = errors.ToString();
            }
            return msg;
        }

        /// <summary>
        /// Highlights every field named by an error, but switches to the tab of the first
        /// highlighted field only. A parsing failure is swallowed, leaving any highlighting done so
        /// far.
        /// </summary>
        private void markInvalidFields(string errors)
        {
            try
            {
                bool selectTab = true;
                ParcelErrors ee = new ParcelErrors(errors);
                foreach (ParcelError error in ee)
                {
                    if (!string.IsNullOrEmpty(error.Attribute))
                    {
                        Control ctrl = markInvalidField(error.Attribute);
                        if (ctrl != null)
                        {
                            if (selectTab)
                            {
                                TabPage tp = findTabPage((Control)ctrl);
                                if (tp != null)
                                   tabControl1.SelectedTab = tp;
                            }
                            // Cleared only after a field was actually found, so errors for
                            // attributes with no matching control do not use up the tab switch.
                            selectTab = false;
                        }
                            
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Walks up the parent chain to the nearest TabPage. It returns null for controls outside
        /// the tab control, such as the identification group.
        /// </summary>
        private TabPage findTabPage(Control ctrl)
        {
            if (ctrl.Parent == null)
                return null;
            else if (ctrl.Parent is TabPage)
                return ctrl.Parent as TabPage;
            else
                return findTabPage(ctrl.Parent);
        }

        /// <summary>
        /// Maps an error attribute name, compared in lower case, to its field and colors that
        /// field's background. Unknown attributes return null and color nothing.
        /// </summary>
        private Control markInvalidField(string attribute)
        {
            Control ctrl = null;
            switch (attribute.ToLower())
            {
                case "rec_firm":
                    ctrl = (Control)leReceiverFirm;
                    break;
                case "rec_name":
                    ctrl = (Control)leReceiverName;
                    break;
                case "rec_street":
                    ctrl = (Control)leReceiverStreet;
                    break;
                case "rec_city":
                    ctrl = (Control)leReceiverCity;
                    break;
                case "rec_zip":
                    ctrl = (Control)leReceiverZipCode;
                    break;
                case "rec_country":
                    ctrl = (Control)leReceiverCountry;
                    break;
                case "rec_phone":
                    ctrl = (Control)leReceiverPhone;
                    break;
                case "rec_email":
                    ctrl = (Control)leReceiverEmail;
                    break;
                case "vs":
                    ctrl = (Control)leVarSymbol;
                    break;
            }
            if (ctrl != null)
            {
                ctrl.BackColor = Color.LightSalmon;
            }
            return ctrl;
        }

        /// <summary>
        /// Must cover the same nine fields that markInvalidField can color, or old highlights would
        /// survive a status refresh.
        /// </summary>
        private void resetFieldsColor()
        {
            var col = SystemColors.Window;
            ((Control)leReceiverFirm).BackColor = col;
            ((Control)leReceiverName).BackColor = col;
            ((Control)leReceiverStreet).BackColor = col;
            ((Control)leReceiverCity).BackColor = col;
            ((Control)leReceiverZipCode).BackColor = col;
            ((Control)leReceiverCountry).BackColor = col;
            ((Control)leReceiverPhone).BackColor = col;
            ((Control)leReceiverEmail).BackColor = col;
            ((Control)leVarSymbol).BackColor = col;
        }

        /// <summary>
        /// Prefixes the key with "ParcelStatus." so all status texts share one language-manager
        /// namespace.
        /// </summary>
        string getStatusText(string key)
        {
            return getText("ParcelStatus." + key);
        }

        /// <summary>
        /// vrati poradi zasilky k objednavce vcetne celkoveho poctu zasilek
        /// </summary>
        /// <returns></returns>
        private string getParcerOrderNumber(DeliveringParcel parcel)
        {
            // Defaults to 1 when the parcel has no order number. Examples: OrderNumber 2 with
            // Pieces 3 gives "2 / 3", and OrderNumber 0 with Pieces 0 gives "1".
            int orderNumber = 1;
            if (parcel.OrderNumber > 0)
                orderNumber = parcel.OrderNumber;
            if (parcel.Pieces > 0)
                return string.Format("{0} / {1}", orderNumber, parcel.Pieces);
            else
                return string.Format("{0}", orderNumber);
        }

        public BaseBusinessObject ActualItem
        {
            get
            {
                return actualItem;
            }
            set
            {
                actualItem = value;
            }
        }

        public Quaretix.InShop.BusinessLayer.BaseBusinessObject CreatedItem
        {
            get;
            private set;
        }

        // vraci true, pokud se podari zapsat data na disk
        public bool UpdateObject(bool showMessage, bool checkVersion)
        {
            // Closed sets report success without saving, so the host can close or move on
            // normally.
            if (_readOnly)
                return true;
            // potvrzeni ulozeni zmen
            if (showMessage && dataChanged)
            {
                // Answering No returns true without writing anything, and dataChanged stays set.
                if (StandardHTMLDialog.Show(infrastructure.LanguageManager.GetString(69), infrastructure.LanguageManager.GetString(68), MessageBoxButtons.YesNo, MessageBoxIcon.Question, infrastructure.LanguageManager) == DialogResult.No)
                    return true;
            }

            // setting values
            CurrentDeliveringParcel.Firm = leReceiverFirm.Text;
            CurrentDeliveringParcel.Name =  leReceiverName.Text;
            CurrentDeliveringParcel.Street = leReceiverStreet.Text;
            CurrentDeliveringParcel.City = leReceiverCity.Text;
            CurrentDeliveringParcel.ZipCode = leReceiverZipCode.Text;
            CurrentDeliveringParcel.Country = leReceiverCountry.Text;
            CurrentDeliveringParcel.Phone = leReceiverPhone.Text;
            CurrentDeliveringParcel.Email = leReceiverEmail.Text;

            CurrentDeliveringParcel.Price = cePrice.Value;
            // With COD unchecked, the stored COD price is forced to 0. Because UpdateGUIData reads
            // COD as CODPrice above zero, this keeps the checkbox and the price consistent.
            if (chkCOD.Checked)
                CurrentDeliveringParcel.CODPrice = ceCODPrice.Value;
            else
                CurrentDeliveringParcel.CODPrice = 0;

            CurrentDeliveringParcel.VarSymbol = leVarSymbol.Text.Trim();

            CurrentDeliveringParcel.Fragile = chkFragile.Checked;
            CurrentDeliveringParcel.Oversized = chkOversized.Checked;

            CurrentDeliveringParcel.Weight = (double)numWeight.Value;
            CurrentDeliveringParcel.Width = (double)numWidth.Value;
            CurrentDeliveringParcel.Length = (double)numLength.Value;
            CurrentDeliveringParcel.Height = (double)numHeight.Value;

            CurrentDeliveringParcel.Remark = tbRemark.Text;
            // Writes the service type only when an item is selected. With no selection, the stored
            // value is kept.
            if (cbServiceType.SelectedItem is ICodeNameDescription)
                CurrentDeliveringParcel.ServiceType = ((ICodeNameDescription)cbServiceType.SelectedItem).Code;

            // Only carriers that support insurance show the box. For others, the stored Insurance
            // value is kept rather than cleared.
            if (chkInsure.Visible)
            {
                CurrentDeliveringParcel.Insurance = chkInsure.Checked;
            }
            // save changed
            try
            {
                // dataChanged is cleared only after a successful save. Exceptions other than the
                // two caught below reach the caller.
                actualItem.Save(checkVersion);
                dataChanged = false;
                return true;
            }
            catch (EObjectOldVersion)
            {
                // add - ask for reprice
                if (StandardHTMLDialog.Show(infrastructure.LanguageManager.GetString(204), infrastructure.LanguageManager.GetString(205), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // reprice version
                    return UpdateObject(showMessage, false);
                }
                else
                    // refresh from db
                    masterEditForm.RefreshActualItem();
                // return while repricing
                return false;
            }
            catch (EDuplicatedExternalID)
            {
                // Returns false without any message for this failure.
                return false;
            }
        }

        public bool IsDataChanged
        {
            get 
            {
                return dataChanged;
            }
        }

        public UserControl ClientUserControl
        {
            get
            {
                return this;
            }
        }

        public EditorModes EditorMode
        {
            get
            {
                return editorMode;
            }
            set
            {
                editorMode = value;
            }
        }

        public IMasterEditForm MasterEditForm
        {
            get
            {
                return masterEditForm;
            }
            set 
            {
                masterEditForm = value;
            }
        }

        public DeliveringParcel CurrentDeliveringParcel
        {
            // Direct cast, so actualItem must be a DeliveringParcel or null. Null flows through as
            // null.
            get { return (DeliveringParcel)actualItem; }
        }

        public BaseBusinessObject CreateNewItem()
        {
            // This editor only edits existing parcels, so creating a new item is not supported.
            throw new NotSupportedException();
        }

        public void FocusDefaultControl()
        {
            leParcelName.Focus();
        }

        public void DefaultCurrencyChanged()
        {
        }

        public bool RefreshItemInCollection(int index, SortedCollection dataCollection)
        {
            // Refreshes the whole collection. The false result tells the caller the item at index
            // was not updated on its own.
            dataCollection.Refresh();
            return false;
        }

        public BaseBusinessObject OnActualItemChanging(BaseBusinessObject item)
        {
            return item;
        }

        #region Helper functions

        /// <summary>
        /// Geets string from language manager
        /// </summary>
        /// <param name="key">Key for language manager</param>
        /// <returns>language manager string</returns>
        private string getText(string key)
        {
            // Uses the key itself as the fallback text, so a missing translation shows the key.
            return getText(key, key);
        }

        /// <summary>
        /// Gets string from language manager
        /// </summary>
        /// <param name="key">Key for language manager</param>
        /// <param name="defText">Default text if string not founded</param>
        /// <returns>language manager string</returns>
        private string getText(string key, string defText)
        {
            // Returns defText when the infrastructure or language manager is not set, or when the
            // lookup gives null or empty. Texts are looked up in the context of this control.
            if (infrastructure != null && infrastructure.LanguageManager != null)
            {
                string s = infrastructure.LanguageManager.GetString(this, key);
                if (String.IsNullOrEmpty(s))
                    return defText;
                else
                    return s;
            }
            else
                return defText;
        }

        #endregion Helper functions

        private void tbRemark_TextChanged(object sender, EventArgs e)
        {
            if (isEventsLocked())
                return;
            // The remark is written into the parcel as soon as it is typed, in addition to being
            // copied again in UpdateObject.
            CurrentDeliveringParcel.Remark = tbRemark.Text;
            DataChanged();
        }

        private void numWeight_ValueChanged(object sender, EventArgs e)
        {
            if (isEventsLocked())
                return;
            DataChanged();
        }

        private void numLength_ValueChanged(object sender, EventArgs e)
        {
            if (isEventsLocked())
                return;
            DataChanged();
        }

        private void numWidth_ValueChanged(object sender, EventArgs e)
        {
            if (isEventsLocked())
                return;
            DataChanged();
        }

        private void numHeight_ValueChanged(object sender, EventArgs e)
        {
            if (isEventsLocked())
                return;
            DataChanged();
        }

        private void chkFragile_CheckedChanged(object sender, EventArgs e)
        {
            if (isEventsLocked())
                return;
            DataChanged();
        }

        private void chkOversized_CheckedChanged(object sender, EventArgs e)
        {
            if (isEventsLocked())
                return;
            DataChanged();
        }

        private void cePrice_TextChanged(object sender, EventArgs e)
        {
            if (isEventsLocked())
                return;
            DataChanged();
        }

        private void chkCOD_CheckedChanged(object sender, EventArgs e)
        {
            // The COD price and variable symbol are editable only for an open set with COD
            // checked. This runs even during locked loads, so the enabled state follows every
            // programmatic change.
            ceCODPrice.Enabled = !CurrentDeliveringParcel.DeliveringParcelSet.IsClosed && chkCOD.Checked;
            leVarSymbol.Enabled = !CurrentDeliveringParcel.DeliveringParcelSet.IsClosed && chkCOD.Checked;
            if (isEventsLocked())
                return;
            DataChanged();
        }

        private void cePrice_OnValueChanged(object sender, EventArgs e)
        {
            if (isEventsLocked())
                return;
            DataChanged();
        }

        private void cbServiceType_Format(object sender, ListControlConvertEventArgs e)
        {
            // Shows each service type by its Name rather than by the object's ToString.
            if (e.ListItem is ICodeNameDescription)
            {
                var ci = e.ListItem as ICodeNameDescription;
                e.Value = ci.Name;
            }
        }

        private void cbServiceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No lock check here because DataChanged does it. The SelectedIndex assignment during
            // UpdateGUIData is therefore not counted as an edit.
            DataChanged();
        }


    }
}
