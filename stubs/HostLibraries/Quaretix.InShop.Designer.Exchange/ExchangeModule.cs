// Stand-in for the host's Exchange module: copies orders between the shop's and the designer's databases, uploads settings tags and runs the carriers' parcel actions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DataExchange;
using Quaretix.InShop.Designer.Modules.Exchange;
using Quaretix.InShop.ParcelTransporterCommon.High;

namespace Quaretix.InShop.Designer.Exchange
{
    public class ExchangeModule : Modules.Actions.ModuleMethodInvoker
    {
        public static ExchangeModule Instance { get; private set; }

        public Modules.DesignerInfrastructure Infrastructure { get; }
        public string ShopDbPath { get; }
        public bool IsRunning { get; set; }

        /// <summary>Registers itself with the infrastructure's invoker under the Exchange module's name.</summary>
        public ExchangeModule(Modules.DesignerInfrastructure infrastructure, string shopDbPath)
        {
            Infrastructure = infrastructure;
            ShopDbPath = shopDbPath;
            Instance = this;
            infrastructure.InterModuleMethodInvoker.Register(ExchangeModuleInfo.Name, ExchangeModuleInfo.ID, InvokeMethod);
        }

        /// <summary>method is an EnumExchangeMethod as a number (0 = Download).</summary>
        public void RunExchangeFromAgend(string agenda, bool all, int method, EventHandler<TransferEventArgs> handler, bool immediately, bool silently)
        {
            Run(agenda, (EnumExchangeMethod)method, all, null, handler);
        }

        /// <summary>DownloadSelectedOrders first asks for the numbers of the orders to download.</summary>
        public void RunExchangeFromAgendEx(string agenda, bool all, EnumExchangeMethod method, bool immediately)
        {
            string[] uids = method == EnumExchangeMethod.DownloadSelectedOrders ? AskOrderUIDs() : null;
            if (method != EnumExchangeMethod.DownloadSelectedOrders || uids != null)
                Run(agenda, method, all, uids, null);
        }

        /// <summary>Order numbers separated by commas or spaces; a number the shop does not know is passed on and reported missing. Null when cancelled.</summary>
        private string[] AskOrderUIDs()
        {
            using (Form form = new Form { Text = "Download selected orders", Width = 400, Height = 110 })
            {
                TextBox numbers = new TextBox { Dock = DockStyle.Top };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.AddRange(new Control[] { numbers, ok });
                form.AcceptButton = ok;
                if (form.ShowDialog() != DialogResult.OK)
                    return null;
                List<Order> orders = new BusinessCore(ShopDbPath).GetOrders().Cast<Order>().ToList();
                return numbers.Text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(n => orders.Find(o => o.DocumentNumber.Trim() == n)?.UniqueID ?? n).ToArray();
            }
        }

        public void UploadSelected(string agenda, string[] uids)
        {
            Run(agenda, EnumExchangeMethod.Upload, false, uids, null);
        }

        public void DownloadSelectedOrders(string[] uids, EventHandler<TransferEventArgs> handler)
        {
            Run("ORDERS", EnumExchangeMethod.DownloadSelectedOrders, false, uids, handler);
        }

        public void DownloadSelectedOrdersSilent(string[] uids, EventHandler<TransferEventArgs> handler)
        {
            Run("ORDERS", EnumExchangeMethod.DownloadSelectedOrders, false, uids, handler);
        }

        /// <summary>Only the ORDERS agenda has rows to copy; the other agendas' data stays on the shop.</summary>
        private void Run(string agenda, EnumExchangeMethod method, bool all, string[] uids, EventHandler<TransferEventArgs> handler)
        {
            ExchangeInfo info = new ExchangeInfo { Agenda = agenda, Method = method, FinishState = EnumFinishState.finSuccess };
            Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Orders", "ExchangeStarted", info);
            TransferStatus status = TransferStatus.Completed;
            try
            {
                OrdersTransfer transfer = new OrdersTransfer(Infrastructure.BusinessCore, ShopDbPath);
                if (info.ForAgend("WEBCONFIG"))
                    UploadWebConfig(uids);
                else if (info.ForAgend("ORDERS") && method == EnumExchangeMethod.Upload)
                    transfer.Upload(all);
                else if (info.ForAgend("ORDERS"))
                {
                    info.MissingUIDs = transfer.Download(uids, all || method == EnumExchangeMethod.DownloadAll);
                    if (info.MissingUIDs.Count > 0)
                        status = TransferStatus.CompletedWithWarning;
                }
            }
            catch (Exception)
            {
                info.FinishState = EnumFinishState.finGenericException;
                status = TransferStatus.Failed;
            }
            Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Orders", "ExchangeFinished", info);
            Infrastructure.InterModuleMethodInvoker.InvokeModuleMethod("Orders", "AgendsStatusUpdated");
            if (handler != null)
            {
                handler(this, new TransferEventArgs(status));
                handler(this, new TransferEventArgs(TransferStatus.Finished));
            }
        }

        /// <summary>Each uid is a settings tag: its values (SQLConfig section "Tags.&lt;uid&gt;") and the time of upload go to the shop's database.</summary>
        private void UploadWebConfig(string[] uids)
        {
            Modules.DbEngine shop = new Modules.DbEngine(ShopDbPath);
            foreach (string uid in uids)
            {
                foreach (string key in Infrastructure.SQLConfig.ReadKeys("Tags." + uid))
                    shop.ExecuteSP("SVR_Insert_Garbage", new object[] { "WEBCONFIG." + uid + "." + key, Infrastructure.SQLConfig.ReadString("Tags." + uid, key) });
                shop.ExecuteSP("SVR_Insert_Garbage", new object[] { "WEBCONFIG." + uid, DateTime.Now.ToString("s") });
            }
        }

        /// <summary>Runs an action of an exchange type ("DELIVERING": the carriers) on the designer's database.</summary>
        public EnumFinishState RunAction(string exchangeType, EnumExchangeMethod method, Dictionary<string, object> actionParams)
        {
            if (exchangeType != "DELIVERING")
                throw new NotSupportedException(exchangeType);
            CarrierService carrier = new CarrierService(Infrastructure.ShopInfo.getWebServiceUrl);
            return new ParcelHandling.DeliveringActions(Infrastructure.BusinessCore, carrier, ShopDbPath).Run(method, actionParams);
        }
    }
}
