using System.Collections.Specialized;
using System.Net;
using WebServer;
using Xunit;

namespace MixLogic.Tests
{
    public class WorkOrderReportTests
    {
        /// <summary>
        /// On the DataStore store (the shop's), the Work Order Report posted to reportbuilder.cli is built and saved,
        /// and MixLogicService still answers afterwards.
        /// </summary>
        [Fact]
        public void WorkOrderReportIsBuiltOnTheDataStoreStoreAndTheServiceGoesOn()
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            // Reports are counted before the post, so the assert below checks for exactly one new
            // report whatever the store already holds.
            int reports = manager.FillReports(Shop.Account.GUID, "", false).Count;
            // The port is set before Start and reused for the url, so the client reaches the
            // listener just started.
            AppServer.PortNumber = Shop.FreePort().ToString();
            var listener = MixLogicService.Program.Start();
            string url = "http://127.0.0.1:" + AppServer.PortNumber + "/";
            using (var web = new WebClient())
            {
                // The shop's session cookie goes with every request this client makes.
                web.Headers[HttpRequestHeader.Cookie] = "MIXIT_sessionid=" + Shop.SessionId;
                web.UploadValues(url + "reportbuilder.cli", new NameValueCollection { { "currentreport", "Work Order Report" },
                    { "workproviders", "No Provider" }, { "productcategories", "" }, { "datetype", "cbYearTD" } });
                Assert.Equal(reports + 1, manager.FillReports(Shop.Account.GUID, "", false).Count);
                // A login page served after the post shows the service still answers.
                Assert.Contains("<title>Login</title>", web.DownloadString(url + "login.cli"));

                // Stopping through the service ends the listener thread; Join then waits up to 10
                // s and fails the test if it is still running.
                web.DownloadString(url + "stopservice.cli");
            }
            Assert.True(listener.Join(10000));
        }
    }
}
