using System.Collections.Specialized;
using Xunit;
using ao = caldafen;

namespace MixLogic.Tests
{
    /// <summary>The mixing wizard's steps as it posts them to dataupdatequeueitem.cli.</summary>
    public class MixWorkflowTests
    {
        private static ao.QueueItem Step(string mix, string action)
        {
            string reply = Shop.Request("dataupdatequeueitem.cli", new NameValueCollection {
                { "Mix", mix }, { "Action", action }, { "type", "JavaScript" } });
            Assert.True(reply.StartsWith("var Results = new Object();"), reply);
            return ApplicationManagement.ManagerFactory.GetManager().FillQueueItems(string.Empty, mix)[0];
        }

        [Fact]
        public void StartPauseResumeFinishMovesTheMixThroughItsStatesAndNumbersIt()
        {
            var shop = Shop.Account; // the shop first: it points the settings at its database, which GetManager reads
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.QueueItem qi = ao.ObjectMap.ActiveMap.QueueItem;
            qi.MixType = "Color";
            qi.MixStatus = "Queued";
            qi.QueueGUID = manager.FillQueues(shop.GUID)[0].GUID;
            qi.OwnerGUID = shop.GUID;
            // An empty LastMixedDate is searched as CONVERT(bigint, '') = 0 by SQL Server; the SQL Server
            // stand-in refuses that conversion (stubs/SqlServer/Functions.cs), so the mix carries a date.
            qi.LastMixedDate = System.DateTime.Now.ToShortDateString();
            manager.SaveQueueItems(qi);
            int lastMixNumber = ((ao.Account)(object)manager.FillAccounts("", shop.GUID, "", "")[0]).Settings.LastMixNumber;

            ao.QueueItem started = Step(qi.GUID, "Start");
            Assert.Equal("In Progress", started.MixStatus);
            Assert.Equal("Color", started.MixingStage);
            Assert.Equal(lastMixNumber + 1, started.MixNumber);

            Assert.Equal("Incomplete", Step(qi.GUID, "Pause").MixStatus);
            Assert.Equal("In Progress", Step(qi.GUID, "Resume").MixStatus);

            ao.QueueItem finished = Step(qi.GUID, "Finish");
            Assert.Equal("Complete", finished.MixStatus);
            Assert.Equal(string.Empty, finished.MixingStage);
            Assert.Equal(lastMixNumber + 1, finished.MixNumber);
        }
    }
}
