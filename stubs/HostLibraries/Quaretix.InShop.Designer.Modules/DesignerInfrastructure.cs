// Stand-in for the host's infrastructure object handed to every module: its services over the designer's SQLite database.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Modules
{
  public class DesignerInfrastructure
  {
    /// <summary>Builds the services over the designer database file; the host sets BusinessCore and ShopInfo.</summary>
    public DesignerInfrastructure(string dbPath)
    {
      DbEngine = new DbEngine(dbPath);
      SQLConfig = new SQLConfig(DbEngine);
      FormPlacementManager = new FormPlacementManager(DbEngine);
      ConfigManager = new ConfigManager(DbEngine);
    }

    public BusinessCore BusinessCore { get; set; }
    public DbEngine DbEngine { get; set; }
    public SQLConfig SQLConfig { get; set; }
    public FormPlacementManager FormPlacementManager { get; set; }
    public ConfigManager ConfigManager { get; set; }
    public ShopInfo ShopInfo { get; set; } = new ShopInfo();
    public LanguageManager LanguageManager { get; set; } = new LanguageManager();
    public InterModuleMethodInvoker InterModuleMethodInvoker { get; set; } = new InterModuleMethodInvoker();
    public ModuleManager ModuleManager { get; set; } = new ModuleManager();
    public DesignerPaths DesignerPaths { get; set; } = new DesignerPaths();
    public CacheManager CacheManager { get; set; } = new CacheManager();
    public int WarehouseIndex { get; set; }

    public DateTime LastOrdersDownloadDate { get; set; } = DateTime.MinValue;
    public DateTime PrevOrdersDownloadDate { get; set; } = DateTime.MinValue;

    /// <summary>Rights the user holds; null means every right.</summary>
    public List<string> GrantedRights { get; set; }

    /// <summary>"A|B" is granted when either right is.</summary>
    public bool IsAccessGranted(string rights)
    {
      if (GrantedRights == null)
        return true;
      foreach (string right in rights.Split('|'))
        if (GrantedRights.Contains(right))
          return true;
      return false;
    }

    public void WriteDebug(string text)
    {
      System.Diagnostics.Debug.WriteLine(text);
    }

    /// <summary>The stand-in ships no help files, so there is nothing to bind the topic to.</summary>
    public void SetHelpTopic(Control control, string topic)
    {
    }
  }
}
