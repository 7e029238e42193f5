/*
 * Starts the service on a free port, fetches the login page over HTTP, then requests
 * stopservice.cli and expects the listener thread to end within ten seconds.
 */
using System.Net;
using WebServer;
using Xunit;

namespace MixLogic.Tests
{
    public class HostTests
    {
        [Fact]
        public void ServiceSendsTheLoginPageAndStopsOnStopService()
        {
            var startup = Shop.Startup;
            AppServer.PortNumber = Shop.FreePort().ToString();
            var listener = MixLogicService.Program.Start();
            string url = "http://127.0.0.1:" + AppServer.PortNumber + "/";
            using (var web = new WebClient())
            {
                string page = web.DownloadString(url + "login.cli");
                Assert.Contains("<title>Login</title>", page);
                Assert.Contains("action=\"pb_login.cli\"", page);

                web.DownloadString(url + "stopservice.cli");
            }
            // Join returns false if the thread is still running after 10000 ms.
            Assert.True(listener.Join(10000));
        }
    }
}
