// Stand-in for the host's inter-module call broker: finds a registered module by name or GUID and calls its InvokeMethod.
using System;
using System.Collections.Generic;

namespace Quaretix.InShop.Designer.Modules
{
  public class InterModuleMethodInvoker
  {
    private class RegisteredModule
    {
      public string Name;
      public Guid ID;
      public Func<string, object[], object> InvokeMethod;
    }

    private readonly List<RegisteredModule> modules = new List<RegisteredModule>();

    /// <summary>invokeMethod is the module's InvokeMethod(methodName, parameters).</summary>
    public void Register(string name, Guid id, Func<string, object[], object> invokeMethod)
    {
      modules.Add(new RegisteredModule { Name = name, ID = id, InvokeMethod = invokeMethod });
    }

    public void Register(IDesignerModule module)
    {
      Register(module.ModuleName, module.ModuleUniqueID, module.InvokeMethod);
    }

    /// <summary>The GUID of the module registered under that name (case-insensitive).</summary>
    public Guid FindModuleID(string name)
    {
      return modules.Find(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase)).ID;
    }

    public object InvokeModuleMethod(string module, string method, params object[] args)
    {
      return modules.Find(m => m.Name == module).InvokeMethod(method, args);
    }

    /// <summary>The host's flag (whether to wait for the module) makes no difference here: calls are direct.</summary>
    public object InvokeModuleMethod(string module, bool flag, string method, params object[] args)
    {
      return InvokeModuleMethod(module, method, args);
    }

    public object InvokeModuleMethod(Guid moduleId, string method, params object[] args)
    {
      return modules.Find(m => m.ID == moduleId).InvokeMethod(method, args);
    }

    public object InvokeModuleMethod(Guid moduleId, bool flag1, bool flag2, string method, params object[] args)
    {
      return InvokeModuleMethod(moduleId, method, args);
    }

    /// <summary>Links ("agend:...") are followed by the ContentPanel.</summary>
    public void FollowLink(string link)
    {
      InvokeModuleMethod("ContentPanel", "FollowLink", link);
    }
  }
}
