// Stand-in for the host's parcel preview library: OrdersCodebookEdit.OrderedProducts.cs imports its namespace but uses no type of it.
namespace Quaretix.InShop.ParcelPreview
{
    public static class ParcelPreviewLibrary
    {
    }
}
