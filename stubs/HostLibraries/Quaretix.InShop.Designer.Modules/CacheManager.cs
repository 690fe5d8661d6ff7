// Stand-in for the host's cache of loaded codebooks; the stand-in business layer reads the database each time, so it holds nothing.
namespace Quaretix.InShop.Designer.Modules
{
  public class CacheManager
  {
    public void ClearCache()
    {
    }
  }
}
