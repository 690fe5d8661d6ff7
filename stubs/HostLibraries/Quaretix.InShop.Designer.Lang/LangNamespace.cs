// Stand-in marker for the host library namespace Quaretix.InShop.Designer.Lang, which the module imports; nothing in it is used.
namespace Quaretix.InShop.Designer.Lang
{
  /// <summary>Gives the namespace a type, so that it exists in the compiled assembly.</summary>
  public static class LangNamespace
  {
  }
}
