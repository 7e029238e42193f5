using System.Collections.Generic;
using System.Collections.Specialized;
using Xunit;
using ao = caldafen;

namespace MixLogic.Tests
{
    public class QueueTests
    {
        [Fact]
        public void QueueSetupKeepsTheListedQueuesAndDropsAnEmptyUnlistedOne()
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.Queue shopQueue = manager.FillQueues(Shop.Account.GUID)[0];

            string reply = Shop.Request("dataupdatequeues.cli", new NameValueCollection {
                { "QueueList", "~Booth Queue~01/01/2020~sm" }, { "QueueMoves", "" }, { "QueueEnabled", "true" } });

            Assert.Contains("var Results = new Array();", reply);
            var names = new List<string>();
            foreach (ao.Queue q in manager.FillQueues(Shop.Account.GUID))
                names.Add(q.Name);
            Assert.Equal(new[] { "Booth Queue" }, names);
            Assert.DoesNotContain(shopQueue.GUID, reply);
        }
    }
}
