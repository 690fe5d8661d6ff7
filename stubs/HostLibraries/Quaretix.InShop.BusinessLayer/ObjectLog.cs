// Stand-in for the host's business layer: change logs of an object, kept inside the object's row.
using System;
using System.Collections.Generic;

namespace Quaretix.InShop.BusinessLayer
{
  public class ObjectLogRecord
  {
    public ObjectLogRecord()
    {
    }

    public ObjectLogRecord(string name, string value, string message)
    {
      CreatedOn = DateTime.Now;
      Name = name;
      Value = value;
      Message = message;
    }

    public DateTime CreatedOn { get; set; }
    public string Name { get; set; }
    public string Value { get; set; }
    public string Message { get; set; }
  }

  public class ObjectLogCollection : List<ObjectLogRecord>
  {
    public ObjectLogCollection()
    {
    }

    /// <summary>The records of the given logs, oldest first.</summary>
    public ObjectLogCollection(params ObjectLogCollection[] logs)
    {
      foreach (ObjectLogCollection l in logs) if (l != null) AddRange(l);
      Sort((a, b) => a.CreatedOn.CompareTo(b.CreatedOn));
    }

    /// <summary>The log is part of its owner's row: the owner's Refresh reads it again.</summary>
    public void Refresh()
    {
    }
  }

  /// <summary>Writes records into an object's log (saved with the object).</summary>
  public class LogHolder
  {
    private ObjectLogCollection log;

    public LogHolder(ObjectLogCollection log)
    {
      this.log = log;
    }

    public ObjectLogRecord AddNewObjectLog(EnumLogType logType, EnumLogRecordType recordType, EnumLogSourceType sourceType,
      string name, string value, string message, object data1, object data2, bool important)
    {
      ObjectLogRecord r = new ObjectLogRecord(name, value, message);
      log.Add(r);
      return r;
    }
  }
}
