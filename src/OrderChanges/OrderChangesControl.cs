/*
 * Keeps a list of pending changes for one order and, each time the list or the chosen delivery
 * changes, asks the shop's web service to check the whole list without committing. Each check
 * increments _checkNumber and passes it as the async user state, so the completion handler drops
 * answers from superseded checks. The last accepted answer drives the per-change verdicts,
 * CanCommitChanges and ChangedOrder; CommitChanges sends the same list with commit and clears it
 * on success. OnStateChanged tells the host when the running or result state changes, unless
 * lockEvents has raised the lock counter above zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;

namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    /// <summary>
    /// Panel zmen objednavky. It collects the pending changes of one order, has the shop check
    /// them in the background (ChangeOrder without commit), shows the outcome per change and
    /// commits them. ChangedOrder is the shop's preview of the order with all changes applied.
    /// </summary>
    public partial class OrderChangesControl : UserControl
    {
        private Order _order;
        /// <summary>
        /// Changes in the order they were added; sent to the shop as an array in this order.
        /// </summary>
        private List<OrderChange> _changes = new List<OrderChange>();
        /// <summary>
        /// Null until a check answers, and again after an error, a cancellation or a clear.
        /// </summary>
        private OrderChangesResult _lastResult;
        /// <summary>
        /// True from startCheck until the answer carrying the current check number arrives.
        /// </summary>
        private bool _running;
        /// <summary>
        /// Number of the latest check; an answer carrying an older number is dropped.
        /// </summary>
        private int _checkNumber;
        /// <summary>
        /// Counter, so nested lockEvents/unlockEvents pairs work; events fire only at zero.
        /// </summary>
        private int _eventsLock;
        /// <summary>
        /// The single delivery change inside _changes, or null when there is none.
        /// </summary>
        private OrderMethodChange _deliveryChange;

        public event EventHandler OnCommitted;
        public event EventHandler OnStateChanged;

        public OrderChangesControl()
        {
            InitializeComponent();
            if (InstanceInfo.Infrastructure != null && InstanceInfo.Infrastructure.LanguageManager != null)
                InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        /// <summary>
        /// Pending changes belong to one order: assigning another order drops them, assigning the
        /// same order (a reloaded instance) keeps them.
        /// </summary>
        public Order Order
        {
            get { return _order; }
            set
            {
                // Changes are kept only when both orders are non-null with equal UIDs; e.g. null
                // to order A clears, A to a reloaded A keeps. The setter does not raise
                // OnStateChanged.
                bool otherOrder = _order == null || value == null || getOrderUID(_order) != getOrderUID(value);
                _order = value;
                if (otherOrder)
                    clearChanges();
            }
        }

        public List<OrderChange> ChangesList
        {
            // The live list: editing it directly neither redraws the list view nor starts a check.
            get { return _changes; }
        }

        public bool HasUncommittedChanges
        {
            get { return _changes.Count > 0; }
        }

        public bool IsRunning
        {
            get { return _running; }
        }

        /// <summary>
        /// True only when the latest check has finished and the shop accepted every change.
        /// </summary>
        public bool CanCommitChanges
        {
            // While a check runs the previous result stays stored but cannot be committed.
            get { return !_running && _lastResult != null && _lastResult.Result; }
        }

        public OrderJS ChangedOrder
        {
            get { return _lastResult != null ? _lastResult.ChangedOrder : null; }
        }

        public void lockEvents()
        {
            _eventsLock++;
        }

        public void unlockEvents()
        {
            // Never drops below zero, so an extra unlock is ignored.
            if (_eventsLock > 0)
                _eventsLock--;
        }

        public void AddChange(OrderChange change)
        {
            // The list is redrawn without verdicts first, then the whole list is checked again.
            _changes.Add(change);
            showChanges();
            startCheck();
        }

        /// <summary>
        /// Removes the change with this Guid. An item added by a pending change carries the
        /// change's Guid as its UniqueID in ChangedOrder, so that UniqueID removes the addition.
        /// </summary>
        public void RemoveChange(string changeGuid)
        {
            // Guids are compared as strings; every change with that Guid is removed.
            _changes.RemoveAll(c => c.Guid.ToString() == changeGuid);
            // Once the delivery change is gone, ChangeDelivery can add a fresh one.
            if (_deliveryChange != null && !_changes.Contains(_deliveryChange))
            {
                _deliveryChange = null;
                pnlDelivery.Visible = false;
            }
            showChanges();

            if (_changes.Count > 0)
                startCheck();
            else
            {
                // Nothing left to check; bumping the number makes any check still in flight be
                // dropped on arrival.
                _checkNumber++;
                _running = false;
                _lastResult = null;
                showState();
                raiseStateChanged();
            }
        }

        /// <summary>
        /// Adds one delivery change with no method chosen yet; its check returns the deliveries the
        /// shop allows, which fill the combo. Choosing one sets the change's method and checks again.
        /// </summary>
        public void ChangeDelivery()
        {
            pnlDelivery.Visible = true;
            // A second call only reveals the panel, so there is never more than one delivery
            // change.
            if (_deliveryChange != null)
                return;

            _deliveryChange = new OrderMethodChange();
            _deliveryChange.Guid = Guid.NewGuid();
            _deliveryChange.ChangeType = EnumOrderChange.CHANGEDELIVERY;
            AddChange(_deliveryChange);
        }

        /// <summary>
        /// Sends the changes to the shop with commit; on success the list is emptied and
        /// OnCommitted is raised. A failure keeps the changes and shows the shop's answer.
        /// </summary>
        public bool CommitChanges()
        {
            try
            {
                WebAdmin service = createService();
                if (service == null)
                    return false;

                // Synchronous call on the calling thread; true means commit. A refused commit
                // stores the result so the per-change errors are shown.
                OrderChangesResult result = service.ChangeOrder(getOrderUID(_order), _changes.ToArray(), true);
                if (!result.Result)
                {
                    _lastResult = result;
                    showResult();
                    return false;
                }
            }
            catch (Exception ex)
            {
                showError(ex.Message);
                return false;
            }

            // Clearing also bumps the check number, so a check answer still pending is discarded.
            clearChanges();
            if (OnCommitted != null)
                OnCommitted(this, EventArgs.Empty);
            return true;
        }

        private static string getOrderUID(Order order)
        {
            return ((ISObjectBase)order).UniqueID;
        }

        private string getText(string key, string defValue)
        {
            if (InstanceInfo.Infrastructure != null && InstanceInfo.Infrastructure.LanguageManager != null)
                return InstanceInfo.Infrastructure.LanguageManager.GetString(this, key);
            else
                return defValue;
        }

        private void raiseStateChanged()
        {
            // Skipped while locked; a locked period does not replay missed events on unlock.
            if (_eventsLock == 0 && OnStateChanged != null)
                OnStateChanged(this, EventArgs.Empty);
        }

        private void clearChanges()
        {
            // Resets all state but raises no event; btnCancelChanges raises OnStateChanged
            // afterwards itself.
            _changes.Clear();
            _deliveryChange = null;
            _lastResult = null;
            _checkNumber++;
            _running = false;
            pnlDelivery.Visible = false;
            showChanges();
            showState();
        }

        /// <summary>
        /// Logs in with the exchange account; null when the login is refused (the reason is shown).
        /// </summary>
        private WebAdmin createService()
        {
            // Every call builds a new client with its own cookie container and logs in again, so
            // each check or commit runs in its own session.
            WebAdmin service = new WebAdmin();
            service.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("webadmin.asmx");
            service.CookieContainer = new System.Net.CookieContainer();
            LoginRequestResult login = service.Login(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser, InstanceInfo.Infrastructure.ShopInfo.ExchangePassword);
            if (!login.Result)
            {
                showError(getText("errCannotLoginToWebService", "Přihlášení k e-shopu se nezdařilo."));
                return null;
            }
            return service;
        }

        private void startCheck()
        {
            // The number is bumped and the host notified before the web call, so the running state
            // is visible even if the call fails.
            _checkNumber++;
            _running = true;
            showState();
            raiseStateChanged();
            try
            {
                WebAdmin service = createService();
                if (service == null)
                {
                    // createService has already put the login error in the state label.
                    _running = false;
                    raiseStateChanged();
                    return;
                }
                // The handler is attached to this fresh client only, so it receives only this
                // check's answer.
                service.ChangeOrderCompleted += new ChangeOrderCompletedEventHandler(service_ChangeOrderCompleted);
                // false asks for a check without commit; the check number travels as user state.
                service.ChangeOrderAsync(getOrderUID(_order), _changes.ToArray(), false, _checkNumber);
            }
            catch (Exception ex)
            {
                _running = false;
                _lastResult = null;
                showError(ex.Message);
                raiseStateChanged();
            }
        }

        private void service_ChangeOrderCompleted(object sender, ChangeOrderCompletedEventArgs e)
        {
            // E.g. checks 3 and 4 are started; when 3 answers, _checkNumber is 4, so it is
            // ignored. The disposed test covers answers arriving after the control is gone.
            if (IsDisposed || (int)e.UserState != _checkNumber)
                return;

            _running = false;
            if (e.Cancelled)
            {
                _lastResult = null;
                showState();
            }
            else if (e.Error != null)
            {
                _lastResult = null;
                showError(e.Error.Message);
            }
            else
            {
                _lastResult = e.Result;
                showResult();
            }
            raiseStateChanged();
        }

        private void showChanges()
        {
            lvChanges.BeginUpdate();
            lvChanges.Items.Clear();
            // Rows get an empty result column; Tag holds the change for showResult and the remove
            // button.
            foreach (OrderChange change in _changes)
            {
                ListViewItem item = new ListViewItem(describeChange(change));
                item.SubItems.Add(string.Empty);
                item.Tag = change;
                lvChanges.Items.Add(item);
            }
            lvChanges.EndUpdate();
        }

        private string describeChange(OrderChange change)
        {
            // Localized by key "ChangeType." plus the enum name, falling back to the enum name
            // itself.
            string text = getText("ChangeType." + change.ChangeType, change.ChangeType.ToString());
            OrderItemChange itemChange = change as OrderItemChange;
            if (itemChange != null)
            {
                OrderedProduct op = null;
                if (!string.IsNullOrEmpty(itemChange.OrderedProductUID))
                    op = _order.OrderedProducts.FindByUniqueID(itemChange.OrderedProductUID) as OrderedProduct;

                if (op != null)
                    text += ": " + op.CatalogueNumber + " " + op.NameForMerch;
                else
                {
                    // An added item has no ordered product yet, so it is looked up in the shop's
                    // preview by the change Guid; before the first answer the new product UID is
                    // shown instead.
                    OrderedItem added = findChangedItem(change.Guid.ToString());
                    text += ": " + (added != null ? added.CatalogueNumber + " " + added.Name : itemChange.NewProductUID);
                }
                text += " × " + itemChange.NewCount;
            }
            return text;
        }

        private OrderedItem findChangedItem(string uniqueID)
        {
            // Null before any answer, after an error or after a clear.
            if (ChangedOrder == null)
                return null;
            return Array.Find<OrderedItem>(ChangedOrder.basicParams.orderedItems, i => i.UniqueID == uniqueID);
        }

        private void showState()
        {
            lblState.ForeColor = SystemColors.ControlText;
            if (_running)
                lblState.Text = getText("msgChecking", "Změny se ověřují na e-shopu...");
            else
                lblState.Text = string.Empty;
        }

        private void showError(string message)
        {
            lblState.ForeColor = Color.Red;
            lblState.Text = message;
        }

        /// <summary>
        /// Writes the shop's verdict next to each change; the delivery combo gets the deliveries
        /// allowed for the order.
        /// </summary>
        private void showResult()
        {
            // Redrawing first resets earlier verdicts and red colouring.
            showChanges();
            if (_lastResult.ChangesResults != null)
            {
                foreach (ListViewItem item in lvChanges.Items)
                {
                    OrderChange change = (OrderChange)item.Tag;
                    OrderChangeResult r = Array.Find<OrderChangeResult>(_lastResult.ChangesResults,
                        x => x.RequestedChange != null && x.RequestedChange.Guid == change.Guid);
                    // Changes the shop did not answer for keep an empty result column.
                    if (r == null)
                        continue;

                    // On failure Error is shown, or Message when Error is null.
                    item.SubItems[1].Text = r.Result ? getText("ChangeOK", "OK") : (r.Error ?? r.Message);
                    if (!r.Result)
                        item.ForeColor = Color.Red;

                    if (change == _deliveryChange && r.AllEnabledDeliveries != null)
                        fillDeliveries(r.AllEnabledDeliveries);
                }
            }

            // The overall verdict decides the state label, whatever the single changes said.
            if (_lastResult.Result)
                showState();
            else
                showError(_lastResult.Error);
        }

        private void fillDeliveries(MethodNameID[] deliveries)
        {
            // Detached so the programmatic selection below does not start another check, which
            // would refill the combo and check again endlessly.
            cbDelivery.SelectedIndexChanged -= cbDelivery_SelectedIndexChanged;
            cbDelivery.BeginUpdate();
            cbDelivery.Items.Clear();
            cbDelivery.Items.AddRange(deliveries);
            // Reselects the method already chosen; with none chosen or not offered, FindIndex
            // gives -1 and nothing is selected.
            cbDelivery.SelectedIndex = Array.FindIndex<MethodNameID>(deliveries, d => d.UniqueID == _deliveryChange.NewMethodUID);
            cbDelivery.EndUpdate();
            cbDelivery.SelectedIndexChanged += cbDelivery_SelectedIndexChanged;
        }

        private void cbDelivery_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.Value is MethodNameID)
                e.Value = ((MethodNameID)e.Value).Name;
        }

        private void cbDelivery_SelectedIndexChanged(object sender, EventArgs e)
        {
            MethodNameID delivery = cbDelivery.SelectedItem as MethodNameID;
            if (delivery == null || _deliveryChange == null)
                return;

            // Choosing a delivery rewrites the change in place and rechecks the whole list.
            _deliveryChange.NewMethodUID = delivery.UniqueID;
            startCheck();
        }

        private void btnRemoveChange_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected.
            if (lvChanges.SelectedItems.Count > 0)
                RemoveChange(((OrderChange)lvChanges.SelectedItems[0].Tag).Guid.ToString());
        }

        private void btnCancelChanges_Click(object sender, EventArgs e)
        {
            clearChanges();
            raiseStateChanged();
        }
    }
}

// Namespace of the order-change events, imported by OrdersCodebookEdit.cs.
namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges.Events
{
}
