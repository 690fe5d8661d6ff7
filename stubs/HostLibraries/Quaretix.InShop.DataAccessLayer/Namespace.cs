// Stand-in for the host's data-access namespace, which the module imports without using a type from it (the namespace needs one type to exist).
namespace Quaretix.InShop.DataAccessLayer
{
  public static class DataAccessLayerNamespace
  {
  }
}
