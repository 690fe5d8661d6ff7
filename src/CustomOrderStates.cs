using Quaretix.InShop.BusinessLayer;
using System.Collections.Generic;
using Quaretix.Lng.I18N;
using Quaretix.Core.Control.Business;
using System;
using System.Linq;

namespace Quaretix.InShop.Designer.Modules.Orders
{
  /// <summary>
  /// Slouží pro jednotnou práci s vestavěnými i uživatelkými stavy objednávek
  /// </summary>
  public class CustomOrderState
  {

    /// <summary>
    /// pokud stav sjednotitelný na vestavěný stav objednávek, obsahuje příslušnou hodnotu, jinak EnumOrderState.Custom
    /// </summary>
    public EnumOrderState builtInState;

    /// <summary>
    /// stav objednávky. pokud stav vestavěný, shodné s builtInState. pokud uživatelský, pak zde je kód uživatelského stavu.
    /// </summary>
    public short state;

    /// <summary>
    /// název stavu
    /// </summary>
    public string CustomName;

    /// <summary>
    /// Udává, zda-li jde o vestavěný stav objednávky 
    /// </summary>
    public bool IsBuiltIn
    {
      get
      {
        return isBuiltInState(state);
      }
    }

    /// <summary>
    /// Určí, zda-li je hodnota stavu v rozsahu vestavěných stavů objednávky
    /// </summary>
    public static bool isBuiltInState(short state)
      {
          // The upper bound is the last enum value, so built-in codes must be positive and the
          // enum declared in ascending order; anything outside 1..max counts as user-defined.
          short builtInMax = (short)Enum.GetValues(typeof(EnumOrderState)).Cast<EnumOrderState>().Last();
          return state > 0 && state <= builtInMax;
      }
  }


  /// <summary>
  /// Obsahuje info o stavech objednávky včetně vestavěných a uživatelských
  /// </summary>
  public class CustomOrderStates : List<CustomOrderState>
  {
    private OrderStateMappings _mappings;
    /// <summary>
    /// Starts at short.MinValue so an empty list reports that value as the maximum.
    /// </summary>
    private short _maxState = short.MinValue;

    public CustomOrderStates(BusinessCore core) 
    {
      _mappings = new OrderStateMappings(core);
      _mappings.Load(true);
      fillOrderStateList();
    }

    /// <summary>
    /// Result lists share the mappings but start empty and keep MaxState at short.MinValue.
    /// </summary>
    private CustomOrderStates(CustomOrderStates source)
    {
      _mappings = source._mappings;
    }

    /// <summary>
    /// Naplní seznam stavů
    /// </summary>
    private void fillOrderStateList()
    {
      //nejprve se naplní vestavěné jména
      foreach (EnumOrderState os in Enum.GetValues(typeof(EnumOrderState)))
      {
        short state = (short)os;
        // Built-in states come first, one per enum value, including any value outside the built-in
        // range.
        CustomOrderState info = createOrderStateInfo(state);
        Add(info);
      }

      //poté uživatelské jména

      //konzistenci uživatelských jmen zajišťuje OrderStateMappings, tady se již nemusí testovat,
      //zda-li uživatelské jméno není někde uváděno jako vestavěné

      for (int i = 0; i < _mappings.Count; i++)
      {
        OrderStateMapping mapping = _mappings[i];
        short state = mapping.State;
        // User-defined entries are mapped to the built-in state they stand in for, which groups
        // them during sorting.
        CustomOrderState info = createOrderStateInfo(state);
        Add(info);
      }
      
      //údaje seřadím tak, aby odpovídaly pořadí defaultních stavů objednávky
      Sort(new OrderStateComparer());

      //zapamatuji max. použitý kód stavu, následně budu generovat stav nový
      for (int i = 0; i < Count; i++)
        if (this[i].state > _maxState) _maxState = this[i].state;
      
    }

    /// <summary>
    /// For built-in codes the state maps to itself; for others the mappings supply the inner state.
    /// The name comes from the mappings in both cases.
    /// </summary>
    CustomOrderState createOrderStateInfo(short state)
    {
      CustomOrderState ret = new CustomOrderState();
      ret.state = state;
      if (CustomOrderState.isBuiltInState( state ) )
        ret.builtInState = (EnumOrderState) state;
      else
        ret.builtInState = (EnumOrderState)_mappings.GetInnerState(state);
      ret.CustomName = _mappings.GetStateName(state);
      return ret;
    }

    /// <summary>
    /// Vyhodnotí a vrátí informace o stavech objednávky odpovídající danému vnitřnímu stavu. 
    /// U built-in stavů to bude jen jeden stav, u uživatelských více
    /// </summary>
    public CustomOrderStates GetStatesByInternal(EnumOrderState innerState)
    {
      EnumOrderState[] states = { innerState };
      return GetStatesByInternals(states);
    }

    /// <summary>
    /// Vyhodnotí a vrátí informace o stavech objednávky odpovídající danému vnitřnímu stavu. 
    /// </summary>
    internal CustomOrderStates GetStatesByInternals(EnumOrderState[] availableOrderStates)
    {
        return GetStatesByInternals(availableOrderStates, null);
    }

    /// <summary>
    /// Vyhodnotí a vrátí informace o stavech objednávky odpovídající danému vnitřnímu stavu. 
    /// </summary>
    internal CustomOrderStates GetStatesByInternals(EnumOrderState[] availableOrderStates, short? exceptState)
    {
      // Entries are shared, not copied, so the returned list holds the same objects as this one.
      CustomOrderStates ret = new CustomOrderStates(this);
      for (int i = 0; i < base.Count; i++)
      {
          bool proceed = true;
          if ( exceptState.HasValue && exceptState.Value == base[i].state )
              proceed = false;

          // An entry is kept when its inner state is in the given set; with exceptState, the entry
          // whose own code equals it is dropped.
          if (proceed && Array.IndexOf(availableOrderStates, base[i].builtInState) >= 0)
          {
              ret.Add(base[i]);
          }
      }
      return ret;

    }

    /// <summary>
    /// Vrití index stavu kód, kód prvku neřeší -> existence kódu se neřeší 
    /// </summary>
    internal int IndexOf(short customState)
    {
      // Returns the first match by state code, or -1 when the code is absent.
      for (int i = 0; i < Count; i++)
      {
        if (this[i].state == customState)
          return i;
      }

      return -1;
    }

    /// <summary>
    /// Vrátí informace o stavu objednávky, nebo null pokud stav neznámý
    /// </summary>
    public CustomOrderState GetInfo(short customState)
    {
      int index = this.IndexOf(customState);
      if (index != -1)
        return this[index];
      else
        return null;
    }

    /// <summary>
    /// max. hodnota použitého stavu objednávky. min.hodnota short.MinValue
    /// </summary>
    public short MaxState
    {
      get { return _maxState; }
    }


    /// <summary>
    /// Vrátí množinu stavu objednávky na které je možno se přepnout z aktuálního
    /// </summary>
    /// <param name="includeCurrent">Pokud true, pak vrácená množina obsahuje zadanou aktuální hodnotu stavu objednávky
    /// false -> vrácená množina neobsahuje aktuální hodnotu stavu objednávky</param>
    internal CustomOrderStates GetNextAvailableStates(Order order, bool includeCurrent)
    {
      List<EnumOrderState> stateSet = new List<EnumOrderState>();
      // The current inner state is added unless the current state is built-in and excluded; it is
      // still added when user-defined states map to it, so those remain selectable.
      if ( !(!includeCurrent && order.OrderState == order.InnerOrderState) || this.ExistsCustomForBuiltInState( (EnumOrderState) order.InnerOrderState ) )
        stateSet.Add((EnumOrderState)order.InnerOrderState);


      //další vnitřní hodnoty stavu dané objednávkou
      EnumOrderState[] nextStates = order.AvalaibleOrderStates();
      stateSet.AddRange(nextStates);


      short? exceptState;
      exceptState = null;
      if (!includeCurrent)
        exceptState = order.OrderState;
      
      // Duplicate inner states in the set do not duplicate results, since each entry is tested
      // once.
      CustomOrderStates ret = this.GetStatesByInternals(stateSet.ToArray(), exceptState);

      return ret;

    }

    private bool ExistsCustomForBuiltInState(EnumOrderState builtInState)
    {

      // Without mappings every entry is built-in, so the scan is skipped.
      if (this._mappings.Count == 0)
        return false;
      
      for (int i = 0; i < Count; i++)
        if ( ! this[i].IsBuiltIn && this[i].builtInState == builtInState )
          return true;
      return false;
    }


    /// <summary>
    /// Comparer pro stavy objednávky. Stavy na které lze switchout jsou dány stavem atributem "state", ten ale nese mírně různé hodnoty pro built-in a uživatelský stavy.
    /// Aby byly switche dobře zobrazeny v GUI, je třeba, seřadit úseky built-in a uživatelský stavy kvůli tomu.
    /// </summary>
    public class OrderStateComparer : IComparer<CustomOrderState>
    {
      /// <summary>
      /// Orders by inner state first and then by code, so user-defined states sit right after the
      /// built-in state they map to. For example, user code 20 mapped to built-in 2 sorts between 2
      /// and 3.
      /// </summary>
      public int Compare(CustomOrderState x, CustomOrderState y)
      {
        if (x.state == y.state)
          return 0;
        else
          if (x.IsBuiltIn && y.IsBuiltIn)
          {
            //index resp. pořadí defaultních stavů není známo, ale porovnat je lze na základě konzistence jejich atributů state
            return x.builtInState.CompareTo(y.builtInState);
          }
          else
          //jak x tak y je uživatelský stav a nebo x je vestavěný a y uživatelský nebo naopak
          {
            // Equal codes were handled above, so this never returns 0 here.
            if (x.builtInState < y.builtInState || x.builtInState == y.builtInState && x.state < y.state)
              return -1;
            else
              return 1;
          }
      }

    }

  }
}
