// Stand-in for the host's database layer constants.
using System;

namespace Quaretix.InShop.DatabaseLayer
{
  public static class DBEngine
  {
    /// <summary>The value an unset date column reads as.</summary>
    public static readonly DateTime DATETIME_NULL_VALUE = DateTime.MinValue;
  }
}
