// Stand-in for the host's business core: owns the designer's SQLite database file (table ISObject, one row per business object, plus [Order]) and loads/saves the business objects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Mono.Data.Sqlite;
using Quaretix.InShop.Misc.Exceptions;

namespace Quaretix.InShop.BusinessLayer
{
  public partial class BusinessCore
  {
    private static Dictionary<Type, XmlSerializer> serializers = new Dictionary<Type, XmlSerializer>();

    public BusinessCore(string databasePath)
    {
      DatabasePath = databasePath;
      Execute(@"create table if not exists ISObject (intIDISObject integer primary key autoincrement, strUniqueID text, strType text,
                  datCreatedOn datetime, datChangedOn datetime, intVersion integer, bitIsDeleted integer default 0, xmlData text);
                create index if not exists IX_ISObject_Type on ISObject (strType, strUniqueID);
                create table if not exists [Order] (intIDISObject integer primary key, datCreatedOn datetime, strDocumentNumber text);");
    }

    /// <summary>The SQLite database file.</summary>
    public string DatabasePath { get; private set; }

    public string ConnectionString
    {
      get { return "Data Source=" + DatabasePath + ";Version=3"; }
    }

    /// <summary>A new open connection to the database; the caller disposes it.</summary>
    public SqliteConnection OpenConnection()
    {
      SqliteConnection c = new SqliteConnection(ConnectionString);
      c.Open();
      return c;
    }

    /// <summary>Creates the database file from the sample shop XML: each child element of the root is one object row (element name = type name).</summary>
    public static BusinessCore CreateDatabase(string databasePath, string sampleXmlPath)
    {
      BusinessCore core = new BusinessCore(databasePath);
      XmlDocument doc = new XmlDocument();
      doc.Load(sampleXmlPath);
      DateTime now = DateTime.Now;
      // The sample is dated in the month of its OrdersDatedOn: its dates move to this month, so the date periods find them.
      DateTime datedOn = XmlConvert.ToDateTime(doc.DocumentElement.GetAttribute("OrdersDatedOn"), XmlDateTimeSerializationMode.Unspecified);
      int months = (now.Year - datedOn.Year) * 12 + now.Month - datedOn.Month;
      using (SqliteConnection c = core.OpenConnection())
      using (SqliteTransaction tx = c.BeginTransaction())
      {
        foreach (XmlNode n in doc.DocumentElement.ChildNodes)
        {
          XmlElement e = n as XmlElement;
          if (e == null) continue;
          DateTime date;
          if (e.Name != "AbandonedCart")
            foreach (XmlElement d in e.SelectNodes(".//*[not(*)]"))
              if (DateTime.TryParseExact(d.InnerText, "yyyy-MM-ddTHH:mm:ss", null, System.Globalization.DateTimeStyles.None, out date))
                d.InnerText = date.AddMonths(months).ToString("yyyy-MM-ddTHH:mm:ss");
          XmlElement uid = e["UniqueID"];
          core.Command(c, "insert into ISObject (strUniqueID, strType, datCreatedOn, datChangedOn, intVersion, bitIsDeleted, xmlData) values (@u, @t, @d, @d, 1, 0, @x)",
            "@u", uid == null ? Guid.NewGuid().ToString() : uid.InnerText, "@t", e.Name, "@d", now, "@x", e.OuterXml).ExecuteNonQuery();
        }
        tx.Commit();
      }
      using (SqliteConnection c = core.OpenConnection())
        foreach (Order o in core.LoadAll<Order>())
          o.OnSaved(c);
      return core;
    }

    public List<T> LoadAll<T>() where T : BaseBusinessObject
    {
      return LoadAll(typeof(T)).ConvertAll(o => (T)o);
    }

    /// <summary>All not deleted objects of that type.</summary>
    public List<BaseBusinessObject> LoadAll(Type type)
    {
      return Query(type, "strType=@t and bitIsDeleted=0", "@t", type.Name);
    }

    public T Get<T>(string uniqueID) where T : BaseBusinessObject
    {
      if (string.IsNullOrEmpty(uniqueID)) return null;
      List<BaseBusinessObject> l = Query(typeof(T), "strType=@t and strUniqueID=@u and bitIsDeleted=0", "@t", typeof(T).Name, "@u", uniqueID);
      return l.Count > 0 ? (T)l[0] : null;
    }

    public BaseBusinessObject Load(Type type, int id)
    {
      List<BaseBusinessObject> l = Query(type, "intIDISObject=@i", "@i", id);
      return l.Count > 0 ? l[0] : null;
    }

    internal void Save(BaseBusinessObject o, bool checkVersion)
    {
      if (string.IsNullOrEmpty(o.UniqueID)) o.UniqueID = Guid.NewGuid().ToString();
      o.Core = this;
      DateTime now = DateTime.Now;
      using (SqliteConnection c = OpenConnection())
      using (SqliteTransaction tx = c.BeginTransaction())
      {
        string xml = Serialize(o);
        if (o.PrimaryKey == 0)
        {
          Command(c, "insert into ISObject (strUniqueID, strType, datCreatedOn, datChangedOn, intVersion, bitIsDeleted, xmlData) values (@u, @t, @d, @d, 1, 0, @x)",
            "@u", o.UniqueID, "@t", o.GetType().Name, "@d", now, "@x", xml).ExecuteNonQuery();
          o.ISObject.ID = Convert.ToInt32(Command(c, "select last_insert_rowid()").ExecuteScalar());
          o.ISObject.CreatedOn = now;
          o.ISObject.Version = 1;
        }
        else
        {
          int version = Convert.ToInt32(Command(c, "select intVersion from ISObject where intIDISObject=@i", "@i", o.PrimaryKey).ExecuteScalar());
          if (checkVersion && version > o.ISObject.Version)
            throw new EObjectOldVersion();
          Command(c, "update ISObject set xmlData=@x, strUniqueID=@u, datChangedOn=@d, intVersion=@v where intIDISObject=@i",
            "@x", xml, "@u", o.UniqueID, "@d", now, "@v", version + 1, "@i", o.PrimaryKey).ExecuteNonQuery();
          o.ISObject.Version = version + 1;
        }
        o.ISObject.ChangedOn = now;
        o.OnSaved(c);
        tx.Commit();
      }
    }

    internal void Delete(BaseBusinessObject o)
    {
      Execute("update ISObject set bitIsDeleted=1, datChangedOn=@d where intIDISObject=@i", "@d", DateTime.Now, "@i", o.PrimaryKey);
    }

    /// <summary>Runs a statement with (name, value) parameter pairs.</summary>
    public void Execute(string sql, params object[] parameters)
    {
      using (SqliteConnection c = OpenConnection())
        Command(c, sql, parameters).ExecuteNonQuery();
    }

    public SqliteCommand Command(SqliteConnection c, string sql, params object[] parameters)
    {
      SqliteCommand cmd = new SqliteCommand(sql, c);
      for (int i = 0; i + 1 < parameters.Length; i += 2)
        cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
      return cmd;
    }

    private List<BaseBusinessObject> Query(Type type, string where, params object[] parameters)
    {
      List<BaseBusinessObject> res = new List<BaseBusinessObject>();
      using (SqliteConnection c = OpenConnection())
      using (SqliteDataReader r = Command(c, "select intIDISObject, datCreatedOn, datChangedOn, intVersion, xmlData from ISObject where " + where + " order by intIDISObject", parameters).ExecuteReader())
        while (r.Read())
        {
          BaseBusinessObject o = (BaseBusinessObject)GetSerializer(type).Deserialize(new StringReader(r.GetString(4)));
          o.Core = this;
          o.ISObject.ID = r.GetInt32(0);
          o.ISObject.CreatedOn = r.GetDateTime(1);
          o.ISObject.ChangedOn = r.GetDateTime(2);
          o.ISObject.Version = r.GetInt32(3);
          o.OnLoaded();
          res.Add(o);
        }
      return res;
    }

    private static string Serialize(BaseBusinessObject o)
    {
      StringWriter sw = new StringWriter();
      XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
      ns.Add("", "");
      using (XmlWriter w = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true }))
        GetSerializer(o.GetType()).Serialize(w, o, ns);
      return sw.ToString();
    }

    private static XmlSerializer GetSerializer(Type type)
    {
      lock (serializers)
      {
        XmlSerializer s;
        if (!serializers.TryGetValue(type, out s))
          serializers[type] = s = new XmlSerializer(type);
        return s;
      }
    }
  }
}
