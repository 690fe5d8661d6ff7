// Stand-in for the Products module's product codebook used for picking products: the products of the source level (all from the root).
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;

namespace Quaretix.InShop.Designer.Modules
{
  public class ProductsCodebookForSelection : BaseCodebook
  {
    public Level SourceLevel { get; set; }

    public override void PrepareData()
    {
      DataRequested();
      if (!IsDataLock())
      {
        BusinessCollection<Product> products = Infrastructure.BusinessCore.GetProducts();
        if (SourceLevel != null && SourceLevel.LevelDeep > 0)
          products.SetCondition("SourceLevel", p => ((Product)p).LevelUIDs.Contains(SourceLevel.UniqueID));
        DataCollection = new SortedCollection(products);
      }
      DataPrepared();
    }
  }
}
