// Stand-in for the host's exchange progress window: runs one exchange action and reports its result.
using System;
using System.Windows.Forms;
using Quaretix.InShop.BaseExchanger;
using Quaretix.InShop.Designer.Exchange;

namespace Quaretix.InShop.DataExchange
{
    public class ExchangeForm : Form
    {
        public ExchangeClientControl ExchangeClientControl { get; } = new ExchangeClientControl();

        public ExchangeForm()
        {
            Text = "Exchange";
            Width = 400;
            Height = 120;
            ExchangeClientControl.Dock = DockStyle.Fill;
            Controls.Add(ExchangeClientControl);
        }
    }

    public class ExchangeClientControl : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Fill };

        public event Action<ResultData> OnCompletedAction;
        public Exchanger Exchanger { get; } = new Exchanger();
        public EnumExchangeMethod ExchangeMethod { get; set; }
        public EnumImportMode ForcedImportType { get; set; }
        public string ExchangeType { get; set; }
        public bool IsExchangeEncryption { get; set; }
        public string ExportXmlSchema { get; set; }

        public string ProtocolPath
        {
            get { return Exchanger.UserData.ProtocolPath; }
            set { Exchanger.UserData.ProtocolPath = value; }
        }

        public ExchangeClientControl()
        {
            Controls.Add(_label);
        }

        /// <summary>Runs the action after the window has been shown; the result comes through OnCompletedAction.</summary>
        public void RunActionAsync()
        {
            ExchangeModule module = ExchangeModule.Instance;
            if (module.IsRunning)
                throw new ERemoteExchangeRunning("Another exchange is running.");
            module.IsRunning = true;
            _label.Text = ExchangeType + ": " + ExchangeMethod;
            BeginInvoke((Action)(() =>
            {
                ResultData result = new ResultData();
                try
                {
                    result.Result = module.RunAction(ExchangeType, ExchangeMethod, Exchanger.UserData.ActionParams);
                }
                catch (Exception e)
                {
                    result.Result = EnumFinishState.finGenericException;
                    result.Error = e;
                }
                module.IsRunning = false;
                OnCompletedAction?.Invoke(result);
            }));
        }

        public void DeInitCore(string caller)
        {
        }
    }
}
