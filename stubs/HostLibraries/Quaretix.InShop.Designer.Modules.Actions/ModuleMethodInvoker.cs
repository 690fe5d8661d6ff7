// Stand-in for the host's by-name method dispatch: InvokeMethod calls the public method of this object with that name.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Quaretix.InShop.Designer.Modules.Actions
{
  public class ModuleMethodInvoker
  {
    /// <summary>Picks the public instance method of that name whose parameters take the given arguments.</summary>
    public object InvokeMethod(string methodName, params object[] parameters)
    {
      if (parameters == null)
        parameters = new object[0];
      MethodInfo method = GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
        .FirstOrDefault(m => m.Name == methodName && Accepts(m.GetParameters(), parameters));
      if (method == null)
        throw new MissingMethodException(GetType().FullName, methodName);
      try
      {
        return method.Invoke(this, parameters);
      }
      catch (TargetInvocationException e)
      {
        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        throw;
      }
    }

    private static bool Accepts(ParameterInfo[] formal, object[] args)
    {
      if (formal.Length != args.Length)
        return false;
      for (int i = 0; i < args.Length; i++)
        if (args[i] != null && !formal[i].ParameterType.IsInstanceOfType(args[i]))
          return false;
      return true;
    }
  }
}
