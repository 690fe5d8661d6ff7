// Stand-in for the host's parcel interfaces library: OrdersCodebookEdit.Layout.cs imports its namespace but uses no type of it.
namespace Quaretix.InShop.ParcelInterfaces
{
    public static class ParcelInterfacesLibrary
    {
    }
}
