// Stand-in for the host's ContentPanel module: shows a module's tree item (optionally running an action on it) and follows "agend:" links.
using System;
using Quaretix.InShop.Designer.Modules;
using Quaretix.InShop.Designer.Modules.Actions;
using Quaretix.InShop.Designer.Modules.Menu;

namespace Quaretix.InShop.Modules
{
  public class ContentPanelModule : ModuleMethodInvoker
  {
    public const string Name = "ContentPanel";
    public static readonly Guid ID = new Guid("{9A1C3E55-7B2D-4F08-8C6E-1D4B5A7F9E21}");

    private readonly InterModuleMethodInvoker invoker;
    private readonly TreeItems treeItems;

    /// <summary>Raised before the item's module is told; the host selects the item's node in its tree.</summary>
    public event Action<TreeItemInfo> TreeItemShown;

    /// <summary>treeItems: the items of every module, as shown in the host's tree.</summary>
    public ContentPanelModule(InterModuleMethodInvoker invoker, TreeItems treeItems)
    {
      this.invoker = invoker;
      this.treeItems = treeItems;
    }

    public void ShowTreeItem(Guid moduleId, int itemId, string action)
    {
      Show(moduleId, treeItems.Items.Find(i => i.ModuleID == moduleId && i.ItemID == itemId), action);
    }

    /// <summary>Settings items have no node in this host's tree: the settings module shows the item's page itself.</summary>
    public void ShowTreeItem(Guid moduleId, ModuleSettingsItemsEnum item)
    {
      invoker.InvokeModuleMethod(moduleId, "ContentTreeNodeSelected", item);
    }

    public void ShowFirstTreeItem(Guid moduleId)
    {
      ShowFirstTreeItem(moduleId, null);
    }

    public void ShowFirstTreeItem(Guid moduleId, string action)
    {
      Show(moduleId, treeItems.Items.Find(i => i.ModuleID == moduleId), action);
    }

    /// <summary>"agend:&lt;module name&gt;[:&lt;action&gt;]" shows the module's first item and runs the action there.</summary>
    public void FollowLink(string link)
    {
      string[] parts = link.Substring("agend:".Length).Split(new char[] { ':' }, 2);
      ShowFirstTreeItem(invoker.FindModuleID(parts[0]), parts.Length > 1 ? parts[1] : null);
    }

    /// <summary>A module without tree items (item null) only gets the action.</summary>
    private void Show(Guid moduleId, TreeItemInfo item, string action)
    {
      if (item != null)
      {
        if (TreeItemShown != null)
          TreeItemShown(item);
        invoker.InvokeModuleMethod(moduleId, "ContentTreeNodeSelected", item);
      }
      if (!string.IsNullOrEmpty(action))
        invoker.InvokeModuleMethod(moduleId, "DoAction", action);
    }
  }
}
