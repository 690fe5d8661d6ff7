using System;

namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    /// <summary>
    /// Event data for FormLabelsUrls.AfterPrint, raised after labels were sent to print and the
    /// printed parcels were marked.
    /// </summary>
    public class ParcelsPrintEventArgs : EventArgs
    {
    }
}
