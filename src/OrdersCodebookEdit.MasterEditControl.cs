/*
 * Implements the order editor's side of the master edit form contract: loading the edited order,
 * reporting unsaved changes, saving it and refreshing its captions and controls. The dirty flag
 * `dataChanged` is set through `DataChanged` by the control event handlers in this file and
 * cleared by `FinishSaving`. Those handlers copy control values straight into `ActualItemObject`
 * and are muted while `eventsLocked()` is true or the editor is read-only. `UpdateObject` either
 * commits pending order changes and downloads the order again, or logs address and shipping-code
 * edits against the `_OriginalOrderData` snapshot and saves. Static helpers turn order and payment
 * states into display text for the owner-drawn status combo boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.GUI.Dialogs;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.BusinessLayer.Authentication;
using Quaretix.InShop.Misc.Exceptions;
using EmailAddress = Quaretix.InShop.BusinessLayer.EmailAddress;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.DataExchange;

namespace Quaretix.InShop.Designer.Modules.Orders
{
  public partial class OrdersCodebookEdit : System.Windows.Forms.UserControl, IMasterEditControl, IAcceptIntegratedModuleEditor
  {
    /// <summary>
    /// Configures the processing reasons control from the current order and editor state.
    /// `ShowData` is called last so that it works with the read-only flag, owner and both data
    /// holders already assigned.
    /// </summary>
    private void ShowPersonalDataHolders()
    {
      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit ShowPersonalDataHolders");

      processingReasonsControl.ReadOnly = ReadOnly;
      processingReasonsControl.Infrastructure = InstanceInfo.Infrastructure;

      processingReasonsControl.Owner = ActualItemObject;
      processingReasonsControl.MainPersonalDataHolder = ActualItemObject.PersonalDataHolder;
      processingReasonsControl.AuxPersonalDataHolder = ActualItemObject.AuxPersonalDataHolder;
      processingReasonsControl.ShowData();
    }
    private void optionalFields_OnChanged(object sender, EventArgs e)
    {
      DataChanged();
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

    /// <summary>
    /// Set only by `CreateNewItem`, so it holds the last order this editor created, or null if it
    /// has created none.
    /// </summary>
    public BaseBusinessObject CreatedItem { get; private set; }

    /// <summary>
    /// Saves the edited order and returns whether the caller may proceed. It returns false when
    /// read-only, when order changes cannot be committed, or when a stale-version conflict is not
    /// overwritten. It returns true after saving, after committing changes, or when the user
    /// declines the save prompt.
    /// </summary>
    public bool UpdateObject(bool showMessage, bool checkVersion)
    {
      if (_ReadOnly)
        return false;

      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateObject");
      // The prompt appears only when the caller asks for it and something was actually edited.
      // Answering No skips the save but still returns true, so the caller continues without
      // saving.
      if (showMessage && dataChanged)
      {
        if (StandardHTMLDialog.Show(_infrastructure.LanguageManager.GetString(69), _infrastructure.LanguageManager.GetString(68),
          MessageBoxButtons.YesNo, MessageBoxIcon.Question, _infrastructure.LanguageManager) == DialogResult.No)
          return true;
      }

      Order updatedOrder = ActualItemObject;
      try
      {
        if (CHANGEORDER_ENABLED)
        {
          // This branch runs only while `CHANGEORDER_ENABLED` is true; otherwise the method goes
          // straight to `FinishSaving`.
          if (orderChangesControl.HasUncommittedChanges)
          {
            if (!orderChangesControl.CanCommitChanges)
            {
              String caption, message;
              // If the changes cannot be committed, the message depends on whether the change
              // check is still running or has finished with changes that cannot be committed.
              if (!orderChangesControl.IsRunning)
              {
                caption = getText("captionOrderChangesCannotBeCommitted");
                message = getText("errorSomeOrderChangesCannotBeCommitted");
              }
              else
              {
                caption = getText("captionOrderChangesCheckInProgress");
                message = getText("errorOrderChangesCheckInProgress");
              }
              StandardHTMLDialog.Show(caption, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
              return false;
            }

            bool checkResult = orderChangesControl.CommitChanges();
            if (!checkResult)
            {
              string caption = getText("captionOrderChangesCommitFailed");
              string message = getText("errorOrderChangesCommitFailed");
              StandardHTMLDialog.Show(caption, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
              return false;
            }

            // In this path the order is not saved locally. The flag is raised before the download
            // is requested, and `ChangedOrderDownloaded` is passed as the completion handler.
            _downloadingChangedOrder = true;
            // stahni objednavku
            InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod(
                "Exchange", true, "DownloadSelectedOrdersSilent", 
                new object[] { new string[] { ((ISObjectBase)ActualItemObject).UniqueID },
                    new EventHandler<TransferEventArgs>(ChangedOrderDownloaded) }
                );

            orderChangesControl.Hide();
            return true;
          }
        }
        // The path taken when nothing needs committing. Any `EObjectOldVersion` raised while
        // saving is handled by the catch below.
        return FinishSaving(checkVersion, updatedOrder);
      }
      catch (EObjectOldVersion)
      {
        // On a version conflict, Yes repeats the whole update with version checking turned off. It
        // keeps the same `showMessage`, so the save prompt can appear again. No reloads the item
        // through the master form and reports failure.
        if (StandardHTMLDialog.Show(_infrastructure.LanguageManager.GetString(204), _infrastructure.LanguageManager.GetString(205),
          MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          return UpdateObject(showMessage, false);
        }
        else
        {
          masterEditForm.RefreshActualItem();
          return false;
        }
      }
    }

    /// <summary>
    /// Writes change-log entries for edits made since `_OriginalOrderData` was captured, then saves
    /// the order and its ordering account's subject. Afterwards it takes a fresh snapshot, so the
    /// next save logs only edits made after this one.
    /// </summary>
    private bool FinishSaving(bool checkVersion, Order updatedOrder)
    {
      if (_OriginalOrderData != null)
      {
        // An address is logged only when both the snapshot address and the current address exist
        // and they differ. An address that was added or removed produces no log entry.
        if (_OriginalOrderData.InvoiceAddress != null && updatedOrder.InvoiceAddress != null
          && !_OriginalOrderData.InvoiceAddress.Equals(updatedOrder.InvoiceAddress))
        {
          updatedOrder.LogUpdatedAddress("InvoiceAddress", _OriginalOrderData.InvoiceAddress, "CZ");
        }
        if (_OriginalOrderData.DeliveryAddress != null && updatedOrder.DeliveryAddress != null
          && !_OriginalOrderData.DeliveryAddress.Equals(updatedOrder.DeliveryAddress))
        {
          updatedOrder.LogUpdatedAddress("DeliveryAddress", _OriginalOrderData.DeliveryAddress, "CZ");
        }
        if (_OriginalOrderData.ShippingCode != updatedOrder.ShippingCode)
          updatedOrder.LogUpdatedShippingCode(_OriginalOrderData.ShippingCode);
      }

      // The order is saved before the subject, and both use the same `checkVersion`. A
      // stale-version exception from either one propagates to the catch in `UpdateObject`.
      updatedOrder.Save(checkVersion);
      if (updatedOrder.OrderingAccount != null && updatedOrder.OrderingAccount.Subject != null)
      {
        updatedOrder.OrderingAccount.Subject.Save(checkVersion);
      }

      // The dirty flag and snapshot are reset only if the editor still shows the order that was
      // just saved.
      if (ActualItemObject != null && updatedOrder.IDOrder == ActualItemObject.IDOrder)
      {
        dataChanged = false;
        _OriginalOrderData = new OrderData(ActualItemObject);
      }

      return true;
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

    /// <summary>
    /// Creates the order through the business core and prefills it. It is also remembered in
    /// `CreatedItem`; it is not assigned to `actualItem` here.
    /// </summary>
    public BaseBusinessObject CreateNewItem()
    {
      Order result = _infrastructure.BusinessCore.CreateNewOrder();
      result.PrefillValues();
      CreatedItem = result;
      return result;
    }

    public void FocusDefaultControl()
    {
      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit FocusDefaultControl");
    }

    /// <summary>
    /// Returns false without touching the collection.
    /// </summary>
    public bool RefreshItemInCollection(int index, SortedCollection dataCollection)
    {
      return false;
    }

    /// <summary>
    /// Gates the order-change commit path in `UpdateObject`. It starts as false.
    /// </summary>
    private bool CHANGEORDER_ENABLED = false;

    /// <summary>
    /// Dirty flag: set by `DataChanged`, cleared by `FinishSaving`, and read by the save prompt and
    /// `IsDataChanged`.
    /// </summary>
    private bool dataChanged = false;
    private int _eventsLock = 0;
    private bool ShowProducts = false;
    private bool _productDetailLinkOnWeb = false;
    private bool _eetEnabled = false;
    /// <summary>
    /// Set in `UpdateObject` just before the silent download of the changed order is requested.
    /// </summary>
    private bool _downloadingChangedOrder = false;
    private bool _compact = false;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// `InitializeComponent` must run first, because every later step touches designer-created
    /// controls. `_customOrderStates` is created here, so it exists before `cbStatus_DrawItem`
    /// looks up states.
    /// </summary>
    public OrdersCodebookEdit()
    {
      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit constructor start");
      InitializeComponent();
      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit constructor after InitializeComponent");
      _statusImagesProvider = new StatusImagesProvider();

      InstanceInfo.Infrastructure.SetHelpTopic(this, @"objednavky\objednavka.html");
      _integrator = new ModulesIntegrator(this, InstanceInfo.Infrastructure);

      // The integrator adds its editor tabs to `tabControl1` for the `Order` business type, with
      // an empty string as the last argument.
      _integrator.AddEditorTabs(tabControl1, typeof(Quaretix.InShop.BusinessLayer.Order), string.Empty);

      _customOrderStates = new CustomOrderStates(InstanceInfo.Infrastructure.BusinessCore);

      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit constructor: calling getIsEETEnabled");
      // The EET flag is read once at construction, and the matching controls are shown or hidden
      // accordingly.
      bool eetEnabled = getIsEETEnabled();
      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit constructor: calling setEETVisible");
      setEETVisible(eetEnabled);
      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit constructor finished");
      stateHistoryControl.Infrastructure = InstanceInfo.Infrastructure;
      fullHistoryControl.Infrastructure = InstanceInfo.Infrastructure;

    }
    public void MasterFormClosing()
    {
    }
    void IMasterEditControl.BeforeMasterFormClosing()
    {
    }

    /// <summary>
    /// Typed view of `actualItem`. The cast throws if the item is anything other than an `Order`,
    /// and it yields null when no item is set.
    /// </summary>
    public Order ActualItemObject
    {
      get
      {
        return (Order)actualItem;
      }
    }

    public BaseBusinessObject OnActualItemChanging(BaseBusinessObject item)
    {
      return item;
    }

    public void ActiveLanguageChanged()
    {
    }

    public void DefaultCurrencyChanged()
    {
    }

    /// <summary>
    /// Builds the window caption. The mode text depends on whether the editor is inserting. When an
    /// order number is shown, the number and mode text are inserted into the master form's
    /// `TaskBarTextFormat` as arguments 0 and 1. For example, a format of "{0} - {1}" with number
    /// 123 gives "123 - " followed by the mode text. A withdrawal suffix is appended when the order
    /// has a contract withdrawal.
    /// </summary>
    public string CurrentWindowText
    {
      get
      {
        string result = (editorMode == EditorModes.Insert) ? _infrastructure.LanguageManager.GetString(482) :
          _infrastructure.LanguageManager.GetString(1410);

        if (leOrderNumber.Text.Trim() != string.Empty)
          result = string.Format(masterEditForm.TaskBarTextFormat, leOrderNumber.Text, result);

        // This dereferences `ActualItemObject`, so it expects an order to be loaded.
        if (ActualItemObject.ContractWithdrawal != null)
          result += " (" + getText("ContractWithdrawal", "Odstoupení od smlouvy") + ")";

        return result;
      }
    }

    public bool ReadOnly
    {
      get
      {
        return _ReadOnly;
      }
      set
      {
        _ReadOnly = value;
      }
    }

    /// <summary>
    /// Refreshes all captions and access-dependent state. Read-only is recomputed from the access
    /// right before anything else, because every later step reads it.
    /// </summary>
    public void UpdateGUI()
    {
      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGUI starting");

      masterEditForm.HeaderText = _infrastructure.LanguageManager.GetString(1410);
      // protoze DataUser pravo uz nemame
      ReadOnly = !Infrastructure.IsAccessGranted("MANAGER.ORDERS.CHANGE");

      oaecContactAddress.ReadOnly = ReadOnly;
      oaecDeliveryAddress.ReadOnly = ReadOnly;
      oaecInvoiceAddress.ReadOnly = ReadOnly;

      // When not read-only, this method leaves the enabled and visible state of these controls
      // unchanged.
      if (ReadOnly)
      {
        cbStatus.Enabled = false;
        btnResetOrderState.Visible = false;
        btnResetDelivery.Visible = false;
        btnResetPayment.Visible = false;
        tsParcels.Visible = false;
        numPackagesCount.Enabled = false;
        cbPaymentState.Enabled = false;
        cbDeliveryMethodStatus.Enabled = false;
        btnFinishPayment.Visible = false;

        dtpCreatedOn.Enabled = false;
        dtpAccepted.Enabled = false;
        dtpExecuted.Enabled = false;
        cbCancelRequested.Enabled = false;
        cbAccounted.Enabled = false;
        cbPreorder.Enabled = false;
        cbVATFree.Enabled = false;
        tbComment.ReadOnly = true;
        tbComment2.ReadOnly = true;
        leVarSymbol.Enabled = false;
        lShippingCode.Enabled = false;
        dtpPaymentAccepted.Enabled = false;
        dtpPaymentIssued.Enabled = false;

        processingReasonsControl.ReadOnly = true;
      }

      // One tooltip object serves all three reset buttons, and they all get the same text.
      ToolTip resetStateToolTip = new ToolTip();
      resetStateToolTip.SetToolTip(btnResetDelivery, _infrastructure.LanguageManager.GetString(1821));
      resetStateToolTip.SetToolTip(btnResetOrderState, _infrastructure.LanguageManager.GetString(1821));
      resetStateToolTip.SetToolTip(btnResetPayment, _infrastructure.LanguageManager.GetString(1821));

      // All five date pickers share a single localized custom format string.
      dtpAccepted.CustomFormat = dtpCreatedOn.CustomFormat = dtpExecuted.CustomFormat = dtpPaymentAccepted.CustomFormat = dtpPaymentIssued.CustomFormat = _infrastructure.LanguageManager.GetString(823);

      tpOptionalFields.Text = _infrastructure.LanguageManager.GetString(1810);
      tpOrder.Text = _infrastructure.LanguageManager.GetString(1404);
      tpProducts.Text = _infrastructure.LanguageManager.GetString(1405);
      gbParams.Text = _infrastructure.LanguageManager.GetString(1327);
      leOrderNumber.LabelText = _infrastructure.LanguageManager.GetString(1304);
      dtpCreatedOn.LabelText = _infrastructure.LanguageManager.GetString(1305);
      dtpAccepted.LabelText = _infrastructure.LanguageManager.GetString(1306);
      dtpExecuted.LabelText = _infrastructure.LanguageManager.GetString(1307);
      lblStatus.Text = _infrastructure.LanguageManager.GetString(1331);
      cbCancelRequested.Text = _infrastructure.LanguageManager.GetString(1332);
      cbAccounted.Text = _infrastructure.LanguageManager.GetString(1333);
      lShippingCode.LabelText = _infrastructure.LanguageManager.GetString(2248);

      gbContactAddress.Text = _infrastructure.LanguageManager.GetString(1379);

      gbPayment.Text = _infrastructure.LanguageManager.GetString(1394);
      cePrice.LabelText = _infrastructure.LanguageManager.GetString(1395);
      cePriceVAT.LabelText = _infrastructure.LanguageManager.GetString(1396);
      ceTotalPrice.LabelText = _infrastructure.LanguageManager.GetString(1397);
      ceTotalPriceVAT.LabelText = _infrastructure.LanguageManager.GetString(1398);
      gbPayment.Text = _infrastructure.LanguageManager.GetString(1399);
      lePayment.LabelText = _infrastructure.LanguageManager.GetString(1342);
      lePaymentPrice.LabelText = leDeliveryMethodPrice.LabelText = _infrastructure.LanguageManager.GetString(1343);
      lePaymentPriceVAT.LabelText = leDeliveryMethodPriceVAT.LabelText = _infrastructure.LanguageManager.GetString(1344);
      lePaymentVAT.LabelText = _infrastructure.LanguageManager.GetString(1345);
      dtpPaymentIssued.LabelText = _infrastructure.LanguageManager.GetString(1400);
      dtpPaymentAccepted.LabelText = _infrastructure.LanguageManager.GetString(1401);
      leVarSymbol.LabelText = _infrastructure.LanguageManager.GetString(1402);
      lblPaymentState.Text = _infrastructure.LanguageManager.GetString(1403);

      gbPostage.Text = _infrastructure.LanguageManager.GetString(1367);
      leDeliveryMethod.LabelText = _infrastructure.LanguageManager.GetString(1368);
      lblDeliveryMethodStatus.Text = _infrastructure.LanguageManager.GetString(1369);
      leDeliveryPoint.LabelText = _infrastructure.LanguageManager.GetString(this, "leDeliveryPoint");
      ulPostage.Text = _infrastructure.LanguageManager.GetString(1372);
      ulPacking.Text = _infrastructure.LanguageManager.GetString(1373);
      lePostagePrice.LabelText = _infrastructure.LanguageManager.GetString(1374);
      lePostagePriceVAT.LabelText = _infrastructure.LanguageManager.GetString(1375);
      lePostageVAT.LabelText = lePackingVAT.LabelText = _infrastructure.LanguageManager.GetString(1376);
      lePackingPrice.LabelText = _infrastructure.LanguageManager.GetString(1377);
      lePackingPriceVAT.LabelText = _infrastructure.LanguageManager.GetString(1378);

      gbInvoiceAddress.Text = _infrastructure.LanguageManager.GetString(1334);

      gbDeliveryAddress.Text = _infrastructure.LanguageManager.GetString(1335);
      gbContactAddress.Text = _infrastructure.LanguageManager.GetString(2564);
      leDeliveryMethodPrice.LabelText = _infrastructure.LanguageManager.GetString(1350);
      leDeliveryMethodPriceVAT.LabelText = _infrastructure.LanguageManager.GetString(1351);
      cbPreorder.Text = _infrastructure.LanguageManager.GetString(1927);

      tpComment.Text = _infrastructure.LanguageManager.GetString(2026);

      lbGoToAccount.Text = _infrastructure.LanguageManager.GetString(4059);

      // Fixed captions are set first. Then `LocalizeControl` localizes the whole control, and the
      // integrator's tabs are updated with the same read-only flag.
      UpdateGuiExtraPay();

      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit calling LocalizeControl");
      _infrastructure.LanguageManager.LocalizeControl(this);

      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit calling integrator.UpdateGUI");
      _integrator.UpdateGUI(_ReadOnly);

      // Order-change editing is enabled only when the editor is writable.
      SetChangeOrderEnabled(!_ReadOnly, false);

      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit UpdateGUI finished");
    }

    /// <summary>
    /// Central dirty notification. It does nothing while events are locked or the editor is
    /// read-only. Otherwise it sets `dataChanged` and tells the master form.
    /// </summary>
    public void DataChanged()
    {
      if (eventsLocked() || _ReadOnly)
        return;

      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit DataChanged");
      dataChanged = true;
      if (!eventsLocked())
        masterEditForm.DataChanged();
    }
    /// <summary>
    /// The read-only and lock checks here repeat those in `DataChanged`, so either guard alone
    /// stops the notification.
    /// </summary>
    private void TextBoxTextChanged(object sender, EventArgs e)
    {
      if (ReadOnly)
        return;
      if (!eventsLocked())
      {
        DataChanged();
      }
    }

    /// <summary>
    /// Trims text when the box loses focus. If this changes the text, the box raises `TextChanged`,
    /// and any `TextBoxTextChanged` wired to it then marks the data as changed.
    /// </summary>
    private void TextBoxLeave(object sender, EventArgs e)
    {
      if (sender is TextBox)
        ((TextBox)sender).Text = ((TextBox)sender).Text.Trim();
    }


    /// <summary>
    /// A null state is shown as the built-in WAITING text. A non-empty custom name wins over the
    /// built-in state's text.
    /// </summary>
    public string GetOrderStatusText(CustomOrderState state)
    {
      if (state == null)
        return GetOrderStatusText(EnumOrderState.WAITING);

      if (!string.IsNullOrEmpty(state.CustomName))
        return state.CustomName;

      return GetOrderStatusText(state.builtInState);
    }

    /// <summary>
    /// Maps built-in states to localized strings. COLLECTED, INVOICED, SENDED and SENDED_TO_BRANCH
    /// share a key built from the enum name, for example "OrdersCodebook.OrderState.INVOICED".
    /// Unlisted states fall back to a common default text.
    /// </summary>
    public static string GetOrderStatusText(EnumOrderState state)
    {
      switch (state)
      {
        case EnumOrderState.ACCEPTED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1317);
        case EnumOrderState.CANCELLED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1318);
        case EnumOrderState.FINISHED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1319);
        case EnumOrderState.ISSUED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1320);
        case EnumOrderState.REJECTED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1321);
        case EnumOrderState.NEW:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1322);
        case EnumOrderState.WAITING:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1323);
        case EnumOrderState.PROCESSING:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1324);
        case EnumOrderState.PARTIALLY_EXECUTED:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1958);
        case EnumOrderState.COLLECTED:
        case EnumOrderState.INVOICED:
        case EnumOrderState.SENDED:
        case EnumOrderState.SENDED_TO_BRANCH:
          return InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersCodebook.OrderState." + state.ToString());
        default:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1364);
      }
    }

    /// <summary>
    /// Takes the state from the payment method, so `orderPaymentMethod` must not be null here,
    /// unlike in the overload below.
    /// </summary>
    public static string GetPaymentStatusText(Order order, OrderPaymentMethod orderPaymentMethod)
    {
      EnumPaymentState state = (EnumPaymentState)orderPaymentMethod.PaymentState;
      return GetPaymentStatusText(order, orderPaymentMethod, state);
    }

    /// <summary>
    /// Only PaymentAccepted and IssuedInPart get suffixes. For PaymentAccepted, a "blocked" text is
    /// appended directly when the method is accepted but not finished. For both states, "-" plus a
    /// "partially" text is appended when the order has additional payments with an unpaid sum above
    /// zero. A null order or payment method just skips the matching suffix.
    /// </summary>
    public static string GetPaymentStatusText(Order order, OrderPaymentMethod orderPaymentMethod, EnumPaymentState state)
    {
      String text;
      switch (state)
      {
        case EnumPaymentState.NotAtAll:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1411);
        case EnumPaymentState.PaymentAccepted:
          text = InstanceInfo.Infrastructure.LanguageManager.GetString(1358);
          if (orderPaymentMethod != null && orderPaymentMethod.IsPaymentAcceptedButNotFinished)
            text += getTextEx("PaymentStatus.BLOCKED");
          if (order != null && (order.AdditionalPaymentsCount > 0))
          {
            if (order.AdditionalPaymentsUnpaidSum > 0)
              text = text + "-" + getTextEx("PaymentStatus.PARTIALLY");
          }
          return text;
        case EnumPaymentState.Issued:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1359);
        case EnumPaymentState.IssuedInPart:
          text = InstanceInfo.Infrastructure.LanguageManager.GetString(1360);
          if (order != null && (order.AdditionalPaymentsCount > 0))
          {
            if (order.AdditionalPaymentsUnpaidSum > 0)
              text = text + "-" + getTextEx("PaymentStatus.PARTIALLY");
          }
          return text;
        case EnumPaymentState.OnDelivery:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1361);
        case EnumPaymentState.Returned:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1362);
        case EnumPaymentState.Done:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1363);
        case EnumPaymentState.MoneyReturned:
          return getTextEx("PaymentStatus.RETURNED");
        case EnumPaymentState.PaymentRevoked:
          return getTextEx("PaymentStatus.REVOKED");
        default:
          return InstanceInfo.Infrastructure.LanguageManager.GetString(1364);
      }
    }

    /// <summary>
    /// Owner-draws a status item as a 16×16 state image followed by its name. A negative index
    /// occurs when there is no item to draw, so only the background is painted.
    /// </summary>
    private void cbStatus_DrawItem(object sender, DrawItemEventArgs e)
    {
      e.DrawBackground();
      if (e.Index < 0) return;

      // Items are stored as boxed `short` state codes, and the cast requires exactly that type.
      short state = (short)cbStatus.Items[e.Index];
      CustomOrderState stateInfo = _customOrderStates.GetInfo(state);
      string name = string.Empty;
      int builtInState = 0;
      // An unknown state code uses image 0 and shows the code followed by the WAITING text,
      // because `GetOrderStatusText(null)` falls back to WAITING.
      if (stateInfo != null)
      {
        builtInState = (int)stateInfo.builtInState;
        name = GetOrderStatusText(stateInfo);

      }
      else
        name = state.ToString() + "-" + GetOrderStatusText(stateInfo);


      Image image = _statusImagesProvider.GetOrderStateImage(builtInState);
      if (image != null)
        e.Graphics.DrawImage(image, new Rectangle(e.Bounds.X + 2, e.Bounds.Y, 16, 16));

      using (StringFormat text_format = new StringFormat())
      {
        text_format.Alignment = StringAlignment.Near;
        text_format.LineAlignment = StringAlignment.Center;
        text_format.Trimming = StringTrimming.EllipsisCharacter;
        text_format.FormatFlags = StringFormatFlags.NoWrap;

        // The text starts 20 pixels to the right of the icon's edge. With bounds X=0 and
        // Width=200, it is drawn in X 20–200 and trimmed with an ellipsis on a single line.
        Rectangle namerect = new Rectangle(e.Bounds.X + 20, e.Bounds.Y, e.Bounds.Width - 20, e.Bounds.Height);
        e.Graphics.DrawString(name, cbStatus.Font, (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemBrushes.HighlightText : SystemBrushes.ControlText, namerect, text_format);
      }

      e.DrawFocusRectangle();
      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit cbStatus_DrawItem");
    }

    /// <summary>
    /// Items are stored as `EnumPaymentState` values. The same icon-and-text layout as the status
    /// combo is used.
    /// </summary>
    private void cbPaymentState_DrawItem(object sender, DrawItemEventArgs e)
    {
      e.DrawBackground();
      if (e.Index < 0) return;

      e.Graphics.DrawImage(_statusImagesProvider.GetPaymentStateImage((int)(EnumPaymentState)cbPaymentState.Items[e.Index]),
        new Rectangle(e.Bounds.X + 2, e.Bounds.Y, 16, 16));

      using (StringFormat text_format = new StringFormat())
      {
        text_format.Alignment = StringAlignment.Near;
        text_format.LineAlignment = StringAlignment.Center;
        text_format.Trimming = StringTrimming.EllipsisCharacter;
        text_format.FormatFlags = StringFormatFlags.NoWrap;

        Rectangle namerect = new Rectangle(e.Bounds.X + 20, e.Bounds.Y, e.Bounds.Width - 20, e.Bounds.Height);
        // The selected payment method is passed only when the draw state equals Selected.
        // Otherwise it stays null, and the "blocked" suffix is never added.
        OrderPaymentMethod orderPaymentMethod = null;
        if (e.State == DrawItemState.Selected)
          orderPaymentMethod = ActualItemObject.SelectedPaymentMethod;

        e.Graphics.DrawString(
          GetPaymentStatusText(ActualItemObject, orderPaymentMethod, (EnumPaymentState)cbPaymentState.Items[e.Index]),
          cbPaymentState.Font,
          (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemBrushes.HighlightText : SystemBrushes.ControlText,
          namerect,
          text_format
        );
      }

      e.DrawFocusRectangle();
      InstanceInfo.Infrastructure.WriteDebug("OrdersCodebookEdit cbPaymentState_DrawItem");
    }
    /// <summary>
    /// Each of the following handlers returns early when read-only or while events are locked, so
    /// programmatic loads do not write back into the order. Otherwise it copies the control value
    /// into the order and marks the data as changed.
    /// </summary>
    private void cbCancelRequested_CheckedChanged(object sender, EventArgs e)
    {
      if (ReadOnly)
        return;
      if (eventsLocked())
        return;
      ActualItemObject.CancelRequested = cbCancelRequested.Checked;
      // A checked box gets a tinted background; an unchecked one becomes transparent.
      cbCancelRequested.BackColor = cbCancelRequested.Checked ? System.Drawing.Color.FromArgb(255, 255, 233, 233) : cbCancelRequested.BackColor = System.Drawing.Color.Transparent;
      DataChanged();
    }
    private void cbAccounted_CheckedChanged(object sender, EventArgs e)
    {
      if (ReadOnly)
        return;
      if (eventsLocked())
        return;
      ActualItemObject.Accounted = cbAccounted.Checked;
      DataChanged();
    }

    private void dtpCreatedOn_ValueChanged(object sender, EventArgs e)
    {
      if (ReadOnly)
        return;
      if (eventsLocked())
        return;
      ActualItemObject.CreatedOn = dtpCreatedOn.Value;
      DataChanged();
    }

    private void dtpAccepted_ValueChanged(object sender, EventArgs e)
    {
      if (ReadOnly)
        return;
      if (eventsLocked())
        return;
      ActualItemObject.AcceptedOn = dtpAccepted.Value;
      DataChanged();
    }

    private void dtpExecuted_ValueChanged(object sender, EventArgs e)
    {
      if (ReadOnly)
        return;
      if (eventsLocked())
        return;
      ActualItemObject.ExecutedOn = dtpExecuted.Value;
      DataChanged();
    }

    /// <summary>
    /// Writes to the selected payment method, which must exist whenever this picker can change.
    /// </summary>
    private void dtpPaymentIssued_ValueChanged(object sender, EventArgs e)
    {
      if (ReadOnly)
        return;
      if (!eventsLocked())
      {
        ActualItemObject.SelectedPaymentMethod.PaymentIssuedOn = dtpPaymentIssued.Value;
        DataChanged();
      }
    }

    private void dtpPaymentAccepted_ValueChanged(object sender, EventArgs e)
    {
      if (ReadOnly)
        return;
      if (!eventsLocked())
      {
        ActualItemObject.SelectedPaymentMethod.PaymentAcceptedOn = dtpPaymentAccepted.Value;
        DataChanged();
      }
    }

    /// <summary>
    /// Trims the symbol and marks the data as changed only when the value differs. A focus change
    /// with no real edit therefore leaves the dirty flag untouched.
    /// </summary>
    private void leVarSymbol_Leave(object sender, EventArgs e)
    {
      if (ActualItemObject == null)
        return;
      if (ReadOnly)
        return;
      leVarSymbol.Text = leVarSymbol.Text.Trim();
      if (ActualItemObject.SelectedPaymentMethod.VarSymbol != leVarSymbol.Text)
      {
        ActualItemObject.SelectedPaymentMethod.VarSymbol = leVarSymbol.Text;
        DataChanged();
      }
    }
  }
}
