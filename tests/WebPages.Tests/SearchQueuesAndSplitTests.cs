/*
 * Drives the service's web pages, some through a headless browser and some through direct
 * requests, and checks the colour search grid, the mixing queue view, the tint and split steps of
 * the mix wizard and the EcoMix search answers. Each browser test first writes the rows it needs,
 * either directly into SQL Server through Market or through the manager's save calls in Mix. It
 * then starts the service, opens a page and evaluates script in it. It checks the value the script
 * returns and the script errors the browser collected. Each browser test stops the service in its
 * finally block, and tests that change shared shop data put it back there.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using MixLogic.Tests;
using Xunit;
using ao = caldafen;

namespace WebPages.Tests
{
    /// <summary>The colour search's result grid, the mixing queue view and Split A Mix in headless Chromium behind the login.</summary>
    public class SearchQueuesAndSplitTests
    {
        /// <summary>
        /// Goes one directory above the folder of the test assembly; the market script is found
        /// under tests/MixLogic.Tests below this root.
        /// </summary>
        private static string Root { get { return Path.Combine(Path.GetDirectoryName(typeof(SearchQueuesAndSplitTests).Assembly.Location), ".."); } }

        private static void Market(string sql, params object[] values)
        {
            using (var c = new SqlConnection(MixLogicSettings.Settings.gs.MixLogicConfigConnectionString))
            using (var cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                // The connection opens only after every parameter is attached, and the using
                // blocks dispose of the connection and the command even if the statement throws.
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds a one-litre colour mix in the given queue, owned by the shop's account, and saves
        /// it. Both toners get the grams passed as target and actual weight, so 0 gives a formula
        /// with nothing weighed and 100 gives one with weighed amounts.
        /// </summary>
        private static ao.QueueItem Mix(string queue, string status, string description, double grams)
        {
            ao.QueueItem qi = ao.ObjectMap.ActiveMap.QueueItem;
            qi.MixType = "Color";
            qi.MixStatus = status;
            qi.MixDescription = description;
            qi.QueueGUID = queue;
            qi.OwnerGUID = Shop.Account.GUID;
            qi.LastMixedDate = DateTime.Now.ToShortDateString(); // see MixLogic.Tests' MixWorkflowTests
            qi.Amount.Clone(UniversalObject.UOM.CreateOneLiter());
            // Two toners, T0 and T1, at 50 percent each make the weight percentages add up to 100.
            for (int i = 0; i < 2; i++)
            {
                var toner = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
                toner.Name = "T" + i;
                toner.WeightPct = 50;
                toner.SpecificGravity = "1.2";
                toner.TargetGrams = toner.ActualGrams = grams;
                qi.Formula.Colorants.Add(toner);
            }
            // The item is saved before any page opens, so the service can find it when a page asks
            // for it by GUID.
            ApplicationManagement.ManagerFactory.GetManager().SaveQueueItems(qi);
            return qi;
        }

        /// <summary>The OEM search's grid shows each value under its column (srchoemccsearch.cli on a market colour).</summary>
        [Fact]
        public void TheOemSearchGridShowsEachValueInItsColumn()
        {
            var shop = Shop.Account;
            // Loads the shared market colours. The ColorSource row then makes colour 2001 used
            // from 2019 to 2021, which the grid's Years column must show as 2019-2021.
            SqlServerStandIn.Program.LoadScript(Path.Combine(Root, "tests", "MixLogic.Tests", "MarketColours.sql"));
            Market("INSERT INTO [ColorSource] ([ColorSourceId], [ColorId], [UsageId], [YearFirstUsed], [YearLastUsed]) VALUES (2001, 2001, 2002, @p0, @p1)", new DateTime(2019, 1, 1), new DateTime(2021, 12, 31));
            string url = BrowserTests.StartService();
            try
            {
                using (var chromium = BrowserTests.Browser(url))
                {
                    chromium.Open(url + "colorsearch.cli");
                    // Fills every element beside the OEM colour-code button whose luName is
                    // colorcode, in any letter case, with I20X1. It then clicks the button and
                    // reads the results counter, which must show one hit.
                    Assert.Equal("1", chromium.Eval("var b = gebi('srchButtonOEMColorCode'), l = b.parentNode.getElementsByTagName('*'); for (var i = 0; i < l.length; i++) if ((l[i].getAttribute('luName') || '').toLowerCase() == 'colorcode') l[i].value = 'I20X1'; b.click(); gebi('ResultsCount').innerHTML"));
                    // Four columns are found by header name rather than by position; the fifth
                    // value is read from the sixteenth header, Headers[15], by index.
                    Assert.Equal("I20 Make|I20 Model|I20X1|2019-2021|I20-001", chromium.Eval("var g = gebi('OEMResults').GridControl, r = g.Rows[0].Data; ['Make', 'Model', 'Color Code', 'Years', g.Headers[15]].map(function (h) { return r[g.Headers.indexOf(h)]; }).join('|')"));
                    // Errors holds the script errors the browser reported while the test ran; they
                    // are joined into the failure message.
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally
            {
                MixLogicService.Program.Stop();
                Market("DELETE FROM [Color] WHERE [ColorId] = @p0", 2001); // the other browser tests search an empty market
            }
        }

        /// <summary>The mixing queue view's Search window names each queue; choosing one shows its mixes.</summary>
        [Fact]
        public void TheQueueViewShowsTheQueueChosenInItsSearchWindow()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.Queue second = ao.ObjectMap.ActiveMap.Queue;
            second.Name = "I20Second";
            second.AccountGUID = second.OwnerGUID = shop.GUID;
            manager.SaveQueues(second);
            // The queue is read back by name from the shop's queues because the mix below needs
            // its GUID. First throws if no queue named I20Second was saved.
            second = manager.FillQueues(shop.GUID).Cast<ao.Queue>().First(q => q.Name == "I20Second");
            // A queued mix with zero grams, filed under the second queue only.
            ao.QueueItem mix = Mix(second.GUID, "Queued", "SECONDQUEUEMIX", 0);

            string url = BrowserTests.StartService();
            try
            {
                using (var chromium = BrowserTests.Browser(url))
                {
                    chromium.Open(url + "colorsearch.cli");
                    // Opens the mixing queues window from the colour search page. The link clicked
                    // below is the first anchor in its search window whose text is exactly
                    // I20Second.
                    chromium.Eval("StartMixingQueues()");
                    // The answer must be the queue name as the title, followed by the GUIDs of the
                    // grid rows, which must be this one mix alone.
                    Assert.Equal("I20Second|" + mix.GUID, chromium.Eval("var a = [].filter.call(awMixingQueueSearch.Element.getElementsByTagName('a'), function (e) { return e.textContent == 'I20Second'; })[0]; a.click(); " +
                        "gebi('QueueMixTitle').textContent + '|' + QueueMixGrid_Grid.Rows.map(function (r) { return r.Object.GUID; }).join(',')"));
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { MixLogicService.Program.Stop(); }
        }

        /// <summary>Tint Color Mix: the verified tint is checked against the product's rules (checkbusinessrules.cli) and the rules step shows.</summary>
        [Fact]
        public void AVerifiedTintGoesToTheBusinessRulesStep()
        {
            var shop = Shop.Account;
            // A complete History mix with 100 grams on each toner serves as the tint the wizard
            // verifies.
            ao.QueueItem tint = Mix("History", "Complete", "TINTMIX", 100);

            string url = BrowserTests.StartService();
            try
            {
                using (var chromium = BrowserTests.Browser(url))
                {
                    chromium.Open(url + "mixwizard.cli?EditItem=" + tint.GUID + "&link=TintMix");
                    // $CurrentIngredient is cleared before the tint is verified; the view the
                    // wizard then shows must be dvBusinessRules1.
                    Assert.Equal("dvBusinessRules1", chromium.Eval("$CurrentIngredient = null; MWVerifyTint(); CurrentView"));
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { MixLogicService.Program.Stop(); }
        }

        /// <summary>Split A Mix: after the empty container the wizard asks for the split; Finish makes the poured part a mix of its own (datasplitmix.cli).</summary>
        [Fact]
        public void SplitAMixPoursTheNewMixOffThePastMix()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.QueueItem past = Mix("History", "Complete", "SPLITFROM", 100);
            // The new mix goes into the shop's first queue, queued and with zero grams, while the
            // mix it is split from is complete and in History.
            ao.QueueItem split = Mix(manager.FillQueues(shop.GUID)[0].GUID, "Queued", "SPLITNEW", 0);
            // Read before the split so the finally block can restore it.
            int lastMixNumber = ((ao.Account)manager.FillAccounts("", shop.GUID, "", "")[0]).Settings.LastMixNumber;

            string url = BrowserTests.StartService();
            try
            {
                using (var chromium = BrowserTests.Browser(url))
                {
                    chromium.Open(url + "mixwizard.cli?EditItem=" + split.GUID + "&link=SplitMix&SplitFrom=" + past.GUID);
                    // Shows the empty-container view and moves one step forward, which must land
                    // on the split view.
                    Assert.Equal("dvSplitMix", chromium.Eval("$ShowView($View.EmptyContainer); MWNavigate(1); CurrentView"));
                    // window.$before exists only on the page that is open now, so the wait below
                    // ends only after Finish has loaded a fresh colorsearch.cli.
                    chromium.Eval("window.$before = true; $WeightDisplay.SetWeight(50); MWFinish()");
                    chromium.WaitFor("location.pathname == '/colorsearch.cli' && !window.$before");
                    // The split item is read back from the store by its GUID. It must now be in
                    // History, complete, and point at the past mix.
                    ao.QueueItem made = manager.FillQueueItems(string.Empty, split.GUID)[0];
                    Assert.Equal("History|Complete|" + past.GUID, made.QueueGUID + "|" + made.MixStatus + "|" + made.SplitFromQueueItemGUID);
                    // After 50 was set on the weight display, the poured part must have a positive
                    // amount.
                    Assert.True(made.Amount.Units > 0);
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally
            {
                MixLogicService.Program.Stop();
                // the split numbered a mix: the shop's next number goes back to what the other browser tests expect
                var account = (ao.Account)manager.FillAccounts("", shop.GUID, "", "")[0];
                // The account is read again first, so only LastMixNumber goes back to its earlier
                // value and any other saved settings stay as they are.
                account.Settings.LastMixNumber = lastMixNumber;
                manager.SaveAccounts(account);
            }
        }

        /// <summary>An EcoMix fleet or OEM search with every field empty searches nothing and answers empty (srchfleet.cli, srchoemccsearch.cli).</summary>
        [Fact]
        public void AnEcoMixSearchWithEveryFieldEmptyAnswersEmpty()
        {
            var shop = Shop.Account;
            // Each page is asked with type EcoMix and no search fields. Prefixing the page name
            // makes a failure show which page answered with text.
            foreach (string page in new[] { "srchfleet.cli", "srchoemccsearch.cli" })
                Assert.Equal(page + ": ", page + ": " + Shop.Request(page, new System.Collections.Specialized.NameValueCollection { { "type", "EcoMix" } }));
        }

        /// <summary>An EcoMix formula request (srchformulas.cli) answers the formulas of the session's table, each under the GUID it is kept by there.</summary>
        [Fact]
        public void AnEcoMixFormulaRequestAnswersTheSessionsFormulas()
        {
            var shop = Shop.Account;
            PaintObject.Formula formula = PaintObject.ObjectMap.ActiveMap.Formula;
            formula.ProductNr = "I20ECOMIX";
            // The table maps a new GUID to the formula; the reply must be keyed by that GUID.
            var table = new System.Collections.Hashtable { { Guid.NewGuid().ToString(), formula } };
            // The session id plus _SearchFormulas, in lower case, keys the state object. The
            // finally block removes it so later requests do not see this table.
            string key = (Shop.SessionId + "_SearchFormulas").ToLower();
            AppObject.Globals.AddStateObject(key, table);
            try
            {
                string reply = Shop.Request("srchformulas.cli", new System.Collections.Specialized.NameValueCollection { { "type", "EcoMix" } });
                Assert.NotEqual("", reply);
                PaintObject.Formula answered = PaintObject.ObjectMap.ActiveMap.Formula;
                // The reply is read as a zipped, UU-encoded formula into a second formula object.
                answered.FromZippedUUEncode(reply);
                Assert.Equal("I20ECOMIX", answered.ProductNr);
                // Assert.Same requires that the answered GUID keys the very object placed in the
                // table, not merely an equal one.
                Assert.Same(formula, table[answered.GUID]);
            }
            finally { AppObject.Globals.RemoveStateObject(key); }
        }
    }
}
