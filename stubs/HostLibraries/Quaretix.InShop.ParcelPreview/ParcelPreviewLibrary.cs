// Stand-in for the host's parcel preview library: OrdersCodebookEdit.4.cs imports its namespace but uses no type of it.
namespace Quaretix.InShop.ParcelPreview
{
    public static class ParcelPreviewLibrary
    {
    }
}
