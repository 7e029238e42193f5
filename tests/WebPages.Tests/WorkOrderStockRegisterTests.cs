using System.Collections.Specialized;
using MixLogic.Tests;
using Xunit;
using ao = caldafen;

namespace WebPages.Tests
{
    /// <summary>The work-order, stock and registration screens behind the login, in headless Chromium.</summary>
    public class WorkOrderStockRegisterTests
    {
        /// <summary>A mix of the shop's first queue, as the colour search leaves it.</summary>
        private static ao.QueueItem Mix(string type, string status)
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.QueueItem mix = ao.ObjectMap.ActiveMap.QueueItem;
            mix.MixType = type;
            mix.MixStatus = status;
            mix.QueueGUID = manager.FillQueues(Shop.Account.GUID)[0].GUID;
            mix.OwnerGUID = Shop.Account.GUID;
            mix.LastMixedDate = System.DateTime.Now.ToShortDateString();
            manager.SaveQueueItems(mix);
            return mix;
        }

        /// <summary>The work-order screen (workorders.cli) shows its work area.</summary>
        [Fact]
        public void WorkOrderScreenIsShown()
        {
            string url = BrowserTests.StartService();
            try
            {
                using (var chromium = BrowserTests.Browser(url))
                {
                    chromium.Open(url + "workorders.cli", "getComputedStyle(document.body).display != 'none'");
                    Assert.True((bool)chromium.Eval("gebi('WorkArea').offsetWidth > 0"));
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { MixLogicService.Program.Stop(); }
        }

        /// <summary>
        /// The stock screen's work area (widthadjust 170) is sized to the window, its columns on screen: in a 1280x900
        /// window the page is taller than the window, its scrollbar takes part of the width, and the item grid's first
        /// cell is still drawn within the window.
        /// </summary>
        [Fact]
        public void StockScreenWorkAreaFitsTheWindow()
        {
            string url = BrowserTests.StartService();
            try
            {
                using (var chromium = BrowserTests.Browser(url))
                {
                    chromium.Call("Emulation.setDeviceMetricsOverride", new { width = 1280, height = 900, deviceScaleFactor = 1, mobile = false });
                    chromium.Open(url + "stockmanagement.cli", "getComputedStyle(document.body).display != 'none'");
                    Assert.Equal(true, chromium.Eval("gebi('WorkArea').offsetWidth <= document.documentElement.clientWidth - 170"));
                    // the cell's place when it is not within the window
                    Assert.Equal("", chromium.Eval("var r = gebi('dvItemGrid').getElementsByTagName('th')[0].getBoundingClientRect(); " +
                        "r.top >= 0 && r.bottom <= innerHeight && r.left >= 0 && r.right <= document.documentElement.clientWidth ? '' : r.top + ',' + r.left"));
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { MixLogicService.Program.Stop(); }
        }

        /// <summary>
        /// A mix started from a work order (savetoqueue.cli with its workorderguid) shows the work order's number in the
        /// mixing wizard's header, and the wizard's billing to that number (dataupdatequeueitem.cli Action=Billing) makes
        /// it one of the work order's scheduled mixes.
        /// </summary>
        [Fact]
        public void MixStartedFromAWorkOrderIsBilledToIt()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            var wo = ao.ObjectMap.ActiveMap.WorkOrder;
            wo.Number = "WO-2101";
            wo.Status = "Open";
            var orders = ao.ObjectMap.ActiveMap.ListWorkOrder;
            orders.Add(wo);
            manager.SaveWorkOrder(shop.GUID, orders);
            ao.OwnColor own = ao.ObjectMap.ActiveMap.OwnColor;
            own.OwnerGUID = shop.GUID;
            own.OwnColorType = "Custom Color";
            own.MixType = "Color";
            var owns = ao.ObjectMap.ActiveMap.ListOwnColor;
            owns.Add(own);
            manager.SaveOwnColor(owns);
            ao.QueueItem mix = Mix("Color", "Queued");
            Shop.Request("savetoqueue.cli", new NameValueCollection { { "queueitemguid", mix.GUID }, { "usageguid", own.GUID }, { "workorderguid", wo.GUID },
                { "queueguid", mix.QueueGUID }, { "mixamounttype", "Color Only" }, { "brandname", "" }, { "mixamount", "" } });

            string url = BrowserTests.StartService();
            try
            {
                using (var chromium = BrowserTests.Browser(url))
                {
                    chromium.Open(url + "mixwizard.cli?EditItem=" + mix.GUID);
                    Assert.Equal("Work Order: WO-2101", chromium.Eval("gebi('dvWorkOrder').textContent"));
                    Assert.Equal(true, chromium.Eval("$Billings = [{ WorkOrderNumber: 'WO-2101', Percentage: 100 }]; $SaveBilling()"));
                    Assert.Equal(mix.GUID, Assert.Single(manager.FillScheduledMixesByWorkOrder(shop.GUID, wo.GUID, "")).GUID);
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally
            {
                MixLogicService.Program.Stop();
                wo.Deleted = true; // the shop's work-order list stays as the other tests expect it
                manager.SaveWorkOrder(shop.GUID, orders);
            }
        }

        /// <summary>
        /// Register Use Manually with VOC tracking: the billing row shows its spray booth and vehicle size selects, and
        /// Register (saveregistration.cli) registers the mix with the booth chosen.
        /// </summary>
        [Fact]
        public void RegisterManuallyKeepsTheSprayBoothChosen()
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            var account = (ao.Account)manager.FillAccounts(string.Empty, Shop.Account.GUID, string.Empty, string.Empty)[0];
            account.Settings.VOCtrackingEnabled = true;
            manager.SaveAccounts(account);
            var booths = ao.ObjectMap.ActiveMap.ListSprayBooth;
            foreach (string name in new[] { "Booth A", "Booth B" })
            {
                var booth = ao.ObjectMap.ActiveMap.SprayBooth;
                booth.AccountGUID = Shop.Account.GUID;
                booth.Name = name;
                booths.Add(booth);
            }
            manager.SaveSprayBooths(booths);
            ao.QueueItem mix = Mix("Color RTS", "Complete");
            Shop.Request("registermanually.cli", new NameValueCollection { { "action", "buildlist" }, { "mixlist", mix.GUID } });

            string url = BrowserTests.StartService();
            try
            {
                using (var chromium = BrowserTests.Browser(url))
                {
                    chromium.Open(url + "registermanually.cli?newmix=" + mix.GUID);
                    Assert.EndsWith("Booth A|Booth B", (string)chromium.Eval("[].map.call(gebi('booth_new').options, function (o) { return o.text; }).join('|')"));
                    chromium.Eval("gebi('booth_new').value = '" + booths[1].GUID + "'; cbAllWaste.checked = true; SaveRegistration()");
                    Assert.True(manager.FillQueueItems("", mix.GUID)[0].MixRegistered);
                    Assert.Equal(booths[1].GUID, manager.FillBillings("", mix.GUID, "")[0].SprayBoothGUID);
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally
            {
                MixLogicService.Program.Stop();
                account.Settings.VOCtrackingEnabled = false;
                manager.SaveAccounts(account);
            }
        }

        /// <summary>
        /// Register on Scale with the workstation's PC scale (the workstation browser's calls recorded here): once the
        /// scale is cleared it is opened, zeroed and read, and its readings reach the weight display.
        /// </summary>
        [Fact]
        public void RegisterOnScaleReadsTheScale()
        {
            ao.QueueItem mix = Mix("Color RTS", "Complete");
            string url = BrowserTests.StartService();
            try
            {
                using (var chromium = BrowserTests.Browser(url))
                {
                    chromium.Open(url + "registeronscale.cli?mix=" + mix.GUID);
                    chromium.Eval("var x = window.external; window.$scale = []; ['ScaleInit','AbsoluteTare','StartWeighing','StopWeighing','ScaleClose'].forEach(function (n) { x[n] = function () { $scale.push(n + '(' + [].join.call(arguments, ',') + ')'); return true; }; }); " +
                        "$WeightDisplay.ScaleType = 'PC'; $WeightDisplay.ComPort = 'COM3'; $WeightDisplay.Brand = 'Mettler'; $WeightDisplay.Model = 'PG'");
                    Assert.Equal("ScaleInit(COM3,Mettler,PG)|AbsoluteTare()|StartWeighing()", chromium.Eval("Next(); $scale.join('|')"));
                    Assert.Equal("250.5", chromium.Eval("WeightDisplaySetActual('250.5'); String($WeightDisplay.GetWeight())"));
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { MixLogicService.Program.Stop(); }
        }
            /// <summary>
        /// The colour search of a work order (colorsearch.cli with its woguid) offers Select Main Color on an own colour
        /// found, which makes it the work order's main colour (setworkordermaincolor.cli).
        /// </summary>
        [Fact]
        public void WorkOrderColourSearchSelectsTheMainColour()
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            var wo = ao.ObjectMap.ActiveMap.WorkOrder;
            wo.Number = "WO-2102";
            wo.Status = "Open";
            var orders = ao.ObjectMap.ActiveMap.ListWorkOrder;
            orders.Add(wo);
            manager.SaveWorkOrder(Shop.Account.GUID, orders);
            ao.OwnColor own = ao.ObjectMap.ActiveMap.OwnColor;
            own.OwnerGUID = Shop.Account.GUID;
            own.OwnColorType = "Custom Color";
            own.OwnColorDescription = "MAIN 2102";
            own.MixType = "Color";
            var owns = ao.ObjectMap.ActiveMap.ListOwnColor;
            owns.Add(own);
            manager.SaveOwnColor(owns);

            string url = BrowserTests.StartService();
            try
            {
                using (var chromium = BrowserTests.Browser(url))
                {
                    chromium.Open(url + "colorsearch.cli?woguid=" + wo.GUID + "&m=&sf=&nh=");
                    chromium.Eval("DoColorSearch(gebi('srchButtonMyColorLibrary'))"); // srchowncolor.cli
                    chromium.Eval("var g = gebi('CustomResults').GridControl; g.Select(g.Rows.map(function (r) { return r.Object.GUID; }).indexOf('" + own.GUID + "'), 1)");
                    Assert.Equal("block", chromium.Eval("window.$before = true; var e = awOwnColorActions.GetActionItem('awiOCSelectMainColor').Element; var d = e.style.display; e.click(); d"));
                    chromium.WaitFor("location.pathname == '/workorders.cli' && !window.$before");
                    Assert.Equal("MAIN 2102", manager.FillWorkOrder(wo.GUID)[0].MainColor.ColorDescription);
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally
            {
                MixLogicService.Program.Stop();
                wo.Deleted = true; // the shop's work-order list stays as the other tests expect it
                manager.SaveWorkOrder(Shop.Account.GUID, orders);
            }
        }
    }
}
