// Stand-in for the host's SQL-backed configuration: values by section and key in the designer's database.
namespace Quaretix.InShop.Designer.Modules
{
  public class SQLConfig : SettingsTable
  {
    public SQLConfig(DbEngine db) : base(db, "sqlconfig")
    {
    }

    public void WriteValue(string section, string key, object value)
    {
      Write(section, key, value);
    }

    public bool ValueExists(string section, string key)
    {
      return Exists(section, key);
    }

    public string ReadString(string section, string key)
    {
      return Read(section, key);
    }

    public bool ReadBoolean(string section, string key)
    {
      return bool.Parse(Read(section, key));
    }

    public System.Collections.Generic.List<string> ReadKeys(string section)
    {
      return Keys(section);
    }

    /// <summary>Each write is stored at once, so there is nothing left to apply.</summary>
    public void ApplyChanges()
    {
    }
  }
}
