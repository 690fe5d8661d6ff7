// Stand-in for the host's configuration file (sections of key/value pairs), kept in the designer's database.
namespace Quaretix.InShop.Designer.Modules
{
  public class ConfigManager : SettingsTable
  {
    public ConfigManager(DbEngine db) : base(db, "configmanager")
    {
    }

    public bool SectionExists(string section)
    {
      return db.ExecuteScalar(System.Data.CommandType.Text, "select 1 from configmanager where strSection=@section",
        new System.Data.SqlClient.SqlParameter("@section", section)) != null;
    }

    public string ReadValue(string section, string key)
    {
      return Read(section, key);
    }
  }
}
