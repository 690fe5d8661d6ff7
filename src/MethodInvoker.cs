/*
 * Serves as the Orders module's entry point for calls from the designer and other modules, acting
 * on the single control held in InstanceInfo.Instance and its OrdersCodebook. Tree selections
 * switch codebooks, settings-change notices adjust the orders codebook, and DoAction runs batches
 * of "name:value" commands against its filters and selection. Exchange start and finish notices
 * for ORDERS downloads record timestamps in InstanceInfo. After a finish, it fetches the shop's
 * last download date from the exchange web service, keeps the earlier date as the previous one and
 * stores both through SVR_Insert_Garbage. Only then does it ask the control to show the
 * downloaded-orders info.
 */
using System;
using System.Linq;
using Quaretix.InShop.Designer.Modules.Menu;
using Quaretix.InShop.DataExchange;
using System.Resources;
using Quaretix.InShop.Designer.Modules.Utils;
using System.ServiceModel;
using Quaretix.InShop.Designer.Modules.Orders.ExchangeService;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Modules.Orders
{
  /// <summary>
  /// Orders.InvokeMethod builds a new instance for every call and dispatches through the inherited
  /// InvokeMethod. The class has no fields, so all shared state lives in static InstanceInfo.
  /// </summary>
  public class MethodInvoker : Actions.ModuleMethodInvoker
  {

    /// <summary>
    /// Does nothing until the control has been created. RefreshData itself moves the work onto the
    /// UI thread.
    /// </summary>
    public void Refresh()
    {
      if (InstanceInfo.Instance != null)
      {
				InstanceInfo.Instance.RefreshData();
      }
    }

		/// <summary>
		/// The IDs match those registered in Orders.CreateTreeItems, and IDs not listed are
		/// ignored. The true argument only matters the first time a lazily built codebook is
		/// created.
		/// </summary>
		public void ContentTreeNodeSelected(TreeItemInfo treeItemInfo)
		{
			switch (treeItemInfo.ItemID)
			{
				case InstanceInfo.OrdersTreeItemID:
					InstanceInfo.Instance.ShowOrdersCodebook(true);
					break;
				case InstanceInfo.DeliveringParcelsTreeItemID:
					InstanceInfo.Instance.ShowDeliveringParcelCodebook(true);
					break;
				case InstanceInfo.DeliveringParcelSetsTreeItemID:
					InstanceInfo.Instance.ShowDeliveringParcelSetCodebook(true);
					break;
				case InstanceInfo.AbandonedCartsTreeItemID: 				
					InstanceInfo.Instance.ShowAbandonedCartsCodebook(true);
					break;
			}
		}

    /// <summary>
    /// The start time is recorded before the exchange is launched, because ShowInfoOrdersDownloaded
    /// shows nothing without a recent start.
    /// </summary>
    public void SynchronizeAndShow(EventHandler<Quaretix.InShop.DataExchange.TransferEventArgs> handler, bool immediatelly, bool silently)
    {
      InstanceInfo.LastOrdersDownloadStart = DateTime.Now;

      // The arguments go positionally in an object array, so their order and types must stay as
      // the receiving method expects.
      InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod(
        "Exchange", 
        "RunExchangeFromAgend", 
        new object[] { "ORDERS", false, 0, handler, immediatelly, silently });
    }

		/// <summary>
		/// Sets the flag to true on every call; nothing here sets it back.
		/// </summary>
		public void ChangeOrderStateBySpaceChanged()
		{
			if (InstanceInfo.Instance != null)
			{
				InstanceInfo.Instance.OrdersCodebook.askOnChangeOrderStateBySpace = true;
			}
		}

		/// <summary>
		/// Sets CustomOrderStates to null whenever custom states change; nothing here loads them
		/// again.
		/// </summary>
		public void CustomOrderStatesChanged()
		{
			if (InstanceInfo.Instance != null)
			{
				InstanceInfo.Instance.OrdersCodebook.CustomOrderStates = null;
			}
		}

		/// <summary>
		/// Actions are "name:value" commands joined by ';'. For example,
		/// "setstatefilter:x;selectitem:42" splits into two parts, and each part runs through a
		/// recursive call.
		/// </summary>
		public void DoAction(string action)
    {
      if (string.IsNullOrEmpty(action))
        return;

			if (action.Contains(";"))
			{
				// A batch locks the orders data first. The finally block unlocks it and calls
				// EnsureData even if a command throws.
				if (InstanceInfo.Instance != null && InstanceInfo.Instance.OrdersCodebook != null)
					InstanceInfo.Instance.OrdersCodebook.LockData();

				try
				{
					string[] actions = action.Split(new char[] { ';' });
					// A trailing ';' yields an empty piece, which the recursive call drops at the
					// empty check.
					foreach (string act in actions)
					{
						DoAction(act);
					}
				}
				finally
				{
					if (InstanceInfo.Instance != null && InstanceInfo.Instance.OrdersCodebook != null)
					{
						InstanceInfo.Instance.OrdersCodebook.UnlockData();
						InstanceInfo.Instance.OrdersCodebook.EnsureData();
					}
				}
			}
			else
			{
				// Only the text between the first and second ':' becomes the value: "a:b:c" gives
				// "b", and a command without ':' gets an empty value.
				string[] parts = action.Split(new char[] { ':' });
				string act = parts[0];
				string value = string.Empty;
				if (parts.Length > 1)
					value = parts[1];

				// Command names are matched case-insensitively, while the value keeps its case;
				// unknown names do nothing.
				switch (act.ToLower())
				{
					case "starttempfilters":
						// "starttempfilters:x,y" passes { "x", "y" }, and an empty value passes
						// one empty string.
						InstanceInfo.Instance.OrdersCodebook.DeactivateAllFilters(false, value.Split(new char[] { ',' }));
						break;
					case "setdatefilter":
						InstanceInfo.Instance.OrdersCodebook.SetDateFilter(value);
						break;
					case "settempdatefilter":
						InstanceInfo.Instance.OrdersCodebook.SetTempDateFilter(value);
						break;
					case "setstatefilter":
						InstanceInfo.Instance.OrdersCodebook.SetStateFilter(value);
						break;
					case "settempstatefilter":
						InstanceInfo.Instance.OrdersCodebook.SetTempStateFilter(value);
						break;
					case "settempinnerstatefilter":
						InstanceInfo.Instance.OrdersCodebook.SetTempInnerStateFilter(value);
						break;
					// Both searches fix the temporary date filter to "last3months" before setting
					// the search filter.
					case "searchordernumber":
						InstanceInfo.Instance.OrdersCodebook.SetTempDateFilter("last3months");
						InstanceInfo.Instance.OrdersCodebook.SetTempSearchFilter("documentnumber", value);
						break;
					case "searchorderbycustomer":
						InstanceInfo.Instance.OrdersCodebook.SetTempDateFilter("last3months");
						InstanceInfo.Instance.OrdersCodebook.SetTempSearchFilter("customer", value);
						break;
					// A value that is not a valid Int32 ("", "abc" or one past 2147483647) makes
					// Convert throw. That exception is caught and ignored, as is any exception
					// from SelectOrder.
					case "selectitem":
						int selvalue = 0;
						string selTemp = value;
						try
						{
							selvalue = Convert.ToInt32(selTemp);
							SelectOrder(selvalue);
						}
						catch (Exception)
						{
						}
						break;
				} 
			}
    }

    /// <summary>
    /// Unlocks and loads the data before selecting, so the row exists. Inside a ';' batch this ends
    /// the lock early, and the finally block unlocks again.
    /// </summary>
    private void SelectOrder(int idOrder)
    {
      InstanceInfo.Instance.OrdersCodebook.UnlockData();
      InstanceInfo.Instance.OrdersCodebook.EnsureData();
      InstanceInfo.Instance.OrdersCodebook.SelectItem(idOrder);
    }


    /// <summary>
    /// Only Download and DownloadAll for the ORDERS agenda count; each start overwrites the
    /// previous start time.
    /// </summary>
    public void ExchangeStarted(Quaretix.InShop.DataExchange.ExchangeInfo info)
    {
      if (info.ForAgend("ORDERS"))
      {
        if (info.Method == EnumExchangeMethod.Download || info.Method == EnumExchangeMethod.DownloadAll)
        {
          InstanceInfo.LastOrdersDownloadStart = DateTime.Now;
        }
      }
    }

    /// <summary>
    /// Steps run in order: the finish time is set, then the dates are refetched synchronously, then
    /// the info is shown. This lets getLastNewDownloadedOrders count against the updated dates. The
    /// ?. covers a control that has already been disposed.
    /// </summary>
    public void ExchangeFinished(Quaretix.InShop.DataExchange.ExchangeInfo info)
    {
      if (info.ForAgend("ORDERS"))
      {
        if (info.Method == EnumExchangeMethod.Download || info.Method == EnumExchangeMethod.DownloadAll)
        {
          InstanceInfo.LastOrdersDownloadFinished = DateTime.Now;

          UpdateOrdersDownloadDate(info);

          InstanceInfo.Instance?.ShowInfoOrdersDownloaded(info);
        }
      }
    }

    private void UpdateOrdersDownloadDate(ExchangeInfo info)
    {
      DateTime lastLast = InstanceInfo.Infrastructure.LastOrdersDownloadDate;
      // Refetches after a successful download, or after any outcome while no date has been loaded
      // yet (MinValue).
      if (info.FinishState == EnumFinishState.finSuccess || lastLast == DateTime.MinValue)
      {
        BeginGetLastOrdersDownloadDate();
      }
    }


    /// <summary>
    /// Logs in and then fetches the date, waiting for it. Every failure is swallowed, and the fetch
    /// is repeated on the next finished download or when no stored date exists.
    /// </summary>
    public static void BeginGetLastOrdersDownloadDate()
    {
      string domain = InstanceInfo.Infrastructure.ShopInfo.Domain;
      string login = InstanceInfo.Infrastructure.ShopInfo.ExchangeUser;
      string pass = InstanceInfo.Infrastructure.ShopInfo.ExchangePassword;

      string url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("exchange.asmx");

      try 
      {
        EndpointAddress endpoint = new EndpointAddress(url);
			  BasicHttpBinding binding = new BasicHttpBinding();
			  // Cookies are kept on this client so the session set by SimpleLogin travels with the
			  // following date request.
			  binding.AllowCookies = true; 
				  
			  // Transport security is switched on only when the shop has HTTPS enabled; otherwise
			  // the binding's default is used.
			  if(InstanceInfo.Infrastructure.ShopInfo.HTTPSIsEnabled)
				  binding.Security.Mode = BasicHttpSecurityMode.Transport;						

        ExchangeLoginSoapClient exchangeClient = new ExchangeLoginSoapClient(binding, endpoint);

        // The scope makes OperationContext.Current carry the login response's properties, which
        // the next lines read.
        using (OperationContextScope ctxScope = new OperationContextScope(exchangeClient.InnerChannel))
        {
          // Blocks on the task-based login call; a false result skips the fetch.
          bool logged = exchangeClient.SimpleLogin(login, pass, InstanceInfo.Infrastructure.ShopInfo.NestID).Result;
          if (logged)
          {
            System.ServiceModel.Channels.HttpResponseMessageProperty respProperty =
    System.ServiceModel.OperationContext.Current.IncomingMessageProperties?[System.ServiceModel.Channels.HttpResponseMessageProperty.Name] as System.ServiceModel.Channels.HttpResponseMessageProperty;
            string set_cookie = respProperty?.Headers["Set-Cookie"];

            // Waits for the date, so that a finished download's info bar counts from the dates it moved.
            IAsyncResult fetch = exchangeClient.BeginGetLastOrdersDownloadDate(null, exchangeClient);
            fetch.AsyncWaitHandle.WaitOne();
            // Runs the completion on this thread after the wait; the client travels as AsyncState
            // from the Begin call.
            exchangeClient_Finished(fetch);
          }
          else
          {
            //logged false, budeme zkousat znova pozdej
          }
        }
      }
      catch (Exception info)
      {
        //neco se dlo, zkusime to znovu pozdeji
      }
    }

    /// <summary>
    /// Reads the fetched date and moves the stored dates forward only. Suppose the stored date is
    /// 10:00 and the fetch returns 12:00: the previous date becomes 10:00 and the last becomes
    /// 12:00. A fetched 09:00 changes nothing.
    /// </summary>
    private static void exchangeClient_Finished(IAsyncResult result)
    {
      if (result.IsCompleted)
      {
        ExchangeLoginSoapClient exchangeClient = result.AsyncState as ExchangeLoginSoapClient;

        try
        {
          ExchangeService.LastDownloadRequest ldResult = exchangeClient.EndGetLastOrdersDownloadDate(result);
          // A failed result or MinValue is ignored, and the stored dates stay as they are.
          if (ldResult.Result && ldResult.LastDownload > DateTime.MinValue)
          {
            if (ldResult.LastDownload > InstanceInfo.Infrastructure.LastOrdersDownloadDate)
            {
              //ulozeni predchozi hodnoty downloadu, se kterou lze pracovat dal
              if (InstanceInfo.Infrastructure.LastOrdersDownloadDate > DateTime.MinValue)
              {
                // The previous date is saved only when a real last date existed; the first fetch
                // leaves it unset.
                InstanceInfo.Infrastructure.PrevOrdersDownloadDate = InstanceInfo.Infrastructure.LastOrdersDownloadDate;
                // The "s" sortable format is what LoadLastOrdersDownloadDate reads back with
                // DateTime.TryParse.
                InstanceInfo.Infrastructure.DbEngine.ExecuteSP("SVR_Insert_Garbage", new object[]{
              "PrevOrdersDownloadDate", InstanceInfo.Infrastructure.PrevOrdersDownloadDate.ToString("s") });
              }
              //nastaveni posledních downloadedorders 
              InstanceInfo.Infrastructure.LastOrdersDownloadDate = ldResult.LastDownload;

              // Mirrors the date into BusinessCore so business code sees the same value.
              InstanceInfo.Infrastructure.BusinessCore.DateLastOrdersDownloaded = InstanceInfo.Infrastructure.LastOrdersDownloadDate;

              InstanceInfo.Infrastructure.DbEngine.ExecuteSP("SVR_Insert_Garbage", new object[]{
              "LastOrdersDownloadDate", InstanceInfo.Infrastructure.LastOrdersDownloadDate.ToString("s") });              
            }
          }
          else
          {
            //logged false, budeme zkousat znova pozdej
          }
        }
        catch (Exception info)
        {
          //neco se dlo, zkusime to znovu pozdeji
        }
      }
    }

		/// <summary>
		/// Forwarded only when both the control and its orders codebook exist.
		/// </summary>
		public void AgendsStatusUpdated()
		{
			if (InstanceInfo.Instance != null && InstanceInfo.Instance.OrdersCodebook != null)
				InstanceInfo.Instance.OrdersCodebook.AgendsStatusUpdated();
		}

		public void OrderStateColorChanged()
		{
			InstanceInfo.Instance?.OrdersCodebook?.ReloadOrderStateColors();
		}
	}
}
