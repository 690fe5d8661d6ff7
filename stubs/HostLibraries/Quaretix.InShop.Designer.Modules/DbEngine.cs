// Stand-in for the host's SQL engine: runs the module's SQL as written on the designer's SQLite file (Mono.Data.Sqlite).
using System;
using System.Data;
using System.Data.SqlClient;
using Mono.Data.Sqlite;

namespace Quaretix.InShop.Designer.Modules
{
  public class DbEngine
  {
    private readonly string connectionString;

    public DbEngine(string dbPath)
    {
      connectionString = "Data Source=" + dbPath + ";Version=3";
      ExecuteNonQuery("create table if not exists svr_garbage (strValue text, strKey text primary key)");
    }

    public SqliteConnection OpenConnection()
    {
      SqliteConnection conn = new SqliteConnection(connectionString);
      conn.Open();
      return conn;
    }

    private SqliteCommand CreateCommand(SqliteConnection conn, string sql, SqlParameter[] parameters)
    {
      SqliteCommand cmd = new SqliteCommand(sql, conn);
      foreach (SqlParameter p in parameters)
        cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
      return cmd;
    }

    public int ExecuteNonQuery(string sql, params SqlParameter[] parameters)
    {
      using (SqliteConnection conn = OpenConnection())
      using (SqliteCommand cmd = CreateCommand(conn, sql, parameters))
        return cmd.ExecuteNonQuery();
    }

    public object ExecuteScalar(CommandType commandType, string sql, params SqlParameter[] parameters)
    {
      using (SqliteConnection conn = OpenConnection())
      using (SqliteCommand cmd = CreateCommand(conn, sql, parameters))
        return cmd.ExecuteScalar();
    }

    /// <summary>The connection closes when the reader is disposed.</summary>
    public IDataReader ExecuteReader(CommandType commandType, string sql, params SqlParameter[] parameters)
    {
      SqliteConnection conn = OpenConnection();
      using (SqliteCommand cmd = CreateCommand(conn, sql, parameters))
        return cmd.ExecuteReader(CommandBehavior.CloseConnection);
    }

    /// <summary>The host's stored procedures, each as the SQLite statement it amounts to.</summary>
    public object ExecuteSP(string spName, object[] args)
    {
      switch (spName)
      {
        case "SVR_Insert_Garbage":
          return ExecuteNonQuery("insert or replace into svr_garbage (strValue, strKey) values (@value, @key)",
            new SqlParameter("@key", args[0]), new SqlParameter("@value", args[1]));
        default:
          throw new ArgumentException("Unknown stored procedure " + spName);
      }
    }
  }
}
