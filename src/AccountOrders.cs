/*
 * Lists one account's orders in the orders codebook: PrepareData wraps the account's order
 * collection on first use and refreshes it on later calls, and both captions insert the account's
 * username into a localized string.
 */
using Quaretix.Core.Control.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.Lng.I18N;
using Quaretix.LUtilities.WinAPI;

namespace Quaretix.InShop.Designer.Modules.Orders
{
  [BaseClassType(typeof(OrdersCodebook))]
  public class AccountOrders : OrdersCodebook
  {
    /// <summary>
    /// Must be set before PrepareData or either caption is read, since each of them dereferences
    /// it.
    /// </summary>
    private Account account;

    public Account Account
    {
      get { return account; }
      set { account = value; }
    }

    override public void PrepareData()
    {
      if (DataCollection == null)
        DataCollection = new SortedCollection(account.Orders);
      else
      {
        // Later calls reload the same account's orders in place rather than building a new sorted
        // wrapper.
        account.Orders.Refresh();
        DataCollection = DataCollection;
      }            
    }

    public override string ModalWindowCaption
    {
      get
      {
        return string.Format(Infrastructure.LanguageManager.GetString(2405), account.Username);
      }
    }

    public override string WindowCaption
    {
      get
      {
        return string.Format(Infrastructure.LanguageManager.GetString(2405), account.Username);
      }
    }

  }
}
