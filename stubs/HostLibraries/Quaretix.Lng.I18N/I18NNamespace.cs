// Stand-in marker for the host library namespace Quaretix.Lng.I18N, which the module imports; nothing in it is used.
namespace Quaretix.Lng.I18N
{
  /// <summary>Gives the namespace a type, so that it exists in the compiled assembly.</summary>
  public static class I18NNamespace
  {
  }
}
