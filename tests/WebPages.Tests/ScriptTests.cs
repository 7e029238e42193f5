using System.Collections.Generic;
using System.IO;
using MixLogic.Tests;
using WebServer;
using Xunit;
using ao = caldafen;

namespace WebPages.Tests
{
    /// <summary>The pages' scripts in headless Chromium, behind the login as in BrowserTests.</summary>
    public class ScriptTests
    {
        private static System.Threading.Thread _listener;

        private static string StartService()
        {
            AppServer.PortNumber = Shop.FreePort().ToString();
            AppServer.WorkingDir = Path.Combine(Path.GetDirectoryName(typeof(ScriptTests).Assembly.Location), "web");
            _listener = MixLogicService.Program.Start();
            return "http://127.0.0.1:" + AppServer.PortNumber + "/";
        }

        /// <summary>Stops the service and waits for its listener, so that the next start cannot keep it running.</summary>
        private static void StopService()
        {
            MixLogicService.Program.Stop();
            _listener.Join(10000);
        }

        /// <summary>
        /// The functions that a page's controls name (event attributes, javascript: links, the actions of its button
        /// groups, action windows and tool bars) which none of the page's scripts defines.
        /// </summary>
        private const string Undefined = @"(function () {
  var src = [], all = document.getElementsByTagName('*');
  for (var i = 0; i < all.length; i++) {
    var e = all[i];
    for (var j = 0; j < e.attributes.length; j++) if (/^on/i.test(e.attributes[j].name) || /^javascript:/i.test(e.attributes[j].value)) src.push(e.attributes[j].value);
    if (typeof e.action == 'string' && e.tagName != 'FORM') src.push(e.action);
    if (e.awi) src.push(e.awi.Action || '');
    if (e.tb) src.push(e.tb.Action || '', (e.tb.ListActions || []).join(';'));
  }
  var missing = {}, re = /(^|[^.\w$])([A-Za-z_$][\w$]*)\s*\(/g, m, kw = /^(if|for|while|switch|return|function|typeof|new|catch|with|void)$/;
  for (var k = 0; k < src.length; k++) { re.lastIndex = 0; while ((m = re.exec(src[k]))) if (!kw.test(m[2]) && typeof window[m[2]] != 'function') missing[m[2]] = 1; }
  return Object.keys(missing).join(', ');
})()";

        /// <summary>
        /// Every page that a menu, tool bar, action or dialog of the program opens loads without a script error, and
        /// every function its controls name is defined by what it loads.
        /// </summary>
        [Fact]
        public void EveryPageThatAMenuActionOrDialogOpensRunsItsScripts()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.QueueItem mix = ao.ObjectMap.ActiveMap.QueueItem;
            mix.MixType = "Color";
            mix.MixStatus = "Queued";
            mix.QueueGUID = manager.FillQueues(shop.GUID)[0].GUID;
            mix.OwnerGUID = shop.GUID;
            mix.LastMixedDate = System.DateTime.Now.ToShortDateString();
            manager.SaveQueueItems(mix);

            var pages = new[]
            {
                "userlogin.cli", "main.cli", "colorsearch.cli", "workorders.cli", "stockmanagement.cli", "purchasingwizard.cli", "reportlauncher.cli",
                "reportcriteria.cli?currentreport=Painter%20Report", "preferences.cli", "users.cli", "usersettings.cli", "workstationsettings.cli",
                "colordocsettings.cli", "selectdefaultscreen.cli", "owncolorwizard.cli?type=createowncolor", "importowncolors.cli",
                "exportowncolors.cli", "exportmixes.cli", "importsetup.cli", "exportsetup.cli", "importmixit2owncolors.cli", "faq.cli",
                "mixwizard.cli?EditItem=" + mix.GUID, "mixdetail.cli?newmix=" + mix.GUID, "registermanually.cli?newmix=" + mix.GUID,
                "registeronscale.cli?mix=" + mix.GUID, "viewmixmessage.cli?EditItem=" + mix.GUID, "changemixamount.cli", "changemixowner.cli",
                "editquename.cli?m=a", "queuetomoveqitemsto.cli", "addeditspraybooth.cli?action=add", "addeditvendor.cli?action=add",
                "addeditworkorder.cli", "addeditworkorderprovider.cli", "editallpricing.cli", "editownprice.cli", "opennewcan.cli",
                "selectopencan.cli?ProductName=P1&SelectList=1%20l~4%20l", "volumeestimation.cli?ProductType=P1", "getfavoritenumber.cli?nvc=1;1~2;2&si=0",
                "addeditmeasurement.cli?action=add", "adjustopenquantity.cli", "adjustorderquantity.cli",
                "about.cli", "reportselector.cli", "help.cli?page=Colors", "cvdlegend.cli", "candidatesearch.cli?guid=", "scalewizard.cli?pbscale=new",
            };
            // Mix Details and Register Use Manually are opened on the list of mixes posted to them first.
            foreach (string page in new[] { "mixdetail.cli", "registermanually.cli" })
                Shop.Request(page, new System.Collections.Specialized.NameValueCollection { { "action", "buildlist" }, { "mixlist", mix.GUID } });
            string url = StartService();
            var failures = new List<string>();
            try
            {
                using (var chromium = new Chromium())
                {
                    chromium.Call("Network.setCookie", new { name = "MIXIT_sessionid", value = Shop.SessionId, url });
                    foreach (string page in pages)
                    {
                        chromium.Call("Page.navigate", new { url = "about:blank" });
                        chromium.WaitFor("location.href == 'about:blank'");
                        lock (chromium.Errors) chromium.Errors.Clear();
                        chromium.Call("Page.navigate", new { url = url + page });
                        chromium.WaitFor("location.href != 'about:blank'");
                        System.Threading.Thread.Sleep(300);
                        string undefined = (string)chromium.Eval(Undefined);
                        if (page == "usersettings.cli") // its Set Password dialog reads the fields of the page under it
                        {
                            chromium.Eval("OpenFloater()");
                            chromium.WaitFor("document.getElementsByTagName('iframe').length && frames[0].document.readyState == 'complete' && frames[0].gebi('firstPassword')");
                        }
                        lock (chromium.Errors)
                            if (chromium.Errors.Count > 0 || undefined != "")
                                failures.Add(page + ": " + (undefined != "" ? "undefined " + undefined + "; " : "") + string.Join(" | ", chromium.Errors));
                    }
                }
            }
            finally { StopService(); }
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        /// <summary>
        /// The first run's waiting page (initializing.cli, which firstrun.cli goes on to) shows the step that the first
        /// run has reached in this session and asks again until the account is initialized, then goes on to the user login.
        /// </summary>
        [Fact]
        public void FirstRunWaitingPageShowsTheStepReachedAndGoesOnToTheUserLogin()
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.Account account = (ao.Account)manager.FillAccounts(string.Empty, Shop.Account.GUID, string.Empty, string.Empty)[0];
            string url = StartService();
            try
            {
                // As FirstRun's thread leaves the account and the session while it sets the market defaults.
                account.NeedsInitialization = true;
                manager.SaveAccounts(account);
                AppObject.Globals.AddStateObject(Shop.SessionId + "_InitMessage", "Analyzing Stock 100 of 250");
                using (var chromium = new Chromium())
                {
                    chromium.Call("Network.setCookie", new { name = "MIXIT_sessionid", value = Shop.SessionId, url });
                    chromium.Open(url + "initializing.cli", "getComputedStyle(document.body).display == 'block'");
                    Assert.Contains("Analyzing Stock 100 of 250", (string)chromium.Eval("document.body.innerText"));
                    account.NeedsInitialization = false;
                    manager.SaveAccounts(account);
                    chromium.WaitFor("location.pathname == '/userlogin.cli'");
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally
            {
                account.NeedsInitialization = false;
                manager.SaveAccounts(account);
                AppObject.Globals.RemoveStateObject(Shop.SessionId + "_InitMessage");
                StopService();
            }
        }

        /// <summary>
        /// The main tool bar takes what setmenutoolbar.cli answers: its buttons (hidden until then) and, for a shop
        /// with a spectrophotometer, the Synchronize Worklist action of the measurements are shown.
        /// </summary>
        [Fact]
        public void MainToolBarShowsTheButtonsAndActionsThatSetMenuToolBarAnswers()
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.Account account = (ao.Account)manager.FillAccounts(string.Empty, Shop.Account.GUID, string.Empty, string.Empty)[0];
            string spectro = account.TypeOfSpectro.Name;
            string url = StartService();
            try
            {
                account.TypeOfSpectro.Name = "AMV";
                manager.SaveAccounts(account);
                using (var chromium = new Chromium())
                {
                    chromium.Call("Network.setCookie", new { name = "MIXIT_sessionid", value = Shop.SessionId, url });
                    chromium.Open(url + "colorsearch.cli", "gebi('MainToolBar').ToolBar");
                    Assert.Equal("block block block", chromium.Eval("['Colors', 'PastMixes', 'Measurements'].map(function (b) { return gebi('MainToolBar').ToolBar.GetButton(b).ButtonElement.style.display; }).join(' ')"));
                    Assert.Equal("block", chromium.Eval("gebi('awiMMSynchronizeWorklist').style.display"));
                    // all of the answer runs (the page's own call keeps an error to the console)
                    Assert.Equal("ok", chromium.Eval("try { eval(HTTP.getImmediate('setmenutoolbar.cli')); 'ok' } catch (e) { e.message }"));
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally
            {
                account.TypeOfSpectro.Name = spectro;
                manager.SaveAccounts(account);
                StopService();
            }
        }

        /// <summary>
        /// The scale wizard (scalewizard.cli) on a scale of the workstation shows its type and location; a new
        /// location through Next, Next and Finish is posted to pb_ScaleWizard.cli, which saves it and closes the dialog.
        /// </summary>
        [Fact]
        public void ScaleWizardEditsAScaleOfTheWorkstation()
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            var session = (AppObject.SessionInformation)AppObject.Globals.GetStateObject(Shop.SessionId);
            var ws = (ao.Workstation)manager.FillWorkStations("", session.WorkStationGUID)[0];
            manager.AddAllReferences(ws);
            ao.MixingScale scale = ao.ObjectMap.ActiveMap.MixingScale;
            foreach (ao.MixingScaleType type in manager.FillMixingScaleTypes())
                if (type.Brand == "Mettler") scale.ScaleType.Clone(type);
            scale.Location = "Booth 1";
            scale.CommunicationsPort = "Unconnected";
            ws.MixingScales.Add(scale);
            manager.SaveWorkStations(ws);
            ws = (ao.Workstation)manager.FillWorkStations("", session.WorkStationGUID)[0];
            manager.AddAllReferences(ws);
            string guid = ws.MixingScales[ws.MixingScales.Count - 1].GUID;
            string url = StartService();
            try
            {
                using (var chromium = new Chromium())
                {
                    chromium.Call("Network.setCookie", new { name = "MIXIT_sessionid", value = Shop.SessionId, url });
                    chromium.Open(url + "scalewizard.cli?pbscale=" + guid);
                    Assert.Equal("PC Booth 1", chromium.Eval("gebi('ScaleType').value + ' ' + gebi('LocationName').value"));
                    chromium.Eval("gebi('LocationName').value = 'Booth 2'; ActionButton.Buttons[3].click(); ActionButton.Buttons[3].click(); ActionButton.Buttons[4].click()");
                    chromium.WaitFor("location.pathname.toLowerCase() == '/closedialog.cli'");
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { StopService(); }
            ws = (ao.Workstation)manager.FillWorkStations("", session.WorkStationGUID)[0];
            manager.AddAllReferences(ws);
            ao.MixingScale saved = null;
            foreach (ao.MixingScale ms in ws.MixingScales) if (ms.GUID == guid) saved = ms;
            Assert.Equal("Booth 2 Mettler Panda Unconnected", saved.Location + " " + saved.ScaleType.Brand + " " + saved.ScaleType.Model + " " + saved.CommunicationsPort);
        }

        /// <summary>
        /// Register Use Manually, opened on the colour search's past mixes or a work order's mixes, calls back on the mix
        /// it shows (ChangeGridSelected): its Next Mix selects the next mix in the results under it.
        /// </summary>
        [Fact]
        public void RegisterUseManuallySelectsTheMixItShowsOnThePageUnderIt()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            var guids = new List<string>();
            for (int i = 0; i < 2; i++)
            {
                ao.QueueItem mix = ao.ObjectMap.ActiveMap.QueueItem;
                mix.MixType = "Color";
                mix.MixStatus = "Complete";
                mix.QueueGUID = "History";
                mix.OwnerGUID = shop.GUID;
                mix.LastMixedDate = System.DateTime.Now.ToShortDateString();
                manager.SaveQueueItems(mix);
                guids.Add(mix.GUID);
            }
            string url = StartService();
            try
            {
                using (var chromium = new Chromium())
                {
                    chromium.Call("Network.setCookie", new { name = "MIXIT_sessionid", value = Shop.SessionId, url });
                    chromium.Open(url + "colorsearch.cli");
                    // The two mixes as the past mix search (srchpastmixes.cli) lists them, the first selected.
                    chromium.Eval("BeginPastMixes(); Results = [{ GUID: '" + guids[0] + "', MixNumber: '1' }, { GUID: '" + guids[1] + "', MixNumber: '2' }]; ShowResults(ePastMixSearch, Results); " +
                        "var g = [].filter.call(document.getElementsByTagName('div'), function (d) { return d.GridControl && d.GridControl.Rows.length == 2; })[0].GridControl; g.SelectedIndex = 0; g.RebuildRows(); RegisterManually()");
                    chromium.WaitFor("window.frames.length && frames[0].location.pathname.toLowerCase() == '/registermanually.cli' && frames[0].document.readyState == 'complete' && frames[0].PageButton");
                    chromium.Eval("frames[0].PageButton.Buttons[1].click()");
                    chromium.WaitFor("frames[0].$CurrentMix == '" + guids[1] + "' && frames[0].document.readyState == 'complete'");
                    Assert.Equal(guids[1], chromium.Eval("$SelectedGuid()"));
                    // The same call from the dialog over a work order's mixes (its Mixes tab).
                    chromium.Open(url + "workorders.cli");
                    Assert.Equal(guids[1], chromium.Eval("WoDetails.TabIndex = 2; WoDetails.Fill(2, [{ guid: '" + guids[0] + "' }, { guid: '" + guids[1] + "' }]); " +
                        "window.external.ExecuteScriptOnTopLevelWindow('ChangeGridSelected', '" + guids[1] + "'); WoDetails.Selected().guid"));
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { StopService(); }
        }

        /// <summary>
        /// What the workstation's ami.exe hands back from a candidate search (the candidate search dialog's
        /// ProcessCandidates) and from a generated correction (the colour search's ProcessCorrection) reaches
        /// processcandidates.cli: here no candidate, which it says.
        /// </summary>
        [Fact]
        public void AmiOutputOfACandidateSearchAndOfACorrectionReachesProcessCandidates()
        {
            string url = StartService();
            try
            {
                using (var chromium = new Chromium())
                {
                    chromium.Call("Network.setCookie", new { name = "MIXIT_sessionid", value = Shop.SessionId, url });
                    foreach (string page in new[] { "candidatesearch.cli?guid=", "colorsearch.cli" })
                    {
                        chromium.Open(url + page);
                        lock (chromium.Errors) chromium.Errors.Clear();
                        // the host calls back the function that searchcandidates.cli / generatecorrection.cli named
                        Assert.Equal("ok", chromium.Eval("try { " + (page.StartsWith("candidate") ? "ProcessCandidates" : "ProcessCorrection") + "(''); 'ok' } catch (e) { e.message }"));
                        Assert.Equal("dialog: The search yielded no results. Change your criteria and try the search again.", string.Join("\n", chromium.Errors));
                    }
                }
            }
            finally { StopService(); }
        }

        /// <summary>
        /// The user login page checks the user through validateuser.cli and its post: a wrong password of a user that
        /// needs one is refused and the session's user stays; the right one logs in.
        /// </summary>
        [Fact]
        public void UserLoginRefusesAWrongPassword()
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.User painter = ao.ObjectMap.ActiveMap.User;
            painter.Name = painter.Login = "PAINTER";
            painter.Password = "secret";
            painter.RequirePasswordAtLogin = true;
            painter.OwnerGUID = manager.FillAccountGroups("", Shop.Account.OwnerGUID)[0].GUID;
            var users = UniversalObject.ObjectMap.ActiveMap.ListUser;
            users.Add(painter);
            manager.SaveUsers(users);
            var session = (AppObject.SessionInformation)AppObject.Globals.GetStateObject(Shop.SessionId);
            string manager1 = session.UserGUID;
            // the page's own post (pb_userlogin.cli) checks the password as well
            Shop.Request("pb_userlogin.cli", new System.Collections.Specialized.NameValueCollection { { "userlogin", "PAINTER" }, { "userpassword", "wrong" } });
            Assert.Equal(manager1, ((AppObject.SessionInformation)AppObject.Globals.GetStateObject(Shop.SessionId)).UserGUID);
            string url = StartService();
            try
            {
                using (var chromium = new Chromium())
                {
                    chromium.Call("Network.setCookie", new { name = "MIXIT_sessionid", value = Shop.SessionId, url });
                    chromium.Open(url + "userlogin.cli");
                    const string enter = "var u = [].filter.call(document.getElementsByTagName('a'), function (a) { return a.UserName == 'PAINTER'; })[0]; u.click(); " +
                        "u.PasswordField.value = 'PASSWORD'; u.PasswordField.dispatchEvent(new KeyboardEvent('keydown', { keyCode: 13 }))";
                    chromium.Eval(enter.Replace("PASSWORD", "wrong"));
                    chromium.WaitFor("true");
                    Assert.StartsWith("dialog: Invalid Login", string.Join("\n", chromium.Errors));
                    Assert.Equal("/userlogin.cli", chromium.Eval("location.pathname"));
                    Assert.Equal(manager1, ((AppObject.SessionInformation)AppObject.Globals.GetStateObject(Shop.SessionId)).UserGUID);

                    lock (chromium.Errors) chromium.Errors.Clear();
                    chromium.Eval(enter.Replace("PASSWORD", "secret"));
                    chromium.WaitFor("location.pathname != '/userlogin.cli'");
                    Assert.Equal(painter.GUID, ((AppObject.SessionInformation)AppObject.Globals.GetStateObject(Shop.SessionId)).UserGUID);
                }
            }
            finally
            {
                StopService();
                // the shop manager again, as the other tests expect
                Shop.Request("pb_userlogin.cli", new System.Collections.Specialized.NameValueCollection { { "userlogin", MixLogic.MixLogicConfiguration.ShopManagerName }, { "userpassword", "" } });
            }
        }
    }
}
