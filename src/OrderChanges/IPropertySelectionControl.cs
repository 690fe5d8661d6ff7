using Quaretix.InShop.Designer.Modules.Orders.webadmin;

namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    /// <summary>
    /// Spolecne rozhrani controlu pro vyber hodnoty vlastnosti produktu
    /// </summary>
    public interface IPropertySelectionControl
    {
        PropertySelection PropertySelection { get; set; }

        /// <summary>
        /// Ulozi zadanou hodnotu do PropertySelection a vrati, zda je zadani platne
        /// </summary>
        bool Validate();
    }
}
