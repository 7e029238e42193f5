using System;
using System.Linq;
using JalteNo.Screens;
using Xunit;

namespace Workstation.Tests
{
    /// <summary>JalteNo: a mix poured on the scale terminal (Screens.Data, against the service of JalteNoDataTests) is in the mix history afterwards.</summary>
    [Collection("Service")]
    public class TerminalMixHistoryTests
    {
        [Fact]
        public void AMixPouredOnTheTerminalIsFoundInThePastMixes()
        {
            var data = new Data();
            caldafen.Account account = data.GetAccount();
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            caldafen.QueueItem mix = caldafen.ObjectMap.ActiveMap.QueueItem;
            mix.MixType = "Color";
            mix.MixStatus = "Queued";
            mix.MixDescription = "TERMINALMIX";
            mix.QueueGUID = manager.FillQueues(account.GUID)[0].GUID;
            mix.OwnerGUID = account.GUID;
            mix.LastMixedDate = DateTime.Now.ToShortDateString(); // see MixLogic.Tests' MixWorkflowTests
            manager.SaveQueueItems(mix);

            // The terminal's user starts the queued mix and finishes it (MixInProgress: UpdateQueueItem "Start" ... "Finish").
            caldafen.User user = data.GetUsers().Cast<caldafen.User>().First(u => u.Login == MixLogic.MixLogicConfiguration.ShopManagerName);
            Data.currentSession = data.CreateNewSession(user);
            Data.currentSession.Mix = manager.FillQueueItems(string.Empty, mix.GUID)[0];
            data.UpdateQueueItem("Start");
            data.UpdateQueueItem("Finish");

            // The terminal's past-mix search (srchpastmixes.cli) by the mix's description.
            Data.currentSession.CurrentSearch.Add("Mix Description", "TERMINALMIX");
            Assert.Equal(string.Empty, data.SearchMixes());
            Assert.Contains(Data.currentSession.PastMixes.Cast<caldafen.QueueItem>(), m => m.GUID == mix.GUID);
        }
    }
}
