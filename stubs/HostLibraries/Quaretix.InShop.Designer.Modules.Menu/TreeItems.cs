// Stand-in for the host's navigation tree model: the items each module adds to the host's tree.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Quaretix.InShop.Designer.Modules.Menu
{
  public class TreeItemInfo
  {
    public TreeItemInfo(Guid moduleID, int itemID, int parentID, int order, string name, string toolTip, string[] keywords, Image image, string version)
      : this(moduleID, itemID, parentID, order, name, toolTip, keywords, image, null, version, null)
    {
    }

    public TreeItemInfo(Guid moduleID, int itemID, int parentID, int order, string name, string toolTip, string[] keywords, Image image, object tag, string version, string updateRemark)
    {
      ModuleID = moduleID;
      ItemID = itemID;
      ParentID = parentID;
      Name = name;
      ToolTip = toolTip;
      Image = image;
    }

    public Guid ModuleID { get; private set; }
    public int ItemID { get; private set; }
    /// <summary>-1 for a root item.</summary>
    public int ParentID { get; private set; }
    public string Name { get; private set; }
    public string ToolTip { get; private set; }
    public Image Image { get; private set; }
  }

  public class TreeItems
  {
    public List<TreeItemInfo> Items { get; } = new List<TreeItemInfo>();
  }

  public class MenuItems
  {
  }

  public class ToolBars
  {
  }
}
