// Stand-in for the host's module manager: which assembly holds each module, and the editing-control plug-ins by name.
using System;
using System.Collections.Generic;
using System.Reflection;
using Quaretix.InShop.DesignerInfrastructure.Controls;

namespace Quaretix.InShop.Designer.Modules
{
  public class ModuleInfo
  {
    public Assembly AssemblyInstance { get; set; }
    public string ModuleFileName { get; set; }
  }

  public class ModuleManager
  {
    /// <summary>The Products module, whose stand-in (ProductsCodebookForSelection) lives in this assembly.</summary>
    public static readonly Guid ProductsModuleGuid = new Guid("{1D518F87-CD77-405d-97EE-C0621487B75A}");

    public Dictionary<Guid, ModuleInfo> Modules { get; } = new Dictionary<Guid, ModuleInfo>();

    /// <summary>Editing-control factories by name (e.g. a parcel service code).</summary>
    public Dictionary<string, object> EditingControlFactories { get; } = new Dictionary<string, object>();

    public ModuleManager()
    {
      Assembly own = typeof(ModuleManager).Assembly;
      Modules[ProductsModuleGuid] = new ModuleInfo { AssemblyInstance = own, ModuleFileName = own.Location };
      EditingControlFactories["balikobot"] = new ParcelHandling.ServiceTypesProvider();
      EditingControlFactories["balikobot_parceloptions"] = new ParcelHandling.ParcelOptionsFactory();
    }

    public ModuleInfo GetModuleInfo(Guid moduleId)
    {
      return Modules[moduleId];
    }

    /// <summary>Null when no factory of that name is installed.</summary>
    public IEditingControlFactory<T> GetEditingControlFactory<T>(string name)
    {
      object factory;
      EditingControlFactories.TryGetValue(name, out factory);
      return factory as IEditingControlFactory<T>;
    }
  }
}
