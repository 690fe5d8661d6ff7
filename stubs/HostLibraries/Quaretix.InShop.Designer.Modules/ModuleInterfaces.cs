// Stand-in for the host's module framework: the interfaces a designer module implements and their small types.
using System;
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
    UserControl ClientInstance { get; }
    void InitInfrastructure(DesignerInfrastructure infrastructure, IDesignerModule moduleInstance, InterModuleMethodInvoker invoker);
    void CreateTreeItems(TreeItems treeItems);
    bool CreatingInstance();
    bool Show(ScrollableControl clientArea);
    bool DisposingInstance();
    object InvokeMethod(string methodName, params object[] parameters);
  }

  public interface IDesignerModuleEx2
  {
  }

  public interface IRestrictedDesignerModule
  {
  }

  public interface IDashBoardWidget
  {
  }

  public interface IDashBoardWidgetProvider
  {
  }
}
