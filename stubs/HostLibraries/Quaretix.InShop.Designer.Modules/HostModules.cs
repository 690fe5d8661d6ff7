// Stand-in for the host's module loading: registers the stand-ins of the host's other modules with the InterModuleMethodInvoker.
using System;
using Quaretix.InShop.Designer.Modules.Menu;
using Quaretix.InShop.Designer.Modules.Owners.Codebooks;
using Quaretix.InShop.Modules;

namespace Quaretix.InShop.Designer.Modules
{
  public static class HostModules
  {
    /// <summary>
    /// Call once BusinessCore and ShopInfo are set. treeItems is the list the modules' CreateTreeItems fill (the host's tree);
    /// the returned ContentPanel raises TreeItemShown when another module asks to show one of them.
    /// </summary>
    public static ContentPanelModule Register(DesignerInfrastructure infrastructure, TreeItems treeItems, string shopDbPath)
    {
      InterModuleMethodInvoker invoker = infrastructure.InterModuleMethodInvoker;
      ContentPanelModule contentPanel = new ContentPanelModule(invoker, treeItems);
      invoker.Register(ContentPanelModule.Name, ContentPanelModule.ID, contentPanel.InvokeMethod);
      invoker.Register(AccountsModule.Name, AccountsModule.ID, new AccountsModule(infrastructure).InvokeMethod);
      invoker.Register(ProductsModule.Name, ModuleManager.ProductsModuleGuid, new ProductsModule(infrastructure).InvokeMethod);
      invoker.Register(CategoriesModule.Name, CategoriesModule.ID, new CategoriesModule(infrastructure.BusinessCore).InvokeMethod);
      invoker.Register(TagSettingsModule.Name, TagSettingsModule.ID, new TagSettingsModule(infrastructure.SQLConfig).InvokeMethod);
      // the parcel services' settings agenda (link "agend:balikobotsetting") has no tree items here: following it shows nothing
      invoker.Register("BalikobotSetting", new Guid("{5E0C2B71-3A94-4D2F-9B61-7C8E1F0A2D35}"), (method, args) => null);
      invoker.Register(SettingsModule.Name, SettingsModule.ID, new SettingsModule(infrastructure).InvokeMethod);
      new global::Quaretix.InShop.Designer.Exchange.ExchangeModule(infrastructure, shopDbPath);
      return contentPanel;
    }
  }
}
