// Stand-in for the data exchange's report of one exchange run, handed to modules when it starts and finishes.
using System;
using System.Collections.Generic;

namespace Quaretix.InShop.DataExchange
{
    public class ExchangeInfo
    {
        public string Agenda { get; set; }
        public EnumExchangeMethod Method { get; set; }
        public EnumFinishState FinishState { get; set; }
        public List<string> MissingUIDs { get; set; }

        public bool ForAgend(string agenda)
        {
            return string.Equals(Agenda, agenda, StringComparison.OrdinalIgnoreCase);
        }
    }

    public class TransferEventArgs : EventArgs
    {
        public TransferStatus Status { get; }

        public TransferEventArgs(TransferStatus status)
        {
            Status = status;
        }
    }

    public class ResultData
    {
        public EnumFinishState Result { get; set; }
        public Exception Error { get; set; }
    }

    public class ERemoteExchangeRunning : Exception
    {
        public ERemoteExchangeRunning(string message) : base(message)
        {
        }
    }
}
