/*
 * Runs WebServer.AppServer in process against a temporary working folder and drives it with raw
 * HTTP over TCP. WebServerFixture is shared by all WebServerTests through IClassFixture. It picks
 * a free loopback port and installs a HandleProcessFile callback that records the file name and
 * the name parameter. It then starts the listener and waits for ServerReady, and its Dispose stops
 * the server and deletes the folder. AppServer is set up through static members, so every setting
 * must be in place before StartListening. PageElementTests checks that a Calendar renders the same
 * markup twice.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using WebServer;
using Xunit;

namespace Foundation.Tests
{
    /// <summary>Starts WebServer.AppServer once on a free port with a temporary working folder.</summary>
    public sealed class WebServerFixture : IDisposable
    {
        public readonly string WorkingDir = Path.Combine(Path.GetTempPath(), "FoundationTests.Web." + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Overwritten by each handled request; the tests read them straight after sending their
        /// own request.
        /// </summary>
        public string HandledFile;
        public string HandledParameter;
        private readonly Thread _thread;

        public WebServerFixture()
        {
            Directory.CreateDirectory(WorkingDir);
            File.WriteAllText(Path.Combine(WorkingDir, "static.htm"), "<html>static page</html>");

            // Binding to port 0 lets the operating system choose a free port. The probe is stopped
            // so that AppServer can bind that number itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            AppServer.PortNumber = ((IPEndPoint)probe.LocalEndpoint).Port.ToString();
            probe.Stop();

            AppServer.WorkingDir = WorkingDir;
            AppServer.HandleProcessFile = (FileInfo fi, out byte[] bin, out string mime, System.Collections.Specialized.NameValueCollection nvc,
                System.Collections.Specialized.NameValueCollection nvcBrowser, ref AppServer.WebData wd) =>
            {
                // The callback returns no bytes and no MIME type and fills wd.HtmlText instead;
                // the tests expect that text at the end of the response.
                bin = null;
                mime = null;
                HandledFile = fi.Name;
                HandledParameter = nvc["name"];
                wd.HtmlText = "<html>page " + fi.Name + "</html>";
                return null;
            };

            using (var ready = new ManualResetEvent(false))
            {
                EventHandler onReady = (s, e) => ready.Set();
                AppServer.ServerReady += onReady;
                _thread = AppServer.StartListening();
                // Waits up to 20 s so that no request is sent before the listener is ready; the
                // handler is detached afterwards.
                Assert.True(ready.WaitOne(20000), "server did not start");
                AppServer.ServerReady -= onReady;
            }
        }

        public string Get(string path)
        {
            return Send("GET " + path + " HTTP/1.1\r\nHost: localhost\r\n\r\n");
        }

        public string Send(string rawRequest)
        {
            using (var client = new TcpClient("127.0.0.1", int.Parse(AppServer.PortNumber)))
            {
                var stream = client.GetStream();
                var request = Encoding.ASCII.GetBytes(rawRequest);
                stream.Write(request, 0, request.Length);
                stream.ReadTimeout = 20000;
                var ms = new MemoryStream();
                // CopyTo reads until the server closes the connection, so each request depends on
                // the server closing after one response; ReadTimeout limits a stalled read to 20
                // s.
                stream.CopyTo(ms);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        public void Dispose()
        {
            AppServer.ShutDownServer = true;
            // The throwaway connection follows the ShutDownServer flag so that a listener waiting
            // in accept can return. A SocketException, meaning nothing accepted the connection, is
            // ignored.
            try { new TcpClient("127.0.0.1", int.Parse(AppServer.PortNumber)).Close(); } catch (SocketException) { }
            _thread.Join(20000);
            Directory.Delete(WorkingDir, true);
        }
    }

    public class WebServerTests : IClassFixture<WebServerFixture>
    {
        private readonly WebServerFixture _server;

        public WebServerTests(WebServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void ServesStaticFileFromWorkingFolder()
        {
            string response = _server.Get("/static.htm");
            Assert.StartsWith("HTTP/1.1 200 OK", response);
            // The header name is matched in upper case, as the server writes it.
            Assert.Contains("CONTENT-TYPE: text/html", response);
            Assert.EndsWith("<html>static page</html>", response);
        }

        [Fact]
        public void HandsCliRequestToHandleProcessFile()
        {
            // The %20 must reach the callback decoded as a space. Only static.htm exists in the
            // folder, so main.cli is handed to HandleProcessFile without any file behind it.
            string response = _server.Get("/sub/main.cli?name=Value%201");
            Assert.Equal("main.cli", _server.HandledFile);
            Assert.Equal("Value 1", _server.HandledParameter);
            Assert.EndsWith("<html>page main.cli</html>", response);
        }

        [Fact]
        public void PostWhoseBodyHasLineBreaksIsAnswered()
        {
            // The CRLF inside the body must not be taken as the end of the headers; Content-Length
            // equals body.Length because the body is ASCII.
            string body = "name=Posted\r\nnote=two lines";
            string response = _server.Send("POST /sub/main.cli HTTP/1.1\r\nHost: localhost\r\n" +
                "Content-Type: application/x-www-form-urlencoded\r\nContent-Length: " + body.Length + "\r\n\r\n" + body);
            Assert.EndsWith("<html>page main.cli</html>", response);
        }

        [Fact]
        public void MissingPdfGivesNotAvailablePdf()
        {
            // No such file exists, yet the response must still be a PDF with both its header and
            // trailer markers.
            string response = _server.Get("/reports/missing.pdf");
            Assert.Contains("CONTENT-TYPE: application/pdf", response);
            Assert.Contains("%PDF-", response);
            Assert.Contains("%%EOF", response);
        }

        [Fact]
        public void PathOutsideWorkingFolderIsNotServed()
        {
            // The file is written one level above the working folder and requested through ..; its
            // text must not appear in the response.
            string outside = Path.Combine(Path.GetDirectoryName(_server.WorkingDir), "outside.htm");
            File.WriteAllText(outside, "secret");
            try
            {
                Assert.DoesNotContain("secret", _server.Get("/../outside.htm"));
            }
            finally
            {
                File.Delete(outside);
            }
        }
    }

    /// <summary>XHTML elements that the served pages are built from.</summary>
    public class PageElementTests
    {
        [Fact]
        public void CalendarRenderedAgainKeepsTheChosenDay()
        {
            var calendar = new XHTML.Calendar(null, "cal", "Due", new DateTime(2024, 5, 17));
            string first = calendar.ToString();

            Assert.Contains("value=\"17\"", first);
            // A second ToString must give identical markup, so rendering does not change the
            // chosen day.
            Assert.Equal(first, calendar.ToString());
        }
    }
}
