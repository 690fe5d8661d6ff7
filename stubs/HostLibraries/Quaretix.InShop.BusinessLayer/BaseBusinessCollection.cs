// Stand-in for the host's business collections: all objects of one type read from the designer's SQLite database, filtered and ordered in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using Quaretix.InShop.BusinessLayer.DynSql;

namespace Quaretix.InShop.BusinessLayer
{
  public class BaseBusinessCollection : IEnumerable
  {
    private List<BaseBusinessObject> all;
    private List<BaseBusinessObject> view;
    private Dictionary<string, Predicate<BaseBusinessObject>> conditions = new Dictionary<string, Predicate<BaseBusinessObject>>();
    private string orderBy;
    private bool orderDescending;

    public BaseBusinessCollection(BusinessCore core, string name)
    {
      Core = core;
    }

    public BusinessCore Core { get; private set; }

    /// <summary>True when the items come from Add, not from the database.</summary>
    public bool ManuallyFilled { get; set; }

    protected internal virtual Type ItemType
    {
      get { return typeof(BaseBusinessObject); }
    }

    public int Count
    {
      get { return View.Count; }
    }

    public BaseBusinessObject GetItem(int index)
    {
      return View[index];
    }

    public int IndexOf(BaseBusinessObject item)
    {
      return View.IndexOf(item);
    }

    public void Add(BaseBusinessObject item)
    {
      if (all == null) all = ManuallyFilled ? new List<BaseBusinessObject>() : LoadItems();
      all.Add(item);
      view = null;
    }

    /// <summary>Reads the objects again (unless manually filled) and re-applies the conditions.</summary>
    public virtual void Refresh()
    {
      if (!ManuallyFilled) all = null;
      view = null;
    }

    /// <summary>A manually filled copy holding the current items.</summary>
    public object GetView()
    {
      BaseBusinessCollection copy = (BaseBusinessCollection)MemberwiseClone();
      copy.all = new List<BaseBusinessObject>(View);
      copy.view = null;
      copy.conditions = new Dictionary<string, Predicate<BaseBusinessObject>>();
      copy.ManuallyFilled = true;
      return copy;
    }

    /// <summary>Sets (or with null removes) the in-memory condition stored under key.</summary>
    public void SetCondition(string key, Predicate<BaseBusinessObject> condition)
    {
      if (condition == null) conditions.Remove(key);
      else conditions[key] = condition;
      view = null;
    }

    public void setBoolFilterCondition(string property, bool value)
    {
      SetCondition(property, o => value.Equals(o.GetValue(property)));
    }

    public void setBoolFilterConditionNullable(string property, bool? value)
    {
      SetCondition(property, value.HasValue ? (Predicate<BaseBusinessObject>)(o => value.Value.Equals(o.GetValue(property))) : null);
    }

    public void setFilterCondition(string property, object value, EnumCompareOperator op)
    {
      SetCondition(property, o => Comparer.Default.Compare(o.GetValue(property), value) > 0);
    }

    public void setOrdering(string property, bool descending)
    {
      orderBy = property;
      orderDescending = descending;
      view = null;
    }

    protected virtual List<BaseBusinessObject> LoadItems()
    {
      return Core.LoadAll(ItemType);
    }

    private List<BaseBusinessObject> View
    {
      get
      {
        if (view != null) return view;
        if (all == null) all = ManuallyFilled ? new List<BaseBusinessObject>() : LoadItems();
        view = all.FindAll(o =>
        {
          foreach (Predicate<BaseBusinessObject> c in conditions.Values)
            if (!c(o)) return false;
          return true;
        });
        if (orderBy != null)
        {
          view.Sort((a, b) => Comparer.Default.Compare(a.GetValue(orderBy), b.GetValue(orderBy)));
          if (orderDescending) view.Reverse();
        }
        return view;
      }
    }

    public IEnumerator GetEnumerator()
    {
      return View.GetEnumerator();
    }
  }

  /// <summary>The collection of objects of type T.</summary>
  public class BusinessCollection<T> : BaseBusinessCollection, IEnumerable<T> where T : BaseBusinessObject
  {
    public BusinessCollection(BusinessCore core, string name) : base(core, name)
    {
    }

    protected internal override Type ItemType
    {
      get { return typeof(T); }
    }

    public T this[int index]
    {
      get { return (T)GetItem(index); }
    }

    public T Find(Predicate<T> match)
    {
      foreach (T o in this) if (match(o)) return o;
      return null;
    }

    public List<T> FindAll(Predicate<T> match)
    {
      List<T> res = new List<T>();
      foreach (T o in this) if (match(o)) res.Add(o);
      return res;
    }

    public bool Exists(Predicate<T> match)
    {
      return Find(match) != null;
    }

    public bool TrueForAll(Predicate<T> match)
    {
      return !Exists(o => !match(o));
    }

    public T FindByUniqueID(string uniqueID)
    {
      return Find(o => o.UniqueID == uniqueID);
    }

    IEnumerator<T> IEnumerable<T>.GetEnumerator()
    {
      foreach (object o in (IEnumerable)this) yield return (T)o;
    }
  }
}
