// Stand-in for the host's editing-control plug-in contracts (factories of carrier-specific controls and lists).
using System;
using System.Collections.Generic;

namespace Quaretix.InShop.DesignerInfrastructure.Controls
{
  public interface IEditingControlFactory<T>
  {
    T GetControl(object context, Quaretix.InShop.Designer.Modules.DesignerInfrastructure infrastructure);
  }

  public interface IListProvider<T>
  {
    IEnumerable<T> GetList(string listName, string key, object context, Quaretix.InShop.Designer.Modules.DesignerInfrastructure infrastructure);
  }

  public interface ICodeNameDescription
  {
    string Code { get; }
    string Name { get; }
  }

  public interface IOptionsEditControl
  {
    Dictionary<string, string> Options { get; set; }
    event EventHandler OnDataChanged;
  }
}
