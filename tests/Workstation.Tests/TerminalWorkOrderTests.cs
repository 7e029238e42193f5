/*
 * A work order numbered WO-2201 is saved under the terminal's account. Then SearchWorkOrders runs
 * with a new ScaleSession: searching by that number finds it, and searching by an unknown number
 * finds nothing.
 */
using Xunit;

namespace Workstation.Tests
{
    /// <summary>JalteNo: the scale terminal's work-order search (Screens.Data.SearchWorkOrders) against the service.</summary>
    [Collection("Service")]
    public class TerminalWorkOrderTests
    {
        [Fact]
        public void Terminal_WorkOrderSearchByAnUnknownNumberFindsNone()
        {
            var data = new JalteNo.Screens.Data();
            caldafen.Account account = data.GetAccount();
            caldafen.WorkOrder wo = caldafen.ObjectMap.ActiveMap.WorkOrder;
            wo.Number = "WO-2201";
            wo.AccountGUID = wo.OwnerGUID = account.GUID;
            ApplicationManagement.ManagerFactory.GetManager().SaveWorkOrder(wo);
            JalteNo.Screens.Data.currentSession = new JalteNo.Screens.Data.ScaleSession();

            JalteNo.Screens.Data.currentSession.CurrentWorkOrderSearch.Number = "WO-2201";
            Assert.Contains(data.SearchWorkOrders(), w => ((caldafen.WorkOrder)w).Number == "WO-2201");
            // The same session is reused and only the number changes, so the second search is a
            // negative check against the order saved above.
            JalteNo.Screens.Data.currentSession.CurrentWorkOrderSearch.Number = "WO-9999";
            Assert.Empty(data.SearchWorkOrders());
        }
    }
}
