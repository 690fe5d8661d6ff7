// Stand-in for the host's utility functions.
using System;

namespace Quaretix.InShop.Utils
{
  public static class StaticFunctions
  {
    /// <summary>True when text is an absolute http(s) URL.</summary>
    public static bool IsUrl(string text)
    {
      Uri uri;
      return Uri.TryCreate(text, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
    }
  }
}
