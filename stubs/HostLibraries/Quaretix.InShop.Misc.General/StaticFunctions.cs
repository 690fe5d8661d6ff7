// Stand-in for the host's general helper functions.
using System;

namespace Quaretix.InShop.Misc.General
{
  public static class StaticFunctions
  {
    /// <summary>Index of value in array, -1 when absent.</summary>
    public static int IndexInArray(string[] array, string value)
    {
      return Array.IndexOf(array, value);
    }
  }
}
