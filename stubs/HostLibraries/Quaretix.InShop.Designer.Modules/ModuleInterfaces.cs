// Stand-in for the host's module framework: the interfaces a designer module implements and their small types.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules.Menu;

namespace Quaretix.InShop.Designer.Modules
{
  public enum DesignerModuleInstanceType { ClientApp }

  public enum DesignerModuleLayoutType { Standard }

  public class DesignerModuleEventArgs : EventArgs
  {
  }

  public interface IDesignerModule
  {
    Guid ModuleUniqueID { get; }
    string ModuleName { get; }
    DesignerModuleInstanceType InstanceType { get; }
    DesignerModuleLayoutType LayoutType { get; }
    UserControl ClientInstance { get; }
    bool CanDispose { get; }
    void InitInfrastructure(DesignerInfrastructure infrastructure, IDesignerModule moduleInstance, InterModuleMethodInvoker invoker);
    void CreateMenuItems(MenuItems menuItems);
    void CreateTreeItems(TreeItems treeItems);
    void CreateToolBars(ToolBars toolBars);
    bool CreatingInstance();
    bool Show(ScrollableControl clientArea);
    bool DisposingInstance();
    object InvokeMethod(string methodName, params object[] parameters);
    List<ToolStripButton> CreateUnDockedButtons();
    event EventHandler<DesignerModuleEventArgs> UnDockedButtonsChanged;
  }

  public interface IDesignerModuleEx2
  {
    bool CreatingInstance(bool dataNeeded);
    void EnsureData();
    string[] GetKeywords();
  }

  public interface IRestrictedDesignerModule
  {
    string[] FunctionClasses { get; set; }
  }

  public interface IDashBoardWidget
  {
  }

  public interface IDashBoardWidgetProvider
  {
    IDashBoardWidget[] CreateWidgets();
  }
}
