/*
 * Three tests run against the one shared shop: a queue setup post, the colour search page and the
 * split-mix wizard page. Results are checked through the text the pages send back or through the
 * queues the manager reads from the store afterwards. Each test first touches Shop.Account so the
 * shop's static setup has run before GetManager is called, and the mixes these tests save are not
 * removed afterwards.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Xunit;
using ao = caldafen;

namespace MixLogic.Tests
{
    public class QueueTests
    {
        /// <summary>
        /// The shop's first queue is given a mix and an empty Spare Queue is added. Then a queue
        /// list naming only Booth Queue is posted. The expected outcome is that the named queue is
        /// created, the empty unlisted queue is removed, and the busy queue stays because a mix is
        /// still in it.
        /// </summary>
        [Fact]
        public void QueueSetupAddsListedQueuesDropsEmptyUnlistedOnesAndKeepsThoseHoldingMixes()
        {
            var shop = Shop.Account; // the shop first: it points the settings at its database, which GetManager reads
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.Queue busy = manager.FillQueues(shop.GUID)[0];
            ao.QueueItem mix = ao.ObjectMap.ActiveMap.QueueItem;
            // Both the queue and the owner are set to the busy queue's GUID, so the saved mix sits
            // in that queue.
            mix.QueueGUID = mix.OwnerGUID = busy.GUID;
            mix.LastMixedDate = System.DateTime.Now.ToShortDateString(); // see MixWorkflowTests
            manager.SaveQueueItems(mix);
            // Spare holds no mixes and is not in the posted list, so it is the case expected to be
            // dropped.
            ao.Queue spare = ao.ObjectMap.ActiveMap.Queue;
            spare.Name = "Spare Queue";
            spare.AccountGUID = spare.OwnerGUID = Shop.Account.GUID;
            manager.SaveQueues(spare);

            // The '~'-separated list names only Booth Queue, no moves are sent, and QueueEnabled
            // is posted as true.
            string reply = Shop.Request("dataupdatequeues.cli", new NameValueCollection {
                { "QueueList", "~Booth Queue~01/01/2020~sm" }, { "QueueMoves", "" }, { "QueueEnabled", "true" } });

            var names = new List<string>();
            foreach (ao.Queue q in manager.FillQueues(Shop.Account.GUID))
                names.Add(q.Name);
            Assert.Contains("Booth Queue", names);
            Assert.DoesNotContain("Spare Queue", names);
            Assert.Contains(busy.Name, names);
            // The reply's script also carries the busy queue's GUID, so the kept queue reaches the
            // page as well as the store.
            Assert.True(reply.Contains("tmp.GUID = '" + busy.GUID + "';"), reply);
        }

        /// <summary>
        /// Loads the colour search page with no form values and checks its HTML for the date
        /// pickers and the own-colour fields.
        /// </summary>
        [Fact]
        public void ColorSearchOffersTheCurrentYearAndTheOwnColorTypeChoices()
        {
            var shop = Shop.Account;
            string page = Shop.Request("colorsearch.cli", new NameValueCollection());

            // every date box's picker (CliDatePicker(id, month, day, year, first year, last year, ...)) reaches this year
            var pickers = System.Text.RegularExpressions.Regex.Matches(page, @"new CliDatePicker\('(\w+)',\d+,\d+,\d+,\d+,(\d+),");
            // This is a guard: with no picker found, the loop below would pass without checking
            // anything; group 2 is the sixth number, the last year.
            Assert.True(pickers.Count > 0, page);
            foreach (System.Text.RegularExpressions.Match m in pickers)
                Assert.True(int.Parse(m.Groups[2].Value) >= System.DateTime.Now.Year, m.Value);
            // the custom colours' Own Color Type box is a choice of the two types, Own Color Number stays a text box
            Assert.Matches(@"<select[^>]*id=""mcasOwnColorType""", page);
            Assert.DoesNotMatch(@"<select[^>]*id=""mcasOwnColorNumber""", page);
        }

        /// <summary>
        /// Saves a completed mix in the History queue and a queued mix in the shop's first queue,
        /// both one liter and with a description holding an apostrophe and braces. Then it opens
        /// the split-mix wizard for the queued mix, split from the completed one.
        /// </summary>
        [Fact]
        public void TheSplitMixWizardShowsThePastMixDescriptionWithQuoteAndBraces()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            var mixes = new List<ao.QueueItem>();
            // The loop order puts the History mix at index 0 and the queued mix at index 1, which
            // the request below relies on.
            foreach (string queue in new[] { "History", manager.FillQueues(shop.GUID)[0].GUID })
                mixes.Add(Shop.QueuedMix(queue, "Bob's door {left}", qi =>
                {
                    qi.MixStatus = queue == "History" ? "Complete" : "Queued";
                    qi.Amount.Clone(UniversalObject.UOM.CreateOneLiter());
                }));

            string page = Shop.Request("mixwizard.cli", new NameValueCollection { { "EditItem", mixes[1].GUID }, { "link", "SplitMix" }, { "SplitFrom", mixes[0].GUID } });

            // [^']* stops at a bare apostrophe, so the match succeeds only when the page writes
            // the description's quote in escaped form; the group is the text after ' : '.
            var split = System.Text.RegularExpressions.Regex.Match(page, @"\$SplitDescription = '[^']* : ([^']*)';");
            Assert.True(split.Success, page);
            // Regex.Unescape turns the page's backslash escapes back into the raw quote and braces
            // before comparing.
            Assert.Equal("Bob's door {left}", System.Text.RegularExpressions.Regex.Unescape(split.Groups[1].Value));
        }
    }
}
