using System.Collections.Specialized;
using System.IO;
using MixLogic.Tests;
using WebServer;
using Xunit;
using ao = caldafen;

namespace WebPages.Tests
{
    public class BrowserTests
    {
        /// <summary>
        /// MixLogicService on the shop's database, headless Chromium on its pages: the login page,
        /// the colour search and the mixing wizard load without a script error, and a form post and
        /// an Ajax call from each reach the server and change the page.
        /// </summary>
        [Fact]
        public void LoginColourSearchAndMixingWizardRunInChromium()
        {
            var shop = Shop.Account; // the shop first: it points the settings at the database stand-in
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.QueueItem mix = ao.ObjectMap.ActiveMap.QueueItem;
            mix.MixType = "Color";
            mix.MixStatus = "Queued";
            mix.QueueGUID = manager.FillQueues(shop.GUID)[0].GUID;
            mix.OwnerGUID = shop.GUID;
            mix.LastMixedDate = System.DateTime.Now.ToShortDateString(); // see MixLogic.Tests' MixWorkflowTests
            manager.SaveQueueItems(mix);

            AppServer.PortNumber = Shop.FreePort().ToString();
            AppServer.WorkingDir = Path.Combine(Path.GetDirectoryName(typeof(BrowserTests).Assembly.Location), "web");
            MixLogicService.Program.Start();
            string url = "http://127.0.0.1:" + AppServer.PortNumber + "/";
            try
            {
                using (var chromium = new Chromium())
                {
                    // Account login: a wrong account posted back shows the refusal (the licence check stays in force).
                    chromium.Open(url + "login.cli");
                    chromium.Eval("document.getElementsByName('loginname')[0].value = 'NOSUCHSHOP'; document.forms[0].submit()");
                    chromium.WaitFor("location.pathname == '/pb_login.cli' && getComputedStyle(document.getElementById('lblLogin')).visibility == 'visible'");
                    // The login page has no Ajax of its own: a call from it to the server's version page.
                    Assert.NotEqual("", chromium.Eval("var x = new XMLHttpRequest(); x.open('GET', 'getsoftversion.cli', false); x.send(); document.getElementById('lblLogin').innerHTML = x.responseText"));

                    // Behind the login, as the account login leaves the browser.
                    chromium.Call("Network.setCookie", new { name = "MIXIT_sessionid", value = Shop.SessionId, url });
                    chromium.Open(url + "colorsearch.cli");
                    Assert.Equal("0", chromium.Eval("gebi('srchButtonOEMColorCode').click(); gebi('ResultsCount').innerHTML")); // srchoemccsearch.cli: no colours in the stand-in
                    chromium.Eval("window.$before = true; $PageAction('SaveDefaultSearch')");
                    chromium.WaitFor("location.pathname == '/colorsearch.cli' && !window.$before && gebi('srchButtonOEMColorCode')");

                    chromium.Open(url + "mixwizard.cli?EditItem=" + mix.GUID);
                    Assert.Equal("Mix # " + (shop.Settings.LastMixNumber + 1), chromium.Eval("MWStartMix(); gebi('dvMixNumber').innerHTML"));
                    Assert.Equal("In Progress", manager.FillQueueItems(string.Empty, mix.GUID)[0].MixStatus);
                    chromium.Eval("$PostPage({ link: 'FromScratch' })");
                    chromium.WaitFor("location.pathname == '/mixwizard.cli' && window.$Link == 'FromScratch' && $QUEUEITEM.GUID == '" + mix.GUID + "'");
                    // Pausing the mix (dataupdatequeueitem.cli Action=Pause) leaves the wizard for the colour search.
                    chromium.Eval("window.$before = true; MWPauseMix()");
                    chromium.WaitFor("location.pathname == '/colorsearch.cli' && !window.$before");
                    Assert.Equal("Incomplete", manager.FillQueueItems(string.Empty, mix.GUID)[0].MixStatus);

                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { MixLogicService.Program.Stop(); }
        }
    }
}
