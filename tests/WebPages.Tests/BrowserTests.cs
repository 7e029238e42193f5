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
        /// <summary>MixLogicService on a free port of 127.0.0.1, serving the web folder beside the tests; answers its address.</summary>
        internal static string StartService()
        {
            AppServer.PortNumber = Shop.FreePort().ToString();
            AppServer.WorkingDir = Path.Combine(Path.GetDirectoryName(typeof(BrowserTests).Assembly.Location), "web");
            MixLogicService.Program.Start();
            return "http://127.0.0.1:" + AppServer.PortNumber + "/";
        }

        /// <summary>Headless Chromium behind the login, as the account login leaves the browser (the session cookie).</summary>
        internal static Chromium Browser(string url)
        {
            var chromium = new Chromium();
            chromium.Call("Network.setCookie", new { name = "MIXIT_sessionid", value = Shop.SessionId, url });
            return chromium;
        }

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
            // An own colour with a two-toner formula, for the colour search's variant selector.
            ao.OwnColor own = ao.ObjectMap.ActiveMap.OwnColor;
            own.OwnerGUID = shop.GUID;
            own.OwnColorType = "Custom Color";
            own.MixType = "Color";
            own.Formula.ProductNr = "P1";
            for (int i = 0; i < 2; i++)
            {
                var toner = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
                toner.Name = "T" + i;
                toner.WeightPct = 50;
                toner.SpecificGravity = "1.2";
                own.Formula.Colorants.Add(toner);
            }
            var owns = ao.ObjectMap.ActiveMap.ListOwnColor;
            owns.Add(own);
            manager.SaveOwnColor(owns);

            string url = StartService();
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
                    chromium.Eval("window.$before = true; $PostPage()");
                    chromium.WaitFor("location.pathname == '/colorsearch.cli' && !window.$before && gebi('srchButtonOEMColorCode')");
                    // The user's menu of the top menu opens.
                    Assert.Equal("block", chromium.Eval("var b = [].filter.call(document.getElementsByTagName('div'), function (e) { return /OnTopMenuItemOnClick/.test(e.getAttribute('onclick')); })[0]; b.click(); b.parentNode.getElementsByTagName('div')[0].style.display"));
                    // The mixing queues view lists the shop's queues (queuelist.cli).
                    chromium.Eval("StartMixingQueues()");
                    chromium.WaitFor("gebi('MixingQueueMaster').style.display == 'block' && window.Queues && Queues.length > 0");
                    // Synchronize Worklist, with the workstation browser's calls played here: ami.exe reads the work list
                    // (synccommand.cli's rcvCmd), syncworklist.cli answers the list that ami.exe sends back (txCmd).
                    chromium.Eval("var x = window.external; x.StartProgramTwoArgs = function () { }; x.ExecuteProcess = x.AMReceiveWithProgress = x.AMTransferWithProgress = function (f, a, i, cb) { window.$ami = (window.$ami || '') + a + '|'; window[cb]('x'); }; mm_SynchronizeWorklist()");
                    Assert.Matches("Xrcvworklist\\|.*Xtxworklist\\|", (string)chromium.Eval("window.$ami"));
                    // The variant selector on the own colour (srchvariants.cli) shows its toners; Start Mix saves the
                    // chosen formula as a new mix (savetoqueue.cli) and opens the mixing wizard on it.
                    chromium.Eval("$VariantsFrom('srchvariants.cli', { owncolorid: '" + own.GUID + "' })");
                    Assert.Equal("2", chromium.Eval("gebi('dvForToners').getElementsByTagName('tr').length + ''"));
                    chromium.Eval("StartMix()");
                    chromium.WaitFor("location.pathname == '/mixwizard.cli' && location.search.indexOf('EditItem=') > 0");

                    chromium.Open(url + "mixwizard.cli?EditItem=" + mix.GUID);
                    // The password step asks the server; the user's password is not in the page.
                    Assert.DoesNotContain("'sm'", (string)chromium.Eval("document.documentElement.outerHTML"));
                    Assert.Equal("dvUserPassword|dvSpecifyQueue", chromium.Eval("window.DoStandardAlert = function () { }; var p = gebi('dvUserPassword').getElementsByTagName('input')[0], r = []; " +
                        "$ShowView($View.Password); p.value = 'wrong'; MWNavigate(1); r.push(CurrentView); p.value = 'sm'; MWNavigate(1); r.push(CurrentView); r.join('|')"));
                    Assert.Equal("Mix # " + (shop.Settings.LastMixNumber + 1), chromium.Eval("MWStartMix(); gebi('dvMixNumber').innerHTML"));
                    Assert.Equal("In Progress", manager.FillQueueItems(string.Empty, mix.GUID)[0].MixStatus);
                    // "Set as default" on the empty container step keeps the weighed can (dataupdatedefaultcanweight.cli).
                    chromium.Eval("$ShowView($View.EmptyContainer); $WeightDisplay.SetWeight(50); MWSetDefaultCanWeight()");
                    Assert.Equal(50d, ((ao.Account)manager.FillAccounts(string.Empty, shop.GUID, string.Empty, string.Empty)[0]).Settings.DefaultCanWeight);
                    chromium.Eval("$PostPage({ link: 'FromScratch' })");
                    chromium.WaitFor("location.pathname == '/mixwizard.cli' && window.$Link == 'FromScratch' && $QUEUEITEM.GUID == '" + mix.GUID + "'");
                    // The workstation's scale, with the workstation browser's calls recorded here: the cleared scale is
                    // tared, its readings reach the weighing bar (WeightDisplaySetActual), and Pause closes it.
                    chromium.Eval("var x = window.external; window.$scale = []; ['ScaleInit','AbsoluteTare','SetTargetWeight','StartWeighing','StopWeighing','ScaleClose'].forEach(function (n) { x[n] = function () { $scale.push(n + '(' + [].join.call(arguments, ',') + ')'); return true; }; }); $WeightDisplay.ComPort = 'COM3'; $WeightDisplay.Brand = 'Mettler'; $WeightDisplay.Model = 'PG'");
                    Assert.Equal("123.4", chromium.Eval("$ShowView($View.ClearScale); MWNavigate(1); WeightDisplaySetActual('123.4'); String($WeightDisplay.GetWeight())"));
                    Assert.Equal("ScaleInit(COM3,Mettler,PG)|AbsoluteTare()|StartWeighing()", chromium.Eval("$scale.join('|')"));
                    // Pausing the mix (dataupdatequeueitem.cli Action=Pause) closes the scale and leaves the wizard for the colour search.
                    Assert.Equal("StopWeighing()|ScaleClose()", chromium.Eval("window.$before = true; MWPauseMix(); $scale.slice(-2).join('|')"));
                    chromium.WaitFor("location.pathname == '/colorsearch.cli' && !window.$before");
                    Assert.Equal("Incomplete", manager.FillQueueItems(string.Empty, mix.GUID)[0].MixStatus);

                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { MixLogicService.Program.Stop(); }
        }

        /// <summary>
        /// The settings, report, own colour and work-order pages behind the login: Preferences' and Devices' OK save
        /// their settings, a report is built and shown, the own colour wizard saves an own colour, and the work-order
        /// search and details read a saved work order.
        /// </summary>
        [Fact]
        public void SettingsReportOwnColourAndWorkOrderPagesWorkInChromium()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            var wo = ao.ObjectMap.ActiveMap.WorkOrder;
            wo.Number = "WO-15";
            wo.Status = "Open";
            var orders = ao.ObjectMap.ActiveMap.ListWorkOrder;
            orders.Add(wo);
            manager.SaveWorkOrder(shop.GUID, orders);

            string url = StartService();
            try
            {
                using (var chromium = Browser(url))
                {
                    chromium.Open(url + "preferences.cli");
                    chromium.WaitFor("document.body.style.display == 'block' && gebi('dvBottom').style.display == 'block'");
                    chromium.Eval("gebi('tiShopName').value = 'Shop15'; OKQueueSetup()");
                    Assert.Equal("Shop15", ((ao.Account)manager.FillAccounts(string.Empty, shop.GUID, string.Empty, string.Empty)[0]).Settings.ShopName);

                    chromium.Open(url + "workstationsettings.cli"); // Devices: OK sets the instrument manager (isconnectedcommand.cli)
                    chromium.Eval("gebi('cmbUseInstrumentManager').value = 'Enabled'; OKWorkStationSettings()");
                    Assert.True(MixLogicSettings.Settings.gs.UseInstrumentManager);

                    // A report: OK posts the criteria to reportbuilder.cli and opens the viewer on the built report.
                    chromium.Open(url + "reportcriteria.cli?currentreport=Painter%20Report");
                    chromium.Eval("window.open = function (u) { window.$opened = u; }; RCOK()");
                    Assert.StartsWith("reportviewer.cli?CurrentReport=", (string)chromium.Eval("window.$opened"));

                    chromium.Open(url + "owncolorwizard.cli?type=createowncolor");
                    chromium.Eval("$WzStepNav.Show(3); gebi('ownColorDescription').value = 'MY OWN'; OwnColorWizardSave()");
                    Assert.Contains(manager.FillOwnColors(shop.GUID, ""), o => o.OwnColorDescription == "MY OWN");

                    chromium.Open(url + "workorders.cli");
                    Assert.Equal("1", chromium.Eval("OnSearchAllWorkOrdersClick(); '' + gebi('WorkOrderResults').GridControl.Rows.length"));
                    Assert.Equal(wo.Number, chromium.Eval("gebi('WorkOrderResults').GridControl.Select(0, 1); WorkOrders.OnViewDetailsClick(); gebi('dvForWoNum').innerHTML"));

                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { MixLogicService.Program.Stop(); }
        }
    }
}
