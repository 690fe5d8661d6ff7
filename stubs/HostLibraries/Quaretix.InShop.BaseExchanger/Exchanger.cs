// Stand-in for the host's exchanger core: the parameters of one exchange action.
using System.Collections.Generic;

namespace Quaretix.InShop.BaseExchanger
{
    public class Exchanger
    {
        public ExchangerUserData UserData { get; } = new ExchangerUserData();
    }

    public class ExchangerUserData
    {
        public Dictionary<string, object> ActionParams { get; } = new Dictionary<string, object>();
        public string ProtocolPath { get; set; }
    }
}
