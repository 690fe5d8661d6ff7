/*
 * Checks on a fresh sample database how custom order states are ordered, grouped under their
 * built-in inner state, and offered as next states. Each test builds its own database, and the
 * private next-state method is called by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Modules.Orders;
using Xunit;

namespace Orders.Tests
{
    public class CustomOrderStatesTests
    {
        static BusinessCore SampleShop()
        {
            // A GUID in the file name gives each test its own temp database, so changes saved by
            // one test cannot reach another.
            string db = Path.Combine(Path.GetTempPath(), "orders-states-" + Guid.NewGuid().ToString("N") + ".db");
            // The database is created from data/shop.xml beside the test assembly.
            return BusinessCore.CreateDatabase(db, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "shop.xml"));
        }

        [Fact]
        public void UserStatesSortAfterTheirBuiltInStateAndCountAsCustom()
        {
            BusinessCore core = SampleShop();
            CustomOrderStates states = new CustomOrderStates(core);

            short[] codes = states.Select(s => s.state).ToArray();
            // User state 20 is expected directly after PROCESSING in the states' enumeration
            // order.
            Assert.Equal(Array.IndexOf(codes, (short)EnumOrderState.PROCESSING) + 1, Array.IndexOf(codes, (short)20));
            // Grouping by inner state gives 3 and then 20 for PROCESSING.
            Assert.Equal(new short[] { 3, 20 }, states.GetStatesByInternal(EnumOrderState.PROCESSING).Select(s => s.state));
            Assert.Equal("Čeká na dodavatele", states.GetInfo(20).CustomName);
            Assert.False(states.GetInfo(20).IsBuiltIn);
            Assert.True(CustomOrderState.isBuiltInState((short)EnumOrderState.SENDED_TO_BRANCH));
            Assert.False(CustomOrderState.isBuiltInState(0));
            // An unknown code yields null, and MaxState is expected to be 21, the highest code in
            // the sample.
            Assert.Null(states.GetInfo(99));
            Assert.Equal(21, states.MaxState);
        }

        [Fact]
        public void NextStatesLeaveOutTheCurrentStateButKeepUserStatesOfTheSameInnerState()
        {
            BusinessCore core = SampleShop();
            CustomOrderStates states = new CustomOrderStates(core);
            // GetNextAvailableStates is private, so it is invoked with an order in the given state
            // and a flag that decides whether the current state is offered.
            MethodInfo next = typeof(CustomOrderStates).GetMethod("GetNextAvailableStates", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<short, bool, short[]> nextOf = (state, current) =>
                ((CustomOrderStates)next.Invoke(states, new object[] { new Order(core) { OrderState = state }, current })).Select(s => s.state).ToArray();

            // With the flag false, the current state is left out, but states sharing its inner
            // state stay: 20 offers PROCESSING, and PROCESSING offers 20.
            Assert.DoesNotContain((short)20, nextOf(20, false));
            Assert.Contains((short)EnumOrderState.PROCESSING, nextOf(20, false));
            Assert.DoesNotContain((short)EnumOrderState.PROCESSING, nextOf((short)EnumOrderState.PROCESSING, false));
            Assert.Contains((short)20, nextOf((short)EnumOrderState.PROCESSING, false));
            // With the flag true, the current state is kept, both for NEW and for user state 21.
            Assert.Contains((short)EnumOrderState.NEW, nextOf((short)EnumOrderState.NEW, true));
            Assert.Contains((short)21, nextOf(21, true));
        }
    }
}
