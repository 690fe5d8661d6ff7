// Stand-in for the host's store of per-form/per-control settings, kept in the designer's database.
using System;
using System.Globalization;
using System.Reflection;

namespace Quaretix.InShop.Designer.Modules
{
  public class FormPlacementManager : SettingsTable
  {
    public FormPlacementManager(DbEngine db) : base(db, "formplacement")
    {
    }

    /// <summary>A null section stands for the owner's type name.</summary>
    private static string SectionOf(object owner, string section)
    {
      return section ?? owner.GetType().Name;
    }

    public object loadProperty(object owner, string section, string propName)
    {
      return Read(SectionOf(owner, section), propName);
    }

    public void saveProperty(object owner, string section, string propName, object value)
    {
      Write(SectionOf(owner, section), propName, value);
    }

    /// <summary>Sets each named property of the owner that has a stored value.</summary>
    public void LoadProperties(object owner, string section, string[] propNames)
    {
      foreach (string name in propNames)
      {
        string value = Read(SectionOf(owner, section), name);
        if (value == null)
          continue;
        PropertyInfo pi = owner.GetType().GetProperty(name);
        Type type = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
        pi.SetValue(owner, type.IsEnum ? Enum.Parse(type, value) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture), null);
      }
    }
  }
}
