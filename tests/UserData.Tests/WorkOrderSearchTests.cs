using System;
using ApplicationManagement;
using MixLogic;
using Xunit;

namespace UserData.Tests
{
    [Collection("userdata")]
    public class WorkOrderSearchTests
    {
        readonly IUserData store;

        public WorkOrderSearchTests(UserDataFixture fixture)
        {
            store = ManagerFactory.GetManager();
        }

        /// <summary>
        /// The work-order number check (checkworkordernumber.cli) reads the SearchWorkOrder view: a saved number is
        /// found, a new one is free.
        /// </summary>
        [Fact]
        public void WorkOrderNumberCheckFindsASavedNumberAndPassesANewOne()
        {
            string account = Guid.NewGuid().ToString();
            var order = caldafen.ObjectMap.ActiveMap.WorkOrder;
            order.Number = "WO-2001";
            var list = caldafen.ObjectMap.ActiveMap.ListWorkOrder;
            list.Add(order);
            store.SaveWorkOrder(account, list);

            Assert.Equal(order.GUID, Assert.Single(store.FillWorkOrderbyNumber(account, "WO-2001")).GUID);
            Assert.Empty(store.FillWorkOrderbyNumber(account, "WO-2002"));
        }
    }
}
