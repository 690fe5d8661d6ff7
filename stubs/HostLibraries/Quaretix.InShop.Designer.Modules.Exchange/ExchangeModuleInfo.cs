// Stand-in for the identity of the host's Exchange module, under which its stand-in registers with the InterModuleMethodInvoker.
using System;

namespace Quaretix.InShop.Designer.Modules.Exchange
{
  public static class ExchangeModuleInfo
  {
    public const string Name = "Exchange";
    public static readonly Guid ID = new Guid("{5E0C2B8A-3D4F-4C61-9A7E-2F1B6D8C4E10}");
  }
}
