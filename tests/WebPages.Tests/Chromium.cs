/*
 * Drives one headless Chromium page over the DevTools protocol. The constructor starts the process
 * with a throwaway profile, reads the DevTools endpoint from stderr, and connects a WebSocket to
 * the first listed page. Call sends a numbered command and blocks until the background Receive
 * thread matches the reply by id. Messages without an id go to Event, which records uncaught
 * exceptions, console and log errors, and dialogs in Errors. Eval, WaitFor and Open are built on
 * Call, and Dispose kills the process and deletes the profile.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace WebPages.Tests
{
    /// <summary>
    /// Headless Chromium (Debian's chromium) driven over its DevTools protocol: one page, its script
    /// errors (uncaught exceptions, console errors, alert/confirm dialogs) collected as they come.
    /// </summary>
    public sealed class Chromium : IDisposable
    {
        private readonly Process _process;
        private readonly ClientWebSocket _ws = new ClientWebSocket();
        private readonly JavaScriptSerializer _json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        /// <summary>
        /// Pending commands by id: Call adds an entry under this lock, and Receive removes it when
        /// the reply arrives, so each id completes once.
        /// </summary>
        private readonly Dictionary<int, TaskCompletionSource<Dictionary<string, object>>> _calls = new Dictionary<int, TaskCompletionSource<Dictionary<string, object>>>();
        private readonly string _profile = Path.Combine(Path.GetTempPath(), "chromium." + Guid.NewGuid().ToString("N"));
        private int _id;
        /// <summary>
        /// Filled from the receive thread under a lock on the list itself.
        /// </summary>
        public readonly List<string> Errors = new List<string>();

        public Chromium()
        {
            // --remote-debugging-port=0 makes Chromium pick a free port and announce the endpoint
            // on stderr, which is why stderr is redirected.
            _process = Process.Start(new ProcessStartInfo("chromium", "--headless --no-sandbox --disable-gpu --disable-quic --no-first-run " +
                "--disable-background-networking --disable-component-update --disable-sync --remote-debugging-port=0 --user-data-dir=" + _profile + " about:blank")
                { UseShellExecute = false, RedirectStandardError = true });
            string line;
            // Blocks until the announcement; if stderr ends first, ReadLine returns null and
            // StartsWith throws.
            while (!(line = _process.StandardError.ReadLine()).StartsWith("DevTools listening on ")) { }
            new Thread(() => _process.StandardError.ReadToEnd()) { IsBackground = true }.Start(); // keeps its pipe from filling
            // Only the endpoint's Authority (host and port) is used, to query the HTTP /json/list
            // of targets.
            var browser = new Uri(line.Substring("DevTools listening on ".Length));
            object[] targets;
            using (var web = new System.Net.WebClient())
                // the about:blank page may be listed a moment after the browser's endpoint
                for (var sw = Stopwatch.StartNew(); (targets = (object[])_json.DeserializeObject(web.DownloadString("http://" + browser.Authority + "/json/list"))).Length == 0 && sw.ElapsedMilliseconds < 30000; Thread.Sleep(100)) { }
            // If the list is still empty after 30 s, indexing the first target throws.
            string target = ((Dictionary<string, object>)targets[0])["webSocketDebuggerUrl"].ToString();
            // Commands go to the page's own debugger socket, not the browser's.
            _ws.ConnectAsync(new Uri(target), CancellationToken.None).Wait();
            // Receive must be running before the first Call, since only it completes the calls'
            // tasks.
            new Thread(Receive) { IsBackground = true }.Start();
            // Enabling these domains is what makes Chromium send the events that Event turns into
            // Errors.
            foreach (string domain in new[] { "Page", "Runtime", "Log", "Network" })
                Call(domain + ".enable");
        }

        public Dictionary<string, object> Call(string method, object parameters = null)
        {
            var done = new TaskCompletionSource<Dictionary<string, object>>();
            byte[] msg;
            lock (_calls)
            {
                // The entry is registered before sending so Receive always finds it. Sending
                // inside the lock keeps ids in send order and allows only one SendAsync at a time.
                _calls[++_id] = done;
                // A null parameters value is sent as an empty JSON object.
                msg = Encoding.UTF8.GetBytes(_json.Serialize(new Dictionary<string, object> { { "id", _id }, { "method", method }, { "params", parameters ?? new object() } }));
                _ws.SendAsync(new ArraySegment<byte>(msg), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
            }
            // The wait times out after 30 s with the method name. An error reply surfaces from
            // Result as an AggregateException wrapping InvalidOperationException.
            if (!done.Task.Wait(30000)) throw new TimeoutException(method);
            return done.Task.Result;
        }

        /// <summary>The value of a script expression in the page (a promise is awaited).</summary>
        public object Eval(string expression)
        {
            // With returnByValue the value arrives as JSON data; undefined results carry no
            // "value" key, so Eval answers null.
            var r = (Dictionary<string, object>)Call("Runtime.evaluate", new { expression, returnByValue = true, awaitPromise = true })["result"];
            object value;
            return r.TryGetValue("value", out value) ? value : null;
        }

        /// <summary>Waits until the expression is true in the page (pages may be reloading meanwhile).</summary>
        public void WaitFor(string expression)
        {
            for (var sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < 30000; Thread.Sleep(100))
                if (Equals(Eval("document.readyState == 'complete' && !!(" + expression + ")"), true)) return;
            // The timeout message carries the current URL, ready state, last 700 characters of
            // markup and the collected errors.
            throw new TimeoutException(expression + " at " + Eval("location.href + ' ' + document.readyState + document.documentElement.outerHTML.slice(-700)") + "\n" + string.Join("\n", Errors));
        }

        public void Open(string url, string expression = "true")
        {
            Call("Page.navigate", new { url });
            // The url must match location.href exactly as the browser reports it (with the
            // trailing slash for a bare host) or WaitFor times out.
            WaitFor("location.href == '" + url + "' && " + expression);
        }

        private void Receive()
        {
            // Messages larger than 64 KB arrive in several frames, gathered in text until
            // EndOfMessage.
            var buffer = new byte[1 << 16];
            var text = new MemoryStream();
            while (_ws.State == WebSocketState.Open)
            {
                WebSocketReceiveResult r;
                // Once the socket fails or closes, for instance after Dispose kills the process,
                // Result throws and the thread ends.
                try { r = _ws.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None).Result; }
                catch (AggregateException) { return; }
                text.Write(buffer, 0, r.Count);
                if (!r.EndOfMessage) continue;
                var msg = (Dictionary<string, object>)_json.DeserializeObject(Encoding.UTF8.GetString(text.ToArray()));
                // Cleared so the next message starts empty.
                text.SetLength(0);
                object id, method;
                if (msg.TryGetValue("id", out id))
                {
                    TaskCompletionSource<Dictionary<string, object>> done;
                    lock (_calls) { done = _calls[(int)id]; _calls.Remove((int)id); }
                    object result;
                    // Replies without a result are error replies: their error object faults the
                    // waiting Call.
                    if (msg.TryGetValue("result", out result)) done.SetResult((Dictionary<string, object>)result);
                    else done.SetException(new InvalidOperationException(_json.Serialize(msg["error"])));
                }
                else if (msg.TryGetValue("method", out method))
                    Event((string)method, (Dictionary<string, object>)msg["params"]);
            }
        }

        private void Event(string method, Dictionary<string, object> p)
        {
            string error = null;
            if (method == "Runtime.exceptionThrown")
            {
                var d = (Dictionary<string, object>)p["exceptionDetails"];
                object ex;
                // Uses the exception's description, or the details' text when no exception object
                // is given, followed by url:line.
                error = (d.TryGetValue("exception", out ex) ? ((Dictionary<string, object>)ex)["description"] : d["text"]) + " (" + d["url"] + ":" + d["lineNumber"] + ")";
            }
            else if (method == "Runtime.consoleAPICalled" && (string)p["type"] == "error")
                error = "console.error " + _json.Serialize(p["args"]);
            else if (method == "Log.entryAdded" && (string)((Dictionary<string, object>)p["entry"])["level"] == "error")
                error = ((Dictionary<string, object>)p["entry"])["text"] + " " + ((Dictionary<string, object>)p["entry"])["url"];
            else if (method == "Page.javascriptDialogOpening")
            {
                error = "dialog: " + p["message"];
                // Accepted from a pool thread: calling here would block the receive thread on a
                // reply that only it can read.
                ThreadPool.QueueUserWorkItem(_ => Call("Page.handleJavaScriptDialog", new { accept = true }));
            }
            if (error != null)
                lock (Errors) Errors.Add(error);
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException if the process has already exited; that is
            // ignored.
            try { _process.Kill(); _process.WaitForExit(10000); } catch (InvalidOperationException) { }
            try { Directory.Delete(_profile, true); } catch (IOException) { }
        }
    }
}
