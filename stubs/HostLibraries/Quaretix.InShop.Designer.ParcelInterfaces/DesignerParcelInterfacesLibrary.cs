// Stand-in for the designer's parcel interfaces library: OrdersCodebookEdit.ChangesAndActions.cs imports its namespaces (.ParcelInterfaces, .Articles, .Parcels) but uses no type of them.
namespace Quaretix.InShop.Designer.ParcelInterfaces.Articles
{
    public static class ParcelArticlesLibrary
    {
    }
}

namespace Quaretix.InShop.Designer.ParcelInterfaces.Parcels
{
    public static class ParcelParcelsLibrary
    {
    }
}
