// Stand-in of the host program's main window: loads the Orders module, shows its tree items and its client area.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Modules;
using Quaretix.InShop.Designer.Modules.Menu;

namespace DesignerHost
{
    public class HostWindow : Form
    {
        public readonly DesignerInfrastructure Infrastructure;
        public readonly IDesignerModule Module;
        public readonly TreeView Tree = new TreeView { Dock = DockStyle.Left, Width = 220, HideSelection = false };
        public readonly Panel ClientArea = new Panel { Dock = DockStyle.Fill };

        public HostWindow(NameValueCollection settings)
        {
            Text = "Designer";
            Width = 1200;
            Height = 800;
            string dbPath = FullPath(settings["DesignerDatabase"]);
            if (!File.Exists(dbPath))
                BusinessCore.CreateDatabase(dbPath, FullPath(settings["SampleShop"]));
            Infrastructure = new DesignerInfrastructure(dbPath) { BusinessCore = new BusinessCore(dbPath) };
            Infrastructure.ShopInfo.Domain = settings["ShopDomain"];
            Infrastructure.ShopInfo.ExchangeUser = settings["ExchangeUser"];
            Infrastructure.ShopInfo.ExchangePassword = settings["ExchangePassword"];
            Infrastructure.ShopInfo.NestID = settings["NestID"];
            Infrastructure.ShopInfo.HTTPSIsEnabled = bool.Parse(settings["HTTPSIsEnabled"]);
            if (settings["GrantedRights"] != null)
                Infrastructure.GrantedRights = new List<string>(settings["GrantedRights"].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            TreeItems items = new TreeItems();
            HostModules.Register(Infrastructure, items, FullPath(settings["ShopDatabase"])).TreeItemShown += item => SelectTreeItem(item.ModuleID, item.ItemID);

            Module = new Quaretix.InShop.Designer.Modules.Orders.Orders();
            Infrastructure.InterModuleMethodInvoker.Register(Module);
            Module.InitInfrastructure(Infrastructure, Module, Infrastructure.InterModuleMethodInvoker);
            Module.CreateTreeItems(items);
            Tree.ImageList = new ImageList();
            foreach (TreeItemInfo item in items.Items)
            {
                Tree.ImageList.Images.Add(item.Image);
                TreeNode node = new TreeNode(item.Name, Tree.ImageList.Images.Count - 1, Tree.ImageList.Images.Count - 1) { Tag = item, ToolTipText = item.ToolTip };
                TreeNode parent = FindNode(Tree.Nodes, item.ParentID);
                (parent == null ? Tree.Nodes : parent.Nodes).Add(node);
            }
            Tree.ExpandAll();
            Module.CreatingInstance();
            ClientArea.Controls.Add(Module.ClientInstance);
            Module.Show(ClientArea);
            Tree.AfterSelect += (s, e) => { if (!selecting) Module.InvokeMethod("ContentTreeNodeSelected", e.Node.Tag); };
            FormClosing += (s, e) => Module.DisposingInstance();
            Controls.Add(ClientArea);
            Controls.Add(Tree);
        }

        static string FullPath(string path)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        static TreeNode FindNode(TreeNodeCollection nodes, int itemID)
        {
            foreach (TreeNode node in nodes)
            {
                if (((TreeItemInfo)node.Tag).ItemID == itemID)
                    return node;
                TreeNode found = FindNode(node.Nodes, itemID);
                if (found != null)
                    return found;
            }
            return null;
        }

        bool selecting;

        /// <summary>Shows the node of an item that the ContentPanel has already opened.</summary>
        void SelectTreeItem(Guid moduleID, int itemID)
        {
            TreeNode node = FindNode(Tree.Nodes, itemID);
            if (node == null || ((TreeItemInfo)node.Tag).ModuleID != moduleID)
                return;
            selecting = true;
            Tree.SelectedNode = node;
            selecting = false;
        }
    }
}
