/*
 * Hosts the Orders module's codebooks in one UserControl and shows one at a time through
 * _currentCodebook. The orders codebook is built in the constructor; the parcel, parcel-set and
 * abandoned-carts codebooks are built on first show. LoadSettings reads the last and previous
 * orders download dates from the svr_garbage table. When no last date is stored, it falls back to
 * the web service fetch in MethodInvoker. Those dates, or the start and finish times of the
 * current download, drive the count of new orders shown after a download. The single instance
 * lives in InstanceInfo.Instance and is created and disposed by Orders.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.Utils.Exchange;
using System.Data.SqlClient;
using System.Data;
using Quaretix.InShop.Designer.Modules.Orders.Delivering;
using Quaretix.InShop.Designer.Modules.Security;
using Quaretix.InShop.Designer.Modules.Orders.ExchangeService;
using Quaretix.InShop.Designer.Modules.Utils.ClientInfo;

namespace Quaretix.InShop.Designer.Modules.Orders
{
  public partial class ModuleControl : UserControl
  {
    /// <summary>
    /// Created in the constructor and never replaced, so OrdersCodebook is non-null for the
    /// control's lifetime.
    /// </summary>
    private OrdersCodebook _ordersCodebook;
    /// <summary>
    /// The three codebooks below stay null until their tree item is first selected.
    /// </summary>
    private DeliveringParcelCodebook _parcelCodebook;
		private DeliveringParcelSetCodebook _parcelSetCodebook;
		private AbandonedCarts.AbandonedCartsCodebook _abandonedCartsCodebook;

		/// <summary>
		/// Holds the visible codebook. Each Show method hides the previous one before switching.
		/// Set in the constructor, so it is never null afterwards.
		/// </summary>
		private BaseCodebook _currentCodebook;

    public OrdersCodebook OrdersCodebook { get { return _ordersCodebook; } }

    /// <summary>
    /// Called from Orders.Show each time the module is shown.
    /// </summary>
    public void LoadSettings()
    {
      EnsureLastOrdersDownloadDateLoaded();
    }

    private void EnsureLastOrdersDownloadDateLoaded()
    {
      // The load runs only while no date is known, so later shows skip the database.
      if (InstanceInfo.Infrastructure.LastOrdersDownloadDate == DateTime.MinValue)
      {
        LoadLastOrdersDownloadDate();
      }
    }

    private void LoadLastOrdersDownloadDate()
    {
      string sql = @"select * from svr_garbage where strKey=@key";
      object res = InstanceInfo.Infrastructure.DbEngine.ExecuteScalar(CommandType.Text, sql, new SqlParameter("@key", "LastOrdersDownloadDate"));
      // Null, DBNull or empty text means no stored value, and the date stays MinValue.
      if(res != null && res != DBNull.Value && !string.IsNullOrEmpty(res.ToString()))
      {
        string last = res.ToString();
        DateTime lastDT;
        // Text that does not parse leaves the date unset, which triggers the service fetch below.
        if (DateTime.TryParse(last, out lastDT))
        {
          InstanceInfo.Infrastructure.LastOrdersDownloadDate = lastDT;

          InstanceInfo.Infrastructure.BusinessCore.DateLastOrdersDownloaded = lastDT;
        }
      }
      if (InstanceInfo.Infrastructure.LastOrdersDownloadDate == DateTime.MinValue)
      {
        // This call blocks until the login and fetch finish or fail.
        MethodInvoker.BeginGetLastOrdersDownloadDate();
      }
      
      // The previous date has no service fallback; it stays MinValue if absent or unparsable.
      res = InstanceInfo.Infrastructure.DbEngine.ExecuteScalar(CommandType.Text, sql, new SqlParameter("@key", "PrevOrdersDownloadDate"));
      if (res != null && res != DBNull.Value && !string.IsNullOrEmpty(res.ToString()))
      {
        string last = res.ToString();
        DateTime lastDT;
        if (DateTime.TryParse(last, out lastDT))
        {
          InstanceInfo.Infrastructure.PrevOrdersDownloadDate = lastDT;
        }
      }      
    }

    /// <summary>
    /// Shows the info only for a start after 22:00 of the previous day (Today minus two hours). A
    /// start at 23:30 yesterday qualifies; one from two days ago does not.
    /// </summary>
    public void ShowInfoOrdersDownloaded(Quaretix.InShop.DataExchange.ExchangeInfo info)
    {
      if (InstanceInfo.LastOrdersDownloadStart > DateTime.MinValue && InstanceInfo.LastOrdersDownloadStart > DateTime.Today.AddHours(-2))
      {
        // The count may be -1 when neither counting strategy applies.
        int count = getLastNewDownloadedOrders();
        this.ShowInfoOrdersDownloaded(count, info);
      }
    }

    public void ShowInfoOrdersDownloaded(int count, Quaretix.InShop.DataExchange.ExchangeInfo info)
    {
      this.OrdersCodebook.ShowInfoOrdersDownloaded(count, info);
    }

    /// <summary>
    /// Saves the grid definition first, then the codebook settings; each step is skipped when its
    /// object is missing.
    /// </summary>
    public void SaveSettings()
    {
			if (this._ordersCodebook != null && this._ordersCodebook.DataGrid != null && this._ordersCodebook.DataGrid.GridDefinition != null)
      {
        this._ordersCodebook.DataGrid.GridDefinition.SaveDefinition();
      }

			if (this._ordersCodebook != null)
			{
				this._ordersCodebook.SaveSettings();
			}
    }


    /// <summary>
    /// Designer and default construction load data.
    /// </summary>
    public ModuleControl()
      : this(true)
    {
    }

    public ModuleControl(bool dataNeeded)
    {
      _ordersCodebook = new OrdersCodebook();
      // The module's unique ID is passed as ModuleID so the codebook can tie its settings to this
      // module.
      CodebookHelper.InstantiateCodebook(this, true, _ordersCodebook, dataNeeded, InstanceInfo.Infrastructure, InstanceInfo.Infrastructure.InterModuleMethodInvoker, new CodebookParameter("ShowDetailClientArea", true), new CodebookParameter("ModuleID", InstanceInfo.ModuleInstance.ModuleUniqueID));

      _currentCodebook = _ordersCodebook;
    }

    public void EnsureData()
    {
      _currentCodebook.EnsureData();
    }

    /// <summary>
    /// Called from a non-UI thread, it posts itself with BeginInvoke and returns; the posted call
    /// then refreshes the grid on the UI thread.
    /// </summary>
    public void RefreshData()
    {
      if (_currentCodebook != null)
      {
        if (_currentCodebook.InvokeRequired)
        {
          _currentCodebook.BeginInvoke(new Action(RefreshData));
        }
        else
          _currentCodebook.RefreshGrid();
      }
    }

    public void ShowOrdersCodebook(bool dataNeeded)
    {
      // The orders codebook always exists, so it is only hidden and shown, never built here.
      if (_currentCodebook != null && _currentCodebook != _ordersCodebook)
      {
        _currentCodebook.Hide();
      }
      _currentCodebook = _ordersCodebook;
      _currentCodebook.Show();
    }

    public void ShowDeliveringParcelCodebook(bool dataNeeded)
    {

      if (_currentCodebook != null && _currentCodebook != _parcelCodebook)
      {
        _currentCodebook.Hide();
      }

      // dataNeeded is used only on the first creation; later calls reuse the instance.
      if (_parcelCodebook == null)
      {
        _parcelCodebook = new DeliveringParcelCodebook();
        CodebookHelper.InstantiateCodebook(this, true, _parcelCodebook, dataNeeded, InstanceInfo.Infrastructure, InstanceInfo.Infrastructure.InterModuleMethodInvoker, new CodebookParameter("DateToolbarVisible", true));
      }

			// Checked on every show, not only on creation.
			_parcelCodebook.CheckIsParcelServiceActive();

			_currentCodebook = _parcelCodebook;
      _currentCodebook.Show();
    }

		public void ShowDeliveringParcelSetCodebook(bool dataNeeded)
		{

			if (_currentCodebook != null && _currentCodebook != _parcelSetCodebook)
			{
				_currentCodebook.Hide();
			}

			if (_parcelSetCodebook == null)
			{
				_parcelSetCodebook = new DeliveringParcelSetCodebook();
				CodebookHelper.InstantiateCodebook(this, true, _parcelSetCodebook, dataNeeded, InstanceInfo.Infrastructure, InstanceInfo.Infrastructure.InterModuleMethodInvoker, new CodebookParameter("DateToolbarVisible", true));
			}
			_currentCodebook = _parcelSetCodebook;

			_parcelSetCodebook.CheckIsParcelServiceActive();

			_currentCodebook.Show();
		}

		public void ShowAbandonedCartsCodebook(bool dataNeeded)
		{

			if (_currentCodebook != null && _currentCodebook != _abandonedCartsCodebook)
			{
				_currentCodebook.Hide();
			}

			if (_abandonedCartsCodebook == null)
			{
				_abandonedCartsCodebook = new AbandonedCarts.AbandonedCartsCodebook();
				// ModuleID is set before InstantiateCodebook; this codebook also gets no date
				// toolbar.
				_abandonedCartsCodebook.ModuleID = AbandonedCarts.AbandonedCartsCodebook.MODULEID;
				CodebookHelper.InstantiateCodebook(this, true, _abandonedCartsCodebook, dataNeeded, InstanceInfo.Infrastructure, InstanceInfo.Infrastructure.InterModuleMethodInvoker, new CodebookParameter("DateToolbarVisible", false));
			}

			_currentCodebook = _abandonedCartsCodebook;
			_currentCodebook.Show();
		}

		/// <summary>
		/// Counts non-deleted orders in one of two ways. When a previous date exists and is earlier
		/// than the last one, it counts orders whose Order.datCreatedOn is after the previous date.
		/// For example, previous 10:00 and last 12:00 count orders created after 10:00. Otherwise
		/// it counts by ISObject.datCreatedOn within the download's start and finish times. It
		/// returns -1 when neither applies or no value comes back.
		/// </summary>
		private int getLastNewDownloadedOrders()
    {
      if (InstanceInfo.Infrastructure.PrevOrdersDownloadDate > DateTime.MinValue && InstanceInfo.Infrastructure.PrevOrdersDownloadDate < InstanceInfo.Infrastructure.LastOrdersDownloadDate)
      {
        string sql = @"select count(*) from [Order] INNER JOIN ISObject ON ISObject.intIDISObject = [Order].intIDISObject and ISObject.bitIsDeleted=0 WHERE [Order].datCreatedOn > @datCreatedOn";

        using (IDataReader reader = InstanceInfo.Infrastructure.DbEngine.ExecuteReader(CommandType.Text, sql,
          new SqlParameter("@datCreatedOn", InstanceInfo.Infrastructure.PrevOrdersDownloadDate)))
        {
          if (reader.Read())
          {
            if (!reader.IsDBNull(0))
              return reader.GetInt32(0);
          }
        }
      } else
      {
        if (InstanceInfo.LastOrdersDownloadStart > DateTime.MinValue)
        {
          string sql = @"select count(*) from [Order] INNER JOIN ISObject ON ISObject.intIDISObject = [Order].intIDISObject and ISObject.bitIsDeleted=0 WHERE [ISObject].datCreatedOn > @datFrom and [ISObject].datCreatedOn <= @datTo";

          SqlParameter param1 = new SqlParameter("@datFrom", InstanceInfo.LastOrdersDownloadStart);
          // If the finish time is still earlier than the start, the range is empty and the count
          // is 0.
          SqlParameter param2 = new SqlParameter("@datTo", InstanceInfo.LastOrdersDownloadFinished);

          using (IDataReader reader = InstanceInfo.Infrastructure.DbEngine.ExecuteReader(CommandType.Text, sql,
            param1, param2))
          {
            if (reader.Read())
            {
              if (!reader.IsDBNull(0))
                return reader.GetInt32(0);
            }
          }
        }
      }
      return -1;
    }

    /// <summary>
    /// True when at least one ParcelServices entry has IsEnabled set.
    /// </summary>
    internal bool IsAnyParcelServiceActive()
    {
      BusinessLayer.ParcelServices.ParcelServiceCollection psc = new BusinessLayer.ParcelServices.ParcelServiceCollection(InstanceInfo.Infrastructure.BusinessCore, "ParcelServices");
      psc.setBoolFilterCondition("IsEnabled", true);
      return psc.Count > 0;
    }
  }


}
