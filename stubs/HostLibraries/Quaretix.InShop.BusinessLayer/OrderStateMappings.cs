// Stand-in for the host's business layer: the user-defined order states, each a row of the designer's SQLite database mapping a custom state code to a built-in state.
namespace Quaretix.InShop.BusinessLayer
{
  public class OrderStateMapping : BaseBusinessObject
  {
    /// <summary>Custom state code (above the built-in EnumOrderState values).</summary>
    public short State { get; set; }
    /// <summary>The built-in state it stands for.</summary>
    public short InnerState { get; set; }
    public string Name { get; set; }
  }

  public class OrderStateMappings : BusinessCollection<OrderStateMapping>
  {
    public OrderStateMappings(BusinessCore core) : base(core, "OrderStateMappings")
    {
      setOrdering("State", false);
    }

    public void Load(bool reload)
    {
      if (reload) Refresh();
    }

    /// <summary>The built-in state of a code: itself unless a mapping defines it.</summary>
    public short GetInnerState(short state)
    {
      OrderStateMapping m = Find(x => x.State == state);
      return m == null ? state : m.InnerState;
    }

    /// <summary>The user's name of the state, null when none is defined.</summary>
    public string GetStateName(short state)
    {
      OrderStateMapping m = Find(x => x.State == state);
      return m == null ? null : m.Name;
    }
  }
}
