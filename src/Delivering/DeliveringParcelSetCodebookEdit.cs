/*
 * Shows one delivering parcel set inside a master edit form and lets the user edit only its
 * carrier remark, and only while the set is still open. The host assigns ActualItem, calls
 * UpdateGUI once to build the embedded parcel list, then IndexChanged, which reloads the set and
 * fills every field through UpdateGUIData while an event lock keeps those writes from counting as
 * user edits. Remark edits go to the set, raise the dirty flag and notify the master form, and
 * UpdateObject later saves the set. Connector and InstanceInfo events re-run the reload or status
 * refresh so the view follows changes made elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.BusinessLayer.ParcelServices;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.GUI.Dialogs;
using Quaretix.InShop.Interfaces;
using Quaretix.InShop.Misc.Exceptions;

namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    public partial class DeliveringParcelSetCodebookEdit : UserControl, IMasterEditControl
    {
        private DesignerInfrastructure infrastructure;
        private InterModuleMethodInvoker invoker;
        private EditorModes editorMode;
        private IMasterEditForm masterEditForm;

        /// <summary>
        /// The edited object; CurrentDeliveringParcelSet casts it to DeliveringParcelSet, so it
        /// must hold one.
        /// </summary>
        private BaseBusinessObject actualItem;

        /// <summary>
        /// Parcel list embedded in the parcels tab; it is created once in UpdateGUI and must exist
        /// before UpdateGUIData assigns its ParcelSet.
        /// </summary>
        private DeliveringParcelCodebook _parcelsCodebook;

        /// <summary>
        /// Created on first use by the ParcelsConnector getter, which also subscribes the
        /// state-change handlers.
        /// </summary>
        private ParcelServicesConnector _ParcelsConnector;

        /// <summary>
        /// The lock is a counter, so nested lock/unlock pairs stay locked until the outermost pair
        /// is released.
        /// </summary>
        private void lockEvents()
        {
            _eventsLock++;
        }

        private void unlockEvents()
        {
            // Decrementing is guarded, so an extra unlock cannot push the counter below zero and
            // leave events locked.
            if (_eventsLock > 0)
                _eventsLock--;
        }

        private bool isEventsLocked()
        {
            return _eventsLock > 0;
        }

        private bool dataChanged = false;
        private int _eventsLock = 0;

        /// <summary>
        /// Controls switched on or off together by setEnabledFields; fillEditableFields puts
        /// tbRemark in it.
        /// </summary>
        private List<Control> _editableFields = new List<Control>();


        #region Constructor

        public DeliveringParcelSetCodebookEdit()
        {
            try
            {
                InitializeComponent();

                // These handlers are removed in Dispose, which keeps the disposed control from
                // being called back.
                InstanceInfo.OnDeliveringParcelUpdated += new EventHandler<DeliveringParcelEventArgs>(HandleDeliveringParcelUpdated);
                InstanceInfo.OnDeliveringParcelStateUpdated += new EventHandler(HandleDeliveringParcelStateUpdated);
                fillEditableFields();
            }
            catch (Exception exc)
            {
                ProtocolSender.Instance.LogException(exc, infrastructure);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Get rid of managed resources
                InstanceInfo.OnDeliveringParcelUpdated -= new EventHandler<DeliveringParcelEventArgs>(HandleDeliveringParcelUpdated);
                InstanceInfo.OnDeliveringParcelStateUpdated -= new EventHandler(HandleDeliveringParcelStateUpdated);
                if (_parcelsCodebook != null)
                {
                    _parcelsCodebook.Dispose();
                    _parcelsCodebook = null;
                }

                if (_ParcelsConnector != null)
                {
                    _ParcelsConnector.OnParcelsStateChanged -= new EventHandler(_ParcelsConnector_OnParcelsStateChanged);
                    _ParcelsConnector.OnParcelSetsStateChanged -= new EventHandler(_ParcelsConnector_OnParcelSetsStateChanged);
                }

                
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void HandleDeliveringParcelUpdated(object sender, DeliveringParcelEventArgs e)
        {
        }

        private void HandleDeliveringParcelStateUpdated(object sender, EventArgs e)
        {
            // A notification can arrive before any item is assigned, so it is ignored until then.
            if (CurrentDeliveringParcelSet == null)
                return;
            // Only the parcel collection and the status panel are refreshed here, not the whole
            // form.
            CurrentDeliveringParcelSet.DeliveringParcels.Refresh();
            showStatus(CurrentDeliveringParcelSet);
        }

        #endregion

        #region IMasterEditControl Members

        /// <summary>
        /// Vstupní bod pro odesláni zmen do Master formu
        /// volat pri kazde zmene v datech
        /// </summary>
        public void DataChanged()
        {
            if (!isEventsLocked())
            {
                // The dirty flag is only set when a master form is attached to be told about it.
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
                // The Insert mode picks the add caption, any other mode the edit caption; a
                // non-blank set name is then put in the master form's taskbar format as argument
                // 0, with that caption as argument 1.
                string currentWindowText = EditorMode == EditorModes.Insert ? getText("WindowText.Add") : getText("WindowText.Edit");
                if (leParcelSetName.Text.Trim() != string.Empty) currentWindowText = string.Format(masterEditForm.TaskBarTextFormat, leParcelSetName.Text, currentWindowText);
                return currentWindowText;
            }
        }

        public void UpdateGUI()
        {
            infrastructure.LanguageManager.LocalizeControl(this);
            // The null check makes later calls only re-localize, without adding a second parcel
            // list to the tab.
            if (_parcelsCodebook == null)
            {
                _parcelsCodebook = new DeliveringParcelCodebook(infrastructure);
                _parcelsCodebook.FilterToolbarVisible = false;
                _parcelsCodebook.HeaderVisible = false;
                _parcelsCodebook.ToolStrip.Visible = false;
                tpParcels.Controls.Add(_parcelsCodebook);
                _parcelsCodebook.Dock = System.Windows.Forms.DockStyle.Fill;
                _parcelsCodebook.SupportsPaging = false;
                _parcelsCodebook.PrepareGUI();
                _parcelsCodebook.InfoPanelVisible = false;
            }
        }

        #endregion

        #region Event handlers

        private void TextBoxTextChanged(object sender, EventArgs e)
        {
            if (!isEventsLocked())
            {
                DataChanged();
            }
        }

        private void TextBoxLeave(object sender, EventArgs e)
        {
            if (actualItem == null)
                return;
            ((TextBox)sender).Text = ((TextBox)sender).Text.Trim();
        }

        #endregion

        #region Public properties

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

        public void IndexChanged()
        {
            if (actualItem == null)
                return;
            // After a reload the fields match the stored object, so the dirty flag is cleared.
            UpdateGUIData();
            dataChanged = false;
        }

        public void ActiveLanguageChanged()
        {
        }

        private void UpdateGUIData()
        {
            if (actualItem == null) return;
            // Filling tbRemark raises TextChanged; the lock stops tbRemark_TextChanged from
            // writing back and marking the data dirty, and finally releases it even when loading
            // throws.
            lockEvents();
            try
            {
                var set = CurrentDeliveringParcelSet;
                set.Refresh();
                leCarrierName.Text = set.Carrier.Name;
                leCarrierName.Enabled = false;
                leParcelSetName.Text = set.Name;
                leParcelSetName.Enabled = false;
                lblOrdersCount.Text = set.OrdersCount.ToString();
                lblParcelsCount.Text = set.DeliveringParcels.Count.ToString();
                tbRemark.Text = set.Remark;
                leReturnedID1.Text = set.ReturnedID1;
                leReturnedID2.Text = set.ReturnedID2;
                // The order button is only for open sets, while the carrier IDs are shown only
                // once closed, the second one only when it has a value.
                btnOrder.Visible = !set.IsClosed;
                leReturnedID1.Visible = set.IsClosed;
                leReturnedID2.Visible = set.IsClosed && !string.IsNullOrEmpty(set.ReturnedID2);
                showStatus(set);
                // Print buttons appear for closed sets and are only clickable when the matching
                // URL is present.
                btnPrintLabels.Visible = set.IsClosed;
                btnPrintLabels.Enabled = !string.IsNullOrEmpty(set.LabelsUrl);
                btnPrintHandover.Visible = set.IsClosed;
                btnPrintHandover.Enabled = !string.IsNullOrEmpty(set.HandoverUrl);

                _parcelsCodebook.ParcelSet = set;

                // Closed sets are read-only, so their remark cannot be edited.
                if (CurrentDeliveringParcelSet.IsClosed)
                {
                    setEnabledFields(false);
                }
                else
                    setEnabledFields(true);
            }
            finally
            {
                unlockEvents();
            }
        }

        private void fillEditableFields()
        {
            _editableFields.Add(tbRemark);
        }

        private void setEnabledFields(bool value)
        { 
            foreach (var control in _editableFields)
            {
                control.Enabled = value;
            }
        }

        private void showStatus(DeliveringParcelSet parcelSet)
        {
            // The panel is cleared first so repeated refreshes don't pile up messages.
            warningPanel1.ClearAll();

            String statusTextInfo = String.Empty; // normal info text
            String statusTextWarn = String.Empty; // warning text
            String statusTextStrongWarn = String.Empty; // strong warning text
            String statusTextError = String.Empty; // error text

            // Cancellation is checked before closure, so a set that is both shows the cancelled
            // text.
            if (parcelSet.IsCancelled)
                statusTextInfo = getStatusText("IsCancelled");
            else if (parcelSet.IsClosed)
            {
                statusTextInfo = getStatusText("IsClosed");
            }
            else
                if (parcelSet.DeliveringParcels.TrueForAll(parcel => parcel.RegisteredInService))
                {
                    if (parcelSet.DeliveringParcels.Exists(parcel => parcel.IsEditedByUser))
                    {
                        statusTextInfo = getStatusText("AllRegisteredAndSomeChanged");
                    }
                    else
                        statusTextInfo = getStatusText("AllRegistered");

                    // Outdated printed labels turn the info text into a strong-warning text: the
                    // info line followed by a red line.
                    if (parcelSet.DeliveringParcels.Exists(parcel => parcel.IsInvalidPrintedLabel()))
                    {
                        statusTextStrongWarn = statusTextInfo;
                        statusTextStrongWarn += "\n";
                        statusTextStrongWarn += string.Format(@"<font color=""red"">{0}</font>", getStatusText("SomePrintedLabelIsOld"));
                    }
                }
                else //Some not registered 
                {
                    statusTextError = getStatusText("SomeNotRegistered");
                    // Statuses are compared by their integer values, so any status ordered below
                    // Registered gets an added detail line, a data-error line when any parcel has
                    // the exception-group status and a general parcel error line otherwise.
                    if (parcelSet.DeliveringParcels.Exists(parcel => (int)parcel.Status < (int)DeliveringParcel.ParcelStatus.Registered))
                    {
                        if (parcelSet.DeliveringParcels.Exists(parcel => (int)parcel.Status == (int)DeliveringParcel.ParcelStatus.NotRegisteredWithExceptionGroup))
                        {
                            statusTextError += "\n";
                            statusTextError += getText("ParcelError.ErrorInData");
                        }
                        else
                            statusTextError = statusTextError + "\n" + getText("ParcelError");
                        // Copying the text into the warn slot makes it take the first branch below
                        // instead of the second.
                        statusTextWarn = statusTextError;
                    }
                }

            // Exactly one message is shown, taken from the first non-empty of the warn, error and
            // strong-warn texts, else the info text; the warn text goes through AddError, the
            // error text through AddStrongWarning and the strong-warn text through AddWarning.
            if (!string.IsNullOrEmpty(statusTextWarn)) warningPanel1.AddError(statusTextWarn);
            else if (!string.IsNullOrEmpty(statusTextError)) warningPanel1.AddStrongWarning(statusTextError);
            else if (!string.IsNullOrEmpty(statusTextStrongWarn)) warningPanel1.AddWarning(statusTextStrongWarn);
            else warningPanel1.AddInfo(statusTextInfo);
        }

        private string getStatusText(string key)
        {
            // For example "IsClosed" is looked up as "Status.IsClosed", and that key itself is
            // shown when no translation is found.
            return getText("Status." + key);
        }

        /// <summary>
        /// A missing order number counts as 1 and the piece count is appended when positive:
        /// OrderNumber 5 with Pieces 3 gives "5 / 3", OrderNumber 0 with Pieces 0 gives "1".
        /// </summary>
        private string getParcerOrderNumber(DeliveringParcel parcel)
        {
            int destOrderNumber = 1;
            if (parcel.OrderNumber > 0)
                destOrderNumber = parcel.OrderNumber;
            if (parcel.Pieces > 0)
                return String.Format("{0} / {1}", destOrderNumber, parcel.Pieces);
            else
                return String.Format("{0}", destOrderNumber);
            
        }

        #endregion

        #region IMasterEditControl Members

        public BaseBusinessObject ActualItem
        {
            get { return actualItem; }
            set { actualItem = value; }
        }

        public BaseBusinessObject CreatedItem
        {
            get;
            private set;
        }

        public bool UpdateObject(bool showMessage, bool checkVersion)
        {
            // Answering No to the save prompt returns true without saving.
            if (showMessage && (dataChanged))
                if (StandardHTMLDialog.Show(infrastructure.LanguageManager.GetString(69), infrastructure.LanguageManager.GetString(68),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, infrastructure.LanguageManager) == DialogResult.No)
                    return true;

            // The remark is copied again before saving so the save uses the current text box
            // content.
            CurrentDeliveringParcelSet.Remark = tbRemark.Text;

            try
            {
                actualItem.Save(checkVersion);
                dataChanged = false;
                return true;
            }
            catch (EObjectOldVersion)
            {
                // On a version conflict the user may choose to overwrite: Yes retries with version
                // checking off, No reloads the item through the master form and reports failure.
                if (StandardHTMLDialog.Show(infrastructure.LanguageManager.GetString(204), infrastructure.LanguageManager.GetString(205),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    return UpdateObject(showMessage, false);
                }
                masterEditForm.RefreshActualItem();
                return false;
            }
            catch (EDuplicatedExternalID)
            {
                // A duplicated external ID is reported only by the false result.
                return false;
            }
        }

        public bool IsDataChanged
        {
            get { return dataChanged; }
        }

        public UserControl ClientUserControl
        {
            get { return this; }
        }

        public EditorModes EditorMode
        {
            get { return editorMode; }
            set { editorMode = value; }
        }

        public IMasterEditForm MasterEditForm
        {
            set { masterEditForm = value; }
        }

        #endregion

        public DeliveringParcelSet CurrentDeliveringParcelSet
        {
            get { return (DeliveringParcelSet)actualItem; }
        }

        public BaseBusinessObject CreateNewItem()
        {
            // Parcel sets cannot be created from this editor.
            throw new NotSupportedException();
        }

        public void FocusDefaultControl()
        {
            leParcelSetName.Focus();
        }

        public void DefaultCurrencyChanged()
        {
        }

        /// <summary>
        /// Refresh item in actual collection, return true if item's key updated by new item
        /// </summary>
        public bool RefreshItemInCollection(int index, SortedCollection dataCollection)
        {
            // The whole collection is reloaded, and false reports that the item's key was not
            // replaced.
            dataCollection.Refresh();
            return false;
        }

        public BaseBusinessObject OnActualItemChanging(BaseBusinessObject item)
        {
            return item;
        }

        #region Local functions

        private string getText(string key)
        {
            return getText(key, key);
        }

        private string getText(string key, string defText)
        {
            // The key is returned as fallback both without a language manager and when the
            // translation comes back empty.
            if (infrastructure != null && infrastructure.LanguageManager != null)
            {
                string res = infrastructure.LanguageManager.GetString(this, key);
                if ((string.IsNullOrEmpty(res))) return defText;
                return res;
            }
            return defText;
        }

        #endregion

        private void tbRemark_TextChanged(object sender, EventArgs e)
        {
            if (isEventsLocked())
                return;
            // The remark goes straight to the set as it is typed, so the set holds the text even
            // before UpdateObject.
            CurrentDeliveringParcelSet.Remark = tbRemark.Text;
            DataChanged();
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            var list = new List<DeliveringParcelSet>();
            // The connector takes a list, so the single current set is wrapped in one; the
            // resulting state changes return through the connector events, which reload the form.
            list.Add(CurrentDeliveringParcelSet);
            ParcelsConnector.UploadAndOrderParcelSets(list);
        }

        #region Carriers exchanger methods

        public ParcelServicesConnector ParcelsConnector
        {
            get
            {
                // The handlers are attached only when the connector is first created, so repeated
                // reads don't subscribe twice.
                if (_ParcelsConnector == null)
                {
                    _ParcelsConnector = new ParcelServicesConnector(Infrastructure);
                    _ParcelsConnector.OnExchangeRunningStateChanged += _ParcelsConnector_OnExchangeRunningStateChanged;
                    _ParcelsConnector.OnParcelsStateChanged += _ParcelsConnector_OnParcelsStateChanged;
                    _ParcelsConnector.OnParcelSetsStateChanged += _ParcelsConnector_OnParcelSetsStateChanged;
                }

                return _ParcelsConnector;
            }
            set
            {
                // An assigned connector gets only the parcel-set handler attached here.
                _ParcelsConnector = value;
                _ParcelsConnector.OnParcelSetsStateChanged += _ParcelsConnector_OnParcelSetsStateChanged;

            }
        }

        private void _ParcelsConnector_OnParcelSetsStateChanged(object sender, EventArgs e)
        {
            // The connector can raise events while or after this control is disposed, so a reload
            // is skipped then.
            if (!this.Disposing && !this.IsDisposed)
                UpdateGUIData();
        }

        private void _ParcelsConnector_OnParcelsStateChanged(object sender, EventArgs e)
        {
            if (!this.Disposing && !this.IsDisposed)
                UpdateGUIData();
        }

        private void _ParcelsConnector_OnExchangeRunningStateChanged(object sender, EventArgs e)
        {
        }

        #endregion

        private void btnPrintLabels_Click(object sender, EventArgs e)
        {
            ParcelServicesConnector.PrintLabels(this.CurrentDeliveringParcelSet.LabelsUrl);
        }

        private void btnPrintHandover_Click(object sender, EventArgs e)
        {
            // Handover documents go through the same PrintLabels call as labels, only with the
            // handover URL.
            ParcelServicesConnector.PrintLabels(this.CurrentDeliveringParcelSet.HandoverUrl);
        }

       
    }
}
