// Stand-in for the host's Products module: its actions ("openitem:<id>", from "agend:products:..." links) open the product list on that product.
using System;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.Modules;
using Quaretix.InShop.Designer.Modules.Actions;

namespace Quaretix.InShop.Modules
{
  public class ProductsModule : ModuleMethodInvoker
  {
    public const string Name = "Products";

    private readonly Quaretix.InShop.Designer.Modules.DesignerInfrastructure infrastructure;

    public ProductsModule(Quaretix.InShop.Designer.Modules.DesignerInfrastructure infrastructure)
    {
      this.infrastructure = infrastructure;
    }

    /// <summary>A ';' list of commands; only openitem has an effect in the stand-in (filters and searches are the list's own).</summary>
    public void DoAction(string action)
    {
      foreach (string command in action.Split(';'))
      {
        if (!command.StartsWith("openitem:", StringComparison.OrdinalIgnoreCase))
          continue;
        ProductsCodebookForSelection codebook = new ProductsCodebookForSelection();
        CodebookHelper.ShowCodebook(false, codebook, infrastructure, infrastructure.InterModuleMethodInvoker);
        codebook.SelectItem(int.Parse(command.Substring("openitem:".Length)));
      }
    }
  }
}
