/*
 * Fetches order counts and price totals for undownloaded, today's and this month's orders from a
 * dashboard web service and shows them in the widget's labels, or shows an error panel when a step
 * fails. LoadData starts a round: StartGetDataFromServer builds the service proxy and begins an
 * asynchronous login, the login handler requests the dashboard state, and the state handler fills
 * the labels. Each handled outcome, success or error, clears Loading and restarts timer1, whose
 * tick starts the next round. The refresh button and the download link are the manual entry
 * points.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using Quaretix.InShop.Designer.Modules.Orders.dashoboardservices;
using Quaretix.InShop.Designer.Modules.Orders.Properties;


namespace Quaretix.InShop.Designer.Modules.Orders
{
    partial class OrdersWidgetControl
    {
        /// <summary>
        /// Key names read from the config sections built in LoadDataExchangeSettings.
        /// </summary>
        private const string FTP_SERVER_ADDRESS     = "FtpAddress";
        private const string FTP_SERVER_UID         = "FtpUser";
        private const string FTP_SERVER_PWD         = "FtpPassword";
        private const string WWW_ADDRESS            = "WWWAddress";
        private const string FTP_ENABLED            = "FtpIsEnabled";
        private const string SERVER_UID             = "ServerUser";
        private const string SERVER_PWD             = "ServerPassword";
        private const string NESTID                 = "NestID";

        /// <summary>
        /// _DES supplies the service credentials and the NestID sent with the state request;
        /// _LastOrdersResponse keeps the last successful response.
        /// </summary>
        DataExchangeSettings _DES;
        OrdersStateResponse _LastOrdersResponse;
        private class DataExchangeSettings
        {
            public string FTPServer;
            public string FTPLoginName;
            public string WWWAddress;
            public string ExchangeLoginName;
            public string ExchangePassword;
            public string NestID;
        }

        public OrdersWidgetControl()
        {
            // Construction always throws, with a message pointing to the Dashboard module's
            // widget, so no instance is built through this constructor.
            throw new Exception("This widget is obsoleted, use OrdersWidgetControl from Dashboard module");
        }

       
      
        /// <summary>
        /// Set when a round begins and cleared through Loading when the round ends.
        /// </summary>
        bool _loading = false;
      
        public void LoadData()
        {
            // Assigns the field directly, not the Loading property, so the refresh button's image
            // and Enabled state are left unchanged here. The timer is stopped so a tick cannot
            // start a second round while this one runs.
            _loading = true;
            timer1.Stop();
            pnlError.Visible = false;
            StartGetDataFromServer();
        }

        public bool Loading
        {
            get { return _loading; }
            // While true, the button shows the gray image and is disabled, which blocks a manual
            // refresh in the middle of a round.
            set 
            {
                _loading = value;
                if (_loading)
                    btnRefresh.Image = Resources.Refresh_gray_16x16;
                else
                    btnRefresh.Image = Resources.Refresh_16x16;
                btnRefresh.Enabled = !_loading;
            }
        }

        enum EnumServicePhase { init, login, GetOrderDashBoardState }
        
        private void LoadDataExchangeSettings()
        {
            // Fills the object already held in _DES rather than creating a new one.
            DataExchangeSettings des = _DES;

            // One connection section per warehouse index; for index 2 the section is
            // Shop.Connection.2. NestID is read only when both sections exist. When the connection
            // section is missing, four fields are blanked, while NestID and ExchangePassword keep
            // their values.
            string sec = "Shop.Connection." + InstanceInfo.Infrastructure.WarehouseIndex.ToString();
            if (InstanceInfo.Infrastructure.ConfigManager.SectionExists(sec))
            {
                des.FTPServer = InstanceInfo.Infrastructure.ConfigManager.ReadValue(sec, FTP_SERVER_ADDRESS);
                des.FTPLoginName = InstanceInfo.Infrastructure.ConfigManager.ReadValue(sec, FTP_SERVER_UID);
                des.WWWAddress = InstanceInfo.Infrastructure.ConfigManager.ReadValue(sec, WWW_ADDRESS);
                des.ExchangeLoginName = InstanceInfo.Infrastructure.ConfigManager.ReadValue(sec, SERVER_UID);
                des.ExchangePassword = InstanceInfo.Infrastructure.ConfigManager.ReadValue(sec, SERVER_PWD);

                sec = "Shop.Exchange.Config";

                if (InstanceInfo.Infrastructure.ConfigManager.SectionExists(sec))
                {
                    des.NestID = InstanceInfo.Infrastructure.ConfigManager.ReadValue(sec, NESTID);
                }
            }
            else
            {
                des.FTPServer = des.FTPLoginName = des.WWWAddress = des.ExchangeLoginName = string.Empty;
            }
        }

        /// <summary>
        /// Returns as soon as the login has been started; the rest of the round runs in the
        /// completion handlers. Each round builds a new proxy with its own CookieContainer, so
        /// cookies returned by the login are sent with the state request made on that same proxy.
        /// Only setup failures reach this catch; failures of the call itself arrive in the
        /// handlers.
        /// </summary>
        private void StartGetDataFromServer()
        {
            timer1.Stop();
            pictureBox1.Image = Resources.progress_circle;
            pictureBox1.Visible = true;
            try
            {
                
                DashBoardServices services = new DashBoardServices();
                services.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("DashBoardServices.asmx");
                services.UseDefaultCredentials = false;
                services.Credentials = new NetworkCredential(_DES.ExchangeLoginName, _DES.ExchangePassword);
                services.CookieContainer = new CookieContainer();
                services.SimpleLoginCompleted += new SimpleLoginCompletedEventHandler(services_SimpleLoginCompleted);
                services.GetOrderDashBoardStateCompleted += new GetOrderDashBoardStateCompletedEventHandler(services_GetOrderDashBoardStateCompleted);
                services.SimpleLoginAsync(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser, InstanceInfo.Infrastructure.ShopInfo.ExchangePassword, InstanceInfo.Infrastructure.ShopInfo.NestID);
            }
            catch (Exception ex)
            {
                showError(ex, EnumServicePhase.init);
            }

        }

        void services_GetOrderDashBoardStateCompleted(object sender, GetOrderDashBoardStateCompletedEventArgs e)
        {
            try
            {
                // Labels are filled only when a response exists and its Result flag is true; any
                // exception thrown while reading the response is shown through the catch below.
                if (e.Result != null && e.Result.Result)
                {
                    OrdersStateResponse resp = e.Result;
                    _LastOrdersResponse = resp;
                    lNewCount.Text = resp.NewOrders.Count.ToString();
                    
                    lMonthCount.Text = resp.MonthOrders.Count.ToString();
                    lTodayCount.Text = resp.ToDayOrders.Count.ToString();
                    NewPrice.Text = resp.NewOrders.Price.ToString();
                    MonthPrice.Text = resp.MonthOrders.Price.ToString();
                    TodayPrice.Text = resp.ToDayOrders.Price.ToString();
                    NewPriceWithVat.Text = resp.NewOrders.PriceWitVat.ToString();
                    MonthPriceWithVat.Text = resp.MonthOrders.PriceWitVat.ToString();
                    TodayPriceWithVat.Text = resp.ToDayOrders.PriceWitVat.ToString();
                    lblLastOrdersDownloadDate.Text = FormatDateTime(resp.LastOrdersDownload);

                    // The download link is usable only when there is at least one undownloaded
                    // order.
                    linkLblDownload.Enabled = resp.NewOrders.Count > 0;

                    // Marks the round finished and schedules the next poll.
                    pictureBox1.Visible = false;
                    Loading = false;
                    timer1.Start();
                }
                else
                {
                    if (e.Error != null)
                        showError(e.Error, EnumServicePhase.GetOrderDashBoardState);
                    else
                        showError(e.Result.Error, EnumServicePhase.GetOrderDashBoardState);
                }
            }
            catch (Exception ex)
            {
                showError(ex, EnumServicePhase.GetOrderDashBoardState);
            }

        }

        /// <summary>
        /// Formats the time of the last download. A value of today at 14:10 read at 14:35 gives a
        /// 25-minute span and "před 25 min"; a span of 59.6 minutes rounds to "před 60 min". At 60
        /// minutes or more the text switches to "dnes v" plus the short time, and other days show
        /// the short date and time.
        /// </summary>
        private string FormatDateTime(DateTime value)
        {
            string res = string.Empty;
            // A value dated DateTime.MinValue is treated as "no download yet".
            if (value.Date == DateTime.MinValue)
                res = "dosud nestaženy";
            else if (value.Date == DateTime.Today)
            {
                TimeSpan ts = DateTime.Now - value;
                if (ts.TotalMinutes < 60)
                {
                    res = "před " + Math.Round(ts.TotalMinutes) + " min";
                }
                else
                    res = "dnes v " + value.ToShortTimeString();
            }
            else
            {
                res = value.ToShortDateString() + " " + value.ToShortTimeString();
            }

            return res;

        }

        void services_SimpleLoginCompleted(object sender, SimpleLoginCompletedEventArgs e)
        {
            try
            {
                DashBoardServices services = sender as DashBoardServices;
                // sender is the proxy that ran the login, so the state request reuses its
                // credentials and cookies.
                if (e.Result.Result)
                {
                    services.GetOrderDashBoardStateAsync(_DES.NestID);
                }
                else
                {
                    showError(e.Error, EnumServicePhase.login);
                }
            }
            catch (Exception ex)
            {
                showError(ex, EnumServicePhase.login);
            }
        }

        /// <summary>
        /// When the exception has an inner exception, the inner message is shown, because it
        /// usually holds the underlying error rather than the wrapper's text.
        /// </summary>
        private void showError(Exception ex, EnumServicePhase phase)
        {
            Loading = false;
            string mainMsg = "Chyba";
            switch (phase)
            {
                case EnumServicePhase.init:
                    mainMsg = "Nastavení webové služby selhalo";
                    break;
                case EnumServicePhase.login:
                    mainMsg = "Přihlášení k webové službě selhalo";
                    break;
                case EnumServicePhase.GetOrderDashBoardState:
                    mainMsg = "Zjišťování počtu nových objednávek selhalo";
                    break;
            }

            lblMainError.Text = mainMsg;
            if (ex.InnerException != null)
                lblErrorDetail.Text = ex.InnerException.Message;
            else
                lblErrorDetail.Text = ex.Message;

            // Filling the parent panel lets the error view cover the count labels. LoadData hides
            // it again but leaves Dock at Fill.
            pnlError.Dock = DockStyle.Fill;
            pnlError.Visible = true;

            // Restarting the timer retries after the designer-set interval of 60000 ms, which is
            // one minute.
            timer1.Start();
        }

        /// <summary>
        /// Same display as the exception overload, for an error text taken from the service
        /// response.
        /// </summary>
        private void showError(string error, EnumServicePhase phase)
        {
            Loading = false;
            string mainMsg = "Chyba";
            switch (phase)
            {
                case EnumServicePhase.init:
                    mainMsg = "Nastavení webové služby selhalo";
                    break;
                case EnumServicePhase.login:
                    mainMsg = "Přihlášení k webové službě selhalo";
                    break;
                case EnumServicePhase.GetOrderDashBoardState:
                    mainMsg = "Zjišťování počtu nových objednávek selhalo";
                    break;
            }

            lblMainError.Text = mainMsg;
            lblErrorDetail.Text = error;

            pnlError.Dock = DockStyle.Fill;
            pnlError.Visible = true;

            timer1.Start();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventHandler<Quaretix.InShop.DataExchange.TransferEventArgs> exchangeFinished;
            
            exchangeFinished = new EventHandler<Quaretix.InShop.DataExchange.TransferEventArgs>(linkLabel1_ExchangeFinished);
            // Asks the Orders module to synchronize and show, handing it exchangeFinished to call
            // when the transfer ends.
            InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Orders", true, "SynchronizeAndShow", exchangeFinished, true, false);
        }

        

        void linkLabel1_ExchangeFinished(object sender, Quaretix.InShop.DataExchange.TransferEventArgs args)
        {
            // After the exchange, opens this module's first tree item with a temporary date filter
            // for the current week.
            InstanceInfo.Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("ContentPanel", "ShowFirstTreeItem",  InstanceInfo.ModuleInstance.ModuleUniqueID, "starttempfilters:date;settempdatefilter:thisweek");
        }

        

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped before reloading so the next tick cannot fire while this round runs.
            timer1.Stop();
            LoadData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Only reachable while Loading is false, because the Loading setter disables the
            // button.
            LoadData();
        }
    }
}
