// Stand-in for the host's by-name method dispatch: InvokeMethod calls the public method of this object with that name.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Quaretix.InShop.Designer.Modules.Actions
{
  public class ModuleMethodInvoker
  {
    /// <summary>Picks the public instance method of that name taking as many parameters as given.</summary>
    public object InvokeMethod(string methodName, params object[] parameters)
    {
      if (parameters == null)
        parameters = new object[0];
      MethodInfo method = GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
        .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == parameters.Length);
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
  }
}
