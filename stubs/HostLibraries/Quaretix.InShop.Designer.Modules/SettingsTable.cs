// Stand-in for the host's settings storage: one key/value table (section, key, value) in the designer's SQLite database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Quaretix.InShop.Designer.Modules
{
  public abstract class SettingsTable
  {
    protected readonly DbEngine db;
    private readonly string table;

    protected SettingsTable(DbEngine db, string table)
    {
      this.db = db;
      this.table = table;
      db.ExecuteNonQuery("create table if not exists " + table + " (strSection text not null, strKey text not null, strValue text, primary key (strSection, strKey))");
    }

    /// <summary>The stored text, or null when there is none.</summary>
    protected string Read(string section, string key)
    {
      object res = db.ExecuteScalar(CommandType.Text, "select strValue from " + table + " where strSection=@section and strKey=@key",
        new SqlParameter("@section", section), new SqlParameter("@key", key));
      return res == null || res == DBNull.Value ? null : (string)res;
    }

    protected void Write(string section, string key, object value)
    {
      db.ExecuteNonQuery("insert or replace into " + table + " (strSection, strKey, strValue) values (@section, @key, @value)",
        new SqlParameter("@section", section), new SqlParameter("@key", key),
        new SqlParameter("@value", value == null ? (object)DBNull.Value : Convert.ToString(value, CultureInfo.InvariantCulture)));
    }

    protected List<string> Keys(string section)
    {
      List<string> keys = new List<string>();
      using (IDataReader reader = db.ExecuteReader(CommandType.Text, "select strKey from " + table + " where strSection=@section order by strKey",
        new SqlParameter("@section", section)))
        while (reader.Read())
          keys.Add(reader.GetString(0));
      return keys;
    }

    protected bool Exists(string section, string key)
    {
      return db.ExecuteScalar(CommandType.Text, "select 1 from " + table + " where strSection=@section and strKey=@key",
        new SqlParameter("@section", section), new SqlParameter("@key", key)) != null;
    }
  }
}
