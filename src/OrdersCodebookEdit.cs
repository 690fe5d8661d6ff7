/*
 * Holds part of a user control that edits one order, covering event locking, the loading of the
 * current item and the extra-payments grid. lockEvents, unlockEvents and eventsLocked share a
 * nesting counter and pass each lock or unlock on to orderChangesControl. IndexChanged reloads the
 * display for the current item while events are locked, then raises OnItemChanged.
 * UpdateGuiExtraPay builds the grid's rows and labels, and UpdateGuidDataExtraPayGrid later writes
 * amounts into those rows by position. The rows must therefore exist before the amounts are
 * written.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.Interfaces;
using Quaretix.InShop.Designer.Utilities;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Modules.Orders.OrderChanges;
using Quaretix.InShop.Designer.Modules.Frames;
using Quaretix.InShop.Designer.Modules.Orders.Delivering;
using Quaretix.InShop.Designer.Modules.Orders.OrderChanges.Events;
using static Quaretix.InShop.Designer.GUI.Components.PKPopup;
using Quaretix.InShop.Modules;
using Quaretix.InShop.Designer.Codebooks.GDPR;

namespace Quaretix.InShop.Designer.Modules.Orders {
  public partial class OrdersCodebookEdit : UserControl, IMasterEditControl, IAcceptIntegratedModuleEditor {

    /// <summary>
    /// Increments a counter rather than setting a flag, so locks can nest, and each lock needs its
    /// own unlock. The child changes control is locked in step with this control.
    /// </summary>
    void lockEvents() {
      _eventsLock++;
      orderChangesControl.lockEvents();
    }
    /// <summary>
    /// The counter is decremented only while it is positive, so an extra unlock cannot push it
    /// below zero. The child control is unlocked on every call, even when the counter was already
    /// zero.
    /// </summary>
    void unlockEvents() { if (_eventsLock > 0) _eventsLock--; orderChangesControl.unlockEvents(); }

    /// <summary>
    /// Stays true until every outstanding lock is released; for example, after two locks and one
    /// unlock the counter is 1 and this still returns true.
    /// </summary>
    bool eventsLocked() { return _eventsLock > 0; }


    DesignerInfrastructure _infrastructure;
    public DesignerInfrastructure Infrastructure {
      get { return _infrastructure; }
      // Sets the backing field first, because the getter that feeds processingReasonsControl reads
      // it. The auto-assign setting is hidden before the infrastructure is handed on.
      set {
        _infrastructure = value;
        processingReasonsControl.AutoAssignSettingVisible = false;
        processingReasonsControl.Infrastructure = Infrastructure;
        // Splitting the single name on ';' yields a one-element array, so only the
        // ShowLabelInsteadOfPrint property is restored. That value comes from
        // InstanceInfo.Infrastructure, not from the value just assigned.
        InstanceInfo.Infrastructure.FormPlacementManager.LoadProperties(this, null, "ShowLabelInsteadOfPrint".Split(';'));
      }
    }

    InterModuleMethodInvoker invoker;
    public InterModuleMethodInvoker Invoker {
      get { return invoker; }
      set { invoker = value; }
    }

    EditorModes editorMode;

    IMasterEditForm masterEditForm;

    BaseBusinessObject actualItem;

    /// <summary>
    /// Returns without touching the display or raising OnItemChanged when no item is loaded.
    /// </summary>
    public void IndexChanged() {
      if(actualItem == null)
        return;

      // While loading, eventsLocked returns true. The finally block restores the counter even if
      // UpdateGUIData throws, which keeps the lock from staying on for good.
      lockEvents();
      try {
        orderChangesControl.Order = ActualItemObject;
        // The changes panel is shown only when the loaded order has at least one change entry.
        if (orderChangesControl.ChangesList.Count == 0)
          orderChangesControl.Hide();
        else
          orderChangesControl.Show();

        UpdateGUIData();
        // Cleared after UpdateGUIData so that values just loaded into the controls do not count as
        // user edits.
        dataChanged = false;
      } finally {
        unlockEvents();
      }
      // Raised after unlocking and outside the try block, so listeners are not notified when
      // loading throws and they see the control with its events unlocked.
      if(OnItemChanged != null)
        OnItemChanged(this, EventArgs.Empty);
    }


    public event EventHandler OnItemChanged;

    OrderedProductsHTMLRenderer _renderer;
    StatusImagesProvider _statusImagesProvider;
    OptionalFields _optionalFields;

    Codebooks.ModulesIntegrator _integrator;

    CustomOrderStates _customOrderStates;

    OrderData _LastOrderData;
    OrderData _OriginalOrderData;

    bool _ReadOnly;

    ParcelServicesConnector _ParcelsConnector;

    OrderPaymentsList _payList;
    PKPopup _addPaymentsPopup;
    /// <summary>
    /// Nullable, so it stays null until the Infrastructure setter restores a stored value for it.
    /// </summary>
    public bool? ShowLabelInsteadOfPrint { get; set; }

    TabControl tabControl1;
    TabPage tpOrder;
    AVLabeledEdit leOrderNumber;
    TabPage tpProducts;
    AVLabeledDateTimePicker dtpCreatedOn;
    AVLabeledDateTimePicker dtpExecuted;
    AVLabeledDateTimePicker dtpAccepted;
    Label lblStatus;
    ComboBox cbStatus;
    CheckBox cbAccounted;
    CheckBox cbCancelRequested;
    GroupBox gbParams;
    TableLayoutPanel tableLayoutPanel1;
    GroupBox gbPrices;
    AVLabeledEdit cePriceVAT;
    AVLabeledEdit cePrice;
    AVLabeledEdit ceTotalPriceVAT;
    AVLabeledEdit ceTotalPrice;
    GroupBox gbPayment;
    AVLabeledEdit lePaymentVAT;
    AVLabeledEdit lePaymentPriceVAT;
    AVLabeledEdit lePaymentPrice;
    AVLabeledEdit lePayment;
    AVLabeledDateTimePicker dtpPaymentIssued;
    AVLabeledDateTimePicker dtpPaymentAccepted;
    AVLabeledEdit leVarSymbol;
    ComboBox cbPaymentState;
    Label lblPaymentState;
    GroupBox gbPostage;
    TableLayoutPanel tableLayoutPanel2;
    Panel panel4;
    UnderlineLabel ulPostage;
    AVLabeledEdit leDeliveryMethod;
    AVLabeledEdit lePostageVAT;
    AVLabeledEdit lePostagePriceVAT;
    AVLabeledEdit lePostagePrice;
    Panel panel5;
    UnderlineLabel ulPacking;
    AVLabeledEdit lePackingVAT;
    AVLabeledEdit lePackingPriceVAT;
    AVLabeledEdit leDeliveryMethodPrice;
    AVLabeledEdit leDeliveryMethodPriceVAT;
    AVLabeledEdit lePackingPrice;
    ComboBox cbDeliveryMethodStatus;
    Label lblDeliveryMethodStatus;
    WebBrowser wbOrderedProducts;
    CheckBox cbPreorder;
    TabPage tpOptionalFields;
    Button btnResetOrderState;
    Button btnResetDelivery;
    Button btnResetPayment;
    TabPage tpComment;
    TextBox tbComment;
    AVLabeledEdit lShippingCode;
    TabPage tbExtraPay;
    DataGridView dgwExtraPay;
    DataGridViewTextBoxColumn colText;
    DataGridViewTextBoxColumn colValue;
    DataGridViewTextBoxColumn colValueWithVat;
    Panel panel6;
    Panel panel3;
    Panel panel7;
    ToolStrip stripExtraPay;
    ToolStripLabel toolStripExtraPayLabel;
    OrderAddressEditControl oaecDeliveryAddress;
    GroupBox gbDeliveryAddress;
    GroupBox gbInvoiceAddress;
    OrderAddressEditControl oaecInvoiceAddress;
    GroupBox gbContactAddress;
    OrderAddressEditControl oaecContactAddress;
    LinkLabel lbGoToAccount;
    PictureBox pbAuctionProvider;
    LinkLabel lbAuctionTransaction;
    AVLabeledEdit leDeliveryPoint;
    GroupBox gbRemark;
    PKHoverButton btnMaximizeComment;
    TextBox tbComment2;
    CheckBox cbVATFree;
    AVLabeledEdit leVATCountry;
    PictureBox pbVATInfo;
    MKToolTip mkToolTip1;
    Panel pnlEETMessages;
    Label lblEETMessage;
    Panel pnlEETDoc;
    AVLabeledEdit leEETFIK;
    AVLabeledEdit leEETDocNum;
    UnderlineLabel lblCaptionEET;
    AVLabeledEdit leEETBKP;
    Label lblEETIsPostponed;
    Label lblEETFIKMissing;
    TabPage tpPersonalData;
    AssignedProcessingReasonsControl processingReasonsControl;
    Label lblPackages;
    PKNumericUpDown numPackagesCount;
    ToolStrip tsParcels;
    ToolStripSplitButton tsBtnParcelsRegistered;
    ToolStripMenuItem tsBtnPrintLabels;
    ToolStripMenuItem tsBtnChangeParcelsCount;
    ToolStripMenuItem tsBtnEditParcel;
    ToolStripMenuItem tsBtnCancelParcels;
    Button btnCreateDeliveringParcels;
    ToolStripMenuItem tsBtnShowParcels;
    Panel pnlParcels;
    ToolStripMenuItem tsBtnCreateNewDeliveringParcels;
    ToolStripMenuItem tsBtnTrackParcels;
    ToolStripMenuItem tsBtnUploadAgain;
    Label lblParcelsStatus;
    PictureBox pbParcelsState;
    ContextMenuStrip ctxMenuEditItem;
    ToolStripMenuItem tsMenuEditItemCount;
    ToolStripMenuItem tsMenuRemoveItem;
    Panel pnlChangeOrder;
    Button btnAddItem;
    ToolStripMenuItem tsRestoreRemovedItem;
    ToolStrip toolStripActions;
    ToolStripDropDownButton tsBtnActions;
    ToolStripMenuItem tsMenuSendNewDownloadLinks;
    Button btnFinishPayment;
    OrderChangesControl orderChangesControl;
    Button btnStateHistory;
    ObjectLogControl stateHistoryControl;
    Button btnPaymentStateHistory;
    TabPage tpHistory;
    ObjectLogControl fullHistoryControl;
    Button btnChangeDelivery;
    Label lblAdditionalPaymentsStatus;
    Label lblAdditionalPayments;
    Button btnShowAdditionalPayments;
    ContextMenuStrip ctxPaymentMenu;
    ToolStripMenuItem tsFinishPayment;
    ToolStripMenuItem tsRevertOrRefundPayment;
    ToolStripMenuItem tsReturnPartOfPayment;
    Button btnShowFoldedParcels;
    ToolStripMenuItem tsChangeOrder;
    ToolStripMenuItem tsAddProduct;
    LinkLabel lbContractWithdrawal;

    #region Update GUI
    /// <summary>
    /// Clears and rebuilds the grid, so calling it again does not duplicate rows. Row 0 is always
    /// the total. Then one indented row is added for each discount type whose ID is above 100, in
    /// collection order. For example, IDs 1, 101 and 102 give three rows: total, 101 and 102.
    /// </summary>
    void UpdateGuiExtraPay() {
      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGuiExtraPay");
      dgwExtraPay.Rows.Clear();
      colText.HeaderText = InstanceInfo.Infrastructure.LanguageManager.GetString(StringId.OrderType);
      colValue.HeaderText = InstanceInfo.Infrastructure.LanguageManager.GetString(StringId.Price1);
      colValueWithVat.HeaderText = InstanceInfo.Infrastructure.LanguageManager.GetString(StringId.PriceVAT1);
      tbExtraPay.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(StringId.OrderExtraPay);
      toolStripExtraPayLabel.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(2508);

      int ind = dgwExtraPay.Rows.Add();
      dgwExtraPay[0, ind].Value = InstanceInfo.Infrastructure.LanguageManager.GetString(StringId.TotalPayment);

      DiscountTypeCollection dtc = _infrastructure.BusinessCore.PriceModule.DiscountTypes;
      for(int i = 0; i < dtc.Count; i++) {
        // Discount types with ID 100 or below get no row. The remaining rows follow the
        // collection's order, and the data fill relies on that order by row index.
        if(dtc[i].IDDiscountType > 100) {
          ind = dgwExtraPay.Rows.Add();
          dgwExtraPay[0, ind].Value = "   " + dtc[i].Description;
        }
      }
      // The grid follows the editor's ReadOnly state each time it is rebuilt.
      dgwExtraPay.ReadOnly = ReadOnly;
    }

    /// <summary>
    /// Writes net and VAT-inclusive amounts into columns 1 and 2 by fixed row: 0 total, 1 settling,
    /// 2 author, 3 to 5 the three user extra pays. Each row-count guard skips rows that were not
    /// built. With three rows, rows 0 to 2 are filled and the user amounts are not shown.
    /// </summary>
    void UpdateGuidDataExtraPayGrid() {
      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGuidDataExtraPayGrid");
      // Prices are formatted only when the order has a currency; without one, the grid keeps
      // whatever it held before.
      if(ActualItemObject.Currency != null) {
        if(dgwExtraPay.Rows.Count > 0) {
          dgwExtraPay[1, 0].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.TotalExtraPay);
          dgwExtraPay[2, 0].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.TotalExtraPayWithVat);
        }
        if(dgwExtraPay.Rows.Count > 1) {
          dgwExtraPay[1, 1].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.SettlingExtraPay);
          dgwExtraPay[2, 1].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.SettlingExtraPayWithVat);
        }
        if(dgwExtraPay.Rows.Count > 2) {
          dgwExtraPay[1, 2].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.AuthorExtraPay);
          dgwExtraPay[2, 2].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.AuthorExtraPayWithVat);
        }
        if(dgwExtraPay.Rows.Count > 3) {
          dgwExtraPay[1, 3].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.UserExtraPay1);
          dgwExtraPay[2, 3].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.UserExtraPayWithVat1);
        }
        if(dgwExtraPay.Rows.Count > 4) {
          dgwExtraPay[1, 4].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.UserExtraPay2);
          dgwExtraPay[2, 4].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.UserExtraPayWithVat2);
        }
        if(dgwExtraPay.Rows.Count > 5) {
          dgwExtraPay[1, 5].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.UserExtraPay3);
          dgwExtraPay[2, 5].Value = ActualItemObject.Currency.FormatPrice(ActualItemObject.UserExtraPayWithVat3);
        }
      } else if(ActualItemObject.Currency == null && this.editorMode == EditorModes.Insert) {
        ActualItemObject.Currency = _infrastructure.BusinessCore.PriceModule.DefaultCurrency;
      }
    }
    #endregion
  }
}
