// Stand-in for the host's exception types: thrown by the stand-in business layer, caught by the module.
using System;

namespace Quaretix.InShop.Misc.Exceptions
{
  /// <summary>A save over a row that has been saved since this object was read.</summary>
  public class EObjectOldVersion : Exception
  {
    public EObjectOldVersion() : base("The object was changed by someone else since it was read.") { }
  }

  /// <summary>A save of an object whose external ID another object already has.</summary>
  public class EDuplicatedExternalID : Exception
  {
  }

  /// <summary>A failed SQL statement.</summary>
  public class ESQLError : Exception
  {
  }
}
