using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Modules.Orders.AbandonedCarts
{
    /// <summary>
    /// One page of abandoned carts as returned by CARTS_GetAbandonedCarts, held in memory (the
    /// carts live on the shop's server, not in the designer's database).
    /// </summary>
    public class AbandonedCartCollection2 : BusinessCollection<AbandonedCart>
    {
        public AbandonedCartCollection2(BusinessCore core, webadmin.AbandonedCart[] carts)
            : base(core, "AbandonedCarts")
        {
            ManuallyFilled = true;
            foreach (webadmin.AbandonedCart cart in carts)
                Add(new AbandonedCart(cart));
        }
    }
}
