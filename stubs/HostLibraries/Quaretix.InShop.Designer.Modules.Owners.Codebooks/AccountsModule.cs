// Stand-in for the host's Accounts module: ShowAccount opens the Orders module's AccountOrders codebook for that account.
using System;
using System.Linq;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.Modules.Actions;

namespace Quaretix.InShop.Designer.Modules.Owners.Codebooks
{
  public class AccountsModule : ModuleMethodInvoker
  {
    public const string Name = "Accounts";
    public static readonly Guid ID = new Guid("{7B5C485D-35E2-437b-96D9-74874800D58E}");

    private readonly Quaretix.InShop.Designer.Modules.DesignerInfrastructure infrastructure;

    public AccountsModule(Quaretix.InShop.Designer.Modules.DesignerInfrastructure infrastructure)
    {
      this.infrastructure = infrastructure;
    }

    public void ShowAccount(Account account)
    {
      Type type = AppDomain.CurrentDomain.GetAssemblies()
        .Select(a => a.GetType("Quaretix.InShop.Designer.Modules.Orders.AccountOrders")).First(t => t != null);
      CodebookHelper.ShowCodebook(false, (BaseCodebook)Activator.CreateInstance(type), infrastructure,
        infrastructure.InterModuleMethodInvoker, new CodebookParameter("Account", account));
    }
  }
}
