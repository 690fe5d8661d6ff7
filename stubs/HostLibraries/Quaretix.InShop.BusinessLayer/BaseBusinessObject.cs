// Stand-in for the host's business layer: base of every business object, one row of the designer's SQLite table ISObject (its public read/write members serialised by XmlSerializer into xmlData).
using System;
using System.Reflection;
using System.Xml.Serialization;
using Mono.Data.Sqlite;

namespace Quaretix.InShop.BusinessLayer
{
  /// <summary>The row's own columns (id, dates, version) plus the few host flags kept in the XML.</summary>
  public class ISObject
  {
    [XmlIgnore] public int ID { get; set; }
    [XmlIgnore] public DateTime CreatedOn { get; set; }
    [XmlIgnore] public DateTime ChangedOn { get; set; }
    [XmlIgnore] public int Version { get; set; }
    public string TextID { get; set; }
    public bool BuiltIn { get; set; }
    public DateTime ServerUpdating { get; set; }
  }

  /// <summary>What every object of the shop's database has.</summary>
  public interface ISObjectBase
  {
    string UniqueID { get; }
  }

  /// <summary>
  /// A subclass declares its persisted data as public read/write properties (XmlSerializer rules; links to
  /// other objects are stored as UniqueIDs and resolved through Core, marked [XmlIgnore] or get-only).
  /// </summary>
  public abstract class BaseBusinessObject : ISObjectBase
  {
    protected BaseBusinessObject()
    {
      ISObject = new ISObject();
    }

    protected BaseBusinessObject(BusinessCore core) : this()
    {
      Core = core;
    }

    [XmlIgnore] public BusinessCore Core { get; set; }
    public string UniqueID { get; set; }
    public ISObject ISObject { get; set; }

    public int PrimaryKey
    {
      get { return ISObject.ID; }
    }

    public void Save()
    {
      Save(true);
    }

    /// <summary>Writes the row; throws EObjectOldVersion when checkVersion and the row was saved since this object was read.</summary>
    public virtual void Save(bool checkVersion)
    {
      Core.Save(this, checkVersion);
    }

    /// <summary>Reads the row again into this object.</summary>
    public virtual void Refresh()
    {
      if (PrimaryKey == 0) return;
      BaseBusinessObject fresh = Core.Load(GetType(), PrimaryKey);
      foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
        if (p.CanRead && p.CanWrite && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0)
          p.SetValue(this, p.GetValue(fresh, null), null);
      OnLoaded();
    }

    /// <summary>Marks the row deleted.</summary>
    public virtual void Delete()
    {
      Core.Delete(this);
    }

    /// <summary>Value of the public property of that name (case-insensitive); null when there is none.</summary>
    public object GetValue(string name)
    {
      PropertyInfo p = GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
      return p == null ? null : p.GetValue(this, null);
    }

    /// <summary>Called after the object was read from its row (Core and ISObject are set): hand Core to embedded objects here.</summary>
    protected internal virtual void OnLoaded()
    {
    }

    /// <summary>Called inside the save transaction after the ISObject row was written: write the object's own table rows here.</summary>
    protected internal virtual void OnSaved(SqliteConnection connection)
    {
    }
  }
}
