using WebPages.Tests;
using Xunit;

namespace Workstation.Tests
{
    /// <summary>
    /// AppBrowser/MixLogic: Synchronize Worklist in the workstation's browser (headless Chromium here, with the host's
    /// calls recorded): for an instrument other than AM3/AMV the sync opens AppBrowser's wait window ("amsyncstart"),
    /// which closes on the CloseAMSyncWindow event raised through the host's RaiseEvent.
    /// </summary>
    [Collection("Service")]
    public class MeasurementSyncTests
    {
        [Fact]
        public void SynchronizeWorklist_ClosesItsWaitWindowAtTheEnd()
        {
            string url = MixLogicSettings.Settings.gs.PrimaryHostSite;
            using (var chromium = new Chromium())
            {
                chromium.Call("Network.setCookie", new { name = "MIXIT_sessionid", value = JalteNo.Screens.Data.SessionID, url });
                chromium.Open(url + "colorsearch.cli");
                Assert.Equal("amsyncstart|Xrcvworklist|Xtxworklist|CloseAMSyncWindow", chromium.Eval(
                    "var x = window.external, host = []; x.StartProgramTwoArgs = function (f, a) { host.push(a); }; " +
                    "x.ExecuteProcess = function (f, a, i, cb) { host.push(a.split(' ').pop()); window[cb]('x'); }; " +
                    "x.RaiseEvent = function (n) { host.push(n); }; mm_SynchronizeWorklist(); host.join('|')"));
            }
        }
    }
}
