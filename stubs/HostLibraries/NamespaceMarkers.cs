// Stand-in markers for host library namespaces that the module imports and uses nothing from: each gets a type so that it exists in the compiled assembly.
namespace Quaretix.LUtilities.WinAPI
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.Core.Control.Business
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.InShop.Interfaces
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.InShop.MachineIP
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.Dynsql
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.InShop.Designer.Utils.Exchange
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.InShop.Designer.Interfaces
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.InShop.Designer.Utilities
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.InShop.CacheManager
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.InShop.LayoutModule
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.InShop.SharedUtils.Protocol
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.InShop.ServiceCommon.Messages.Orders
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.InShop.Designer.Logic
{
  public static class NamespaceMarker
  {
  }
}
namespace NetSOA
{
  public static class NamespaceMarker
  {
  }
}
namespace Quaretix.InShop.Extension.Interfaces
{
  public static class NamespaceMarker
  {
  }
}
