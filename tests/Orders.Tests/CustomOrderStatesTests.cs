using System;
using System.IO;
using System.Linq;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Modules.Orders;
using Xunit;

namespace Orders.Tests
{
    public class CustomOrderStatesTests
    {
        [Fact]
        public void UserStatesSortAfterTheirBuiltInStateAndCountAsCustom()
        {
            string db = Path.Combine(Path.GetTempPath(), "orders-states-" + Guid.NewGuid().ToString("N") + ".db");
            BusinessCore core = BusinessCore.CreateDatabase(db, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "shop.xml"));
            CustomOrderStates states = new CustomOrderStates(core);

            short[] codes = states.Select(s => s.state).ToArray();
            Assert.Equal(Array.IndexOf(codes, (short)EnumOrderState.PROCESSING) + 1, Array.IndexOf(codes, (short)20));
            Assert.Equal(new short[] { 3, 20 }, states.GetStatesByInternal(EnumOrderState.PROCESSING).Select(s => s.state));
            Assert.Equal("Čeká na dodavatele", states.GetInfo(20).CustomName);
            Assert.False(states.GetInfo(20).IsBuiltIn);
            Assert.True(CustomOrderState.isBuiltInState((short)EnumOrderState.SENDED_TO_BRANCH));
            Assert.False(CustomOrderState.isBuiltInState(0));
            Assert.Null(states.GetInfo(99));
            Assert.Equal(21, states.MaxState);
        }
    }
}
