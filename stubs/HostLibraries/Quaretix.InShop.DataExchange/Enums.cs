// Stand-in for the data exchange's enums: exchange methods, finish states, import modes, transfer states.
namespace Quaretix.InShop.DataExchange
{
    public enum EnumExchangeMethod
    {
        Download = 0,
        DownloadAll,
        Upload,
        DownloadSelectedOrders,
        CreateDeliveringParcels,
        UpdateDeliveringParcels,
        CancelDeliveringParcels,
        DeleteDeliveringParcel,
        RemoteOrderParcelSets
    }

    public enum EnumFinishState
    {
        finSuccess,
        finError,
        finCancelled,
        finGenericException
    }

    public enum EnumImportMode
    {
        Incremental
    }

    public enum TransferStatus
    {
        Completed,
        CompletedWithWarning,
        Failed,
        Finished
    }
}
