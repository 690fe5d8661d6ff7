// Stand-in for the host's form-designer attribute naming the class a derived control is designed as.
using System;

namespace Quaretix.Core.Control.Forms
{
  [AttributeUsage(AttributeTargets.Class)]
  public class BaseClassTypeAttribute : Attribute
  {
    public BaseClassTypeAttribute(Type baseClassType)
    {
    }
  }
}
