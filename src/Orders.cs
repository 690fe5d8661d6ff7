/*
 * Plugs the Orders module into the designer by implementing its module interfaces.
 * InitInfrastructure must run first, because nearly every other member reads the static
 * InstanceInfo it fills. CreateTreeItems registers the orders root and three child items, whose
 * IDs MethodInvoker.ContentTreeNodeSelected maps to codebooks. The single ModuleControl is created
 * once by CreatingInstance, then docked and loaded by Show. DisposingInstance saves, disposes and
 * clears it under a lock. Calls from other modules go through a fresh MethodInvoker each time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Quaretix.InShop.Designer.Modules;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules.Menu;
using Quaretix.InShop.Designer.Modules.Utils;
using Quaretix.InShop.Designer.Design.Client;
using Quaretix.InShop.Designer.Components;

namespace Quaretix.InShop.Designer.Modules.Orders
{
  public class Orders : IRestrictedDesignerModule, IDesignerModule, IDashBoardWidgetProvider, IDesignerModuleEx2
  {
    #region  IDesignerModule members
    public Guid ModuleUniqueID
    {
      // A new Guid is built on each get, but it always has the same value. That value is also used
      // as the tree items' module ID and the codebook's ModuleID.
      get { return new Guid("{BD1E444F-3E8F-4637-88DF-8ACCA26E8DE9}"); }
    }

    public string ModuleName
    {
      // Takes the runtime type's name, which is "Orders" for this class.
      get { return GetType().Name; }
    }

		public DesignerModuleInstanceType InstanceType
		{
			get { return DesignerModuleInstanceType.ClientApp; }
		}

    public DesignerModuleLayoutType LayoutType
    {
      get { return DesignerModuleLayoutType.Standard; }
    }

    public UserControl ClientInstance
    {
      get
      {
        // Both branches yield InstanceInfo.Instance, so this is null before CreatingInstance and
        // after DisposingInstance.
        if (InstanceInfo.Instance == null)
          return null;
        else
          return InstanceInfo.Instance;
      }
    }

    public bool CanDispose
    {
      get { return true; }
    }

    /// <summary>
    /// Stores all three in static InstanceInfo, where MethodInvoker and ModuleControl read them.
    /// </summary>
    public void InitInfrastructure(Quaretix.InShop.Designer.Modules.DesignerInfrastructure infrastructure, IDesignerModule moduleInstance, InterModuleMethodInvoker invoker)
    {
      InstanceInfo.Infrastructure = infrastructure;
      InstanceInfo.Invoker = invoker;
      InstanceInfo.ModuleInstance = moduleInstance;
    }

    public void CreateMenuItems(Quaretix.InShop.Designer.Modules.Menu.MenuItems menuItems)
    {
    }

    /// <summary>
    /// Each item's texts come from the language manager. Keywords split on ';' or ',', and empty
    /// keywords become null. The root uses a different name key from its children.
    /// </summary>
    public void CreateTreeItems(Quaretix.InShop.Designer.Modules.Menu.TreeItems treeItems)
    {
			string Tip = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem1.ToolTip");
			string Name = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem.Orders");
			string keywords = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem1.Keywords");
			string updateRemark = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem1.UpdateRemark");
			string[] kw = null;
			if (!string.IsNullOrEmpty(keywords))
				kw = keywords.Split(new char[] { ';', ',' });

			// A parent of -1 makes this the root; the other three items name OrdersTreeItemID as
			// parent.
			treeItems.Items.Add(
				new TreeItemInfo(
					InstanceInfo.ModuleInstance.ModuleUniqueID,
					InstanceInfo.OrdersTreeItemID,
					-1,
					200,
					Name,
					Tip,
					kw,
					Properties.Resources.status_red,
					null,
					"5.0.3",
					updateRemark));

			Tip = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem2.ToolTip");
			Name = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem2.Name");
			keywords = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem2.Keywords");
			kw = null;
			if (!string.IsNullOrEmpty(keywords))
				kw = keywords.Split(new char[] { ';', ',' });

			treeItems.Items.Add(
				new TreeItemInfo(
					InstanceInfo.ModuleInstance.ModuleUniqueID,
					InstanceInfo.DeliveringParcelsTreeItemID,
					InstanceInfo.OrdersTreeItemID,
					200,
					Name,
					Tip,
					kw,
					Properties.Resources.status_red,
					"5.0.1"));

			Tip = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem3.ToolTip");
			Name = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem3.Name");
			keywords = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem3.Keywords");
			kw = null;
			if (!string.IsNullOrEmpty(keywords))
				kw = keywords.Split(new char[] { ';', ',' });

			treeItems.Items.Add(
				new TreeItemInfo(
					InstanceInfo.ModuleInstance.ModuleUniqueID,
					InstanceInfo.DeliveringParcelSetsTreeItemID,
					InstanceInfo.OrdersTreeItemID,
					100,
					Name,
					Tip,
					kw,
					Properties.Resources.status_violet,
					"5.0.0"));
			

			Tip = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem4.ToolTip");
			Name = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem4.Name");
			keywords = InstanceInfo.Infrastructure.LanguageManager.GetString("OrdersModule.AgendTreeItem4.Keywords");
			kw = null;
			if (!string.IsNullOrEmpty(keywords))
				kw = keywords.Split(new char[] { ';', ',' });

			treeItems.Items.Add(
				new TreeItemInfo(
					InstanceInfo.ModuleInstance.ModuleUniqueID,
					InstanceInfo.AbandonedCartsTreeItemID,
					InstanceInfo.OrdersTreeItemID,
					300,
					Name,
					Tip,
					kw,
					Properties.Resources.status_blue,
					"5.0.5"));
		}

		public void CreateToolBars(Quaretix.InShop.Designer.Modules.Menu.ToolBars toolBars)
    {
    }

    /// <summary>
    /// The parameterless form always asks for data.
    /// </summary>
    public bool CreatingInstance()
    {
      return CreatingInstance(true);
    }

    /// <summary>
    /// clientArea is not used. Show returns false when no instance was created; otherwise it fills
    /// its parent and loads the stored download dates.
    /// </summary>
    public bool Show(ScrollableControl clientArea)
    {
      if (InstanceInfo.Instance != null)
      {
        InstanceInfo.Instance.Dock = DockStyle.Fill;
        InstanceInfo.Instance.LoadSettings();
        return true;
      } else
        return false;
    }

    public bool DisposingInstance()
    {
      if (InstanceInfo.Instance != null)
      {
        // Settings are saved before Dispose, while the codebooks still exist. The static reference
        // is then cleared so a later CreatingInstance builds a new control.
        lock(InstanceInfo.InstanceLock)
        {
				InstanceInfo.Instance.SaveSettings();
          InstanceInfo.Instance.Dispose();
          InstanceInfo.Instance = null;
        }
      }

      return true;
    }

    /// <summary>
    /// Each call gets a new, stateless invoker that dispatches by method name.
    /// </summary>
    public object InvokeMethod(string methodName, params object[] parameters)
    {
      MethodInvoker mi = new MethodInvoker();
      return mi.InvokeMethod(methodName, parameters);
    }


		public List<ToolStripButton> CreateUnDockedButtons()
		{
			// null means the module has no undocked buttons.
			return null;
		}
		
		public event EventHandler<DesignerModuleEventArgs> UnDockedButtonsChanged;
		#endregion

    public string[] GetKeywords()
    {
      return new string[] { "objednávky", "objednané zboží", "tisk objednávek", "export objednávek" };
    }

		                public IDashBoardWidget[] CreateWidgets()
                {
                        // The module offers no dashboard widgets.
                        return new IDashBoardWidget[] { };
                }

    public bool CreatingInstance(bool dataNeeded)
    {
      // Creates the control only once; later calls keep it, ignore dataNeeded and still return
      // true.
      if (InstanceInfo.Instance == null)
        InstanceInfo.Instance = new ModuleControl(dataNeeded);
      return true;
    }

    public void EnsureData()
    {
      if (InstanceInfo.Instance != null)
        InstanceInfo.Instance.EnsureData();
    }

		#region IRestrictedDesignerModule Members
		
		/// <summary>
		/// Defaults to the two ORDERS function classes and can be replaced through the setter.
		/// </summary>
		public string[] FunctionClasses { get; set; } = new string[] { "MANAGER.ORDERS", "MANAGER.ORDERS.CHANGE" };
		#endregion	

    /// <summary>
    /// The numbers are explicit, so reordering members keeps each name's value.
    /// </summary>
    public enum DynamicParametersEnum
    {
      EAN = 0,
      ProductNo = 1,
      UserField1 = 2,
      UserField2 = 3,
      UserField3 = 4,
    }
	}
}
