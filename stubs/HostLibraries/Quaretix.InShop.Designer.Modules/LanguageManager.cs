// Stand-in for the host's language manager: it has no language data, so every text is its key or id itself.
using System;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.Modules
{
  public class LanguageManager
  {
    public string GetString(string key)
    {
      return key;
    }

    public string GetString(int id)
    {
      return id.ToString();
    }

    /// <summary>LanguageConstants, StringId and the other id enums give their member name.</summary>
    public string GetString(Enum id)
    {
      return id.ToString();
    }

    public string GetString(string section, string key)
    {
      return key;
    }

    public string GetString(object owner, string key)
    {
      return key;
    }

    public string FormatCountString(string format, params object[] args)
    {
      return string.Format(format, args);
    }

    /// <summary>Without language data the texts stay as they are.</summary>
    public void LocalizeControl(Control control)
    {
    }
  }
}
