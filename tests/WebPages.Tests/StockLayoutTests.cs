using System.IO;
using MixLogic.Tests;
using WebServer;
using Xunit;

namespace WebPages.Tests
{
    /// <summary>The stock screen's layout in a window of a usual size, in headless Chromium.</summary>
    public class StockLayoutTests
    {
        /// <summary>
        /// In a 1280x900 window the stock screen (stockmanagement.cli) is taller than the window, so a vertical
        /// scrollbar takes part of its width: the work area (widthadjust) still fits beside the action pane, and the
        /// item grid's first cell is drawn within the window.
        /// </summary>
        [Fact]
        public void StockItemGridIsDrawnWithinTheWindow()
        {
            AppServer.PortNumber = Shop.FreePort().ToString();
            AppServer.WorkingDir = Path.Combine(Path.GetDirectoryName(typeof(StockLayoutTests).Assembly.Location), "web");
            MixLogicService.Program.Start();
            string url = "http://127.0.0.1:" + AppServer.PortNumber + "/";
            try
            {
                using (var chromium = new Chromium())
                {
                    chromium.Call("Emulation.setDeviceMetricsOverride", new { width = 1280, height = 900, deviceScaleFactor = 1, mobile = false });
                    chromium.Call("Network.setCookie", new { name = "MIXIT_sessionid", value = Shop.SessionId, url });
                    chromium.Open(url + "stockmanagement.cli", "getComputedStyle(document.body).display != 'none'");
                    // the cell's place when it is not within the window
                    Assert.Equal("", chromium.Eval("var r = gebi('dvItemGrid').getElementsByTagName('th')[0].getBoundingClientRect(); " +
                        "r.top >= 0 && r.bottom <= innerHeight && r.left >= 0 && r.right <= document.documentElement.clientWidth ? '' : r.top + ',' + r.left"));
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { MixLogicService.Program.Stop(); }
        }
    }
}
