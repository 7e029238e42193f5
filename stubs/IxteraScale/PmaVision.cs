// Stand-in for an Ixtera PMA.Vision mixing scale on the shop network (device not here): the scale's web interface that
// MixLogic's NetworkScale.IxteraNetwork drives over HTTP on 127.0.0.1 (GET /Status, POST and GET /Jobs, GET /Result,
// POST /DeleteResult, POST /DeleteJob). It holds the jobs it is sent; the operator mixes the next job at the scale (Enter
// in its console), pouring each component's target weight, and the job becomes a result until it is deleted.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace IxteraScale
{
    public sealed class PmaVision : IDisposable
    {
        public readonly int Port;
        public const int DefaultPort = 47120;

        public readonly List<Dictionary<string, object>> Jobs = new List<Dictionary<string, object>>();
        public readonly List<Dictionary<string, object>> Results = new List<Dictionary<string, object>>();
        private readonly HttpListener _listener = new HttpListener();
        private readonly JavaScriptSerializer _json = new JavaScriptSerializer();

        public PmaVision(int port = DefaultPort)
        {
            Port = port;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("IXTERA_SCALE_PORT") ?? DefaultPort.ToString());
            var scale = new PmaVision(port);
            scale.Start();
            Console.WriteLine("Ixtera PMA.Vision on 127.0.0.1:" + port + "; Enter mixes the next job");
            while (Console.ReadLine() != null) Console.WriteLine("Mixed: " + scale.MixNext());
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>
        /// The operator mixes the first job in the scale's queue: every component is poured at its target weight
        /// ("W", within its tolerance "T"), and the job leaves the queue as a successful result. Returns its Id, or null.
        /// </summary>
        public string MixNext()
        {
            lock (this)
            {
                var job = Jobs.FirstOrDefault();
                if (job == null) return null;
                Jobs.Remove(job);
                string start = DateTime.Now.ToString("yyyyMMddHHmm");
                var comps = ((System.Collections.IEnumerable)job["Comp"]).Cast<Dictionary<string, object>>()
                    .Select(c => new Dictionary<string, object> { { "C", c["C"] }, { "W", Number(Convert.ToDouble(c["W"], CultureInfo.InvariantCulture)) }, { "TPC", "2" } })
                    .ToList();
                Results.Add(new Dictionary<string, object> {
                    { "Id", job["Id"] }, { "Status", 0 }, { "Name", job.ContainsKey("Name") ? job["Name"] : "" },
                    { "JobID", job.ContainsKey("JobID") ? job["JobID"] : "" },
                    { "TotalWeighed", Number(comps.Sum(c => double.Parse((string)c["W"], CultureInfo.InvariantCulture))) },
                    { "Fact", "1.000" }, { "User", "" }, { "Start", start }, { "Stop", DateTime.Now.ToString("yyyyMMddHHmm") },
                    { "Recalc", 0 }, { "Ignores", 0 }, { "Interrupts", 0 }, { "Pauses", 0 },
                    { "Print", job.ContainsKey("PrintAllowed") ? job["PrintAllowed"] : 0 }, { "Comp", comps } });
                return (string)job["Id"];
            }
        }

        private static string Number(double value) => value.ToString("0.00", CultureInfo.InvariantCulture);

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    object reply;
                    lock (this) reply = Handle(context.Request.HttpMethod, context.Request.Url.AbsolutePath, body);
                    context.Response.StatusCode = reply == null ? 404 : 200;
                    var bytes = Encoding.UTF8.GetBytes(reply == null ? "" : _json.Serialize(reply));
                    context.Response.ContentType = "application/json";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
                catch (Exception) { context.Response.Abort(); }
            }
        }

        private object Handle(string method, string path, string body)
        {
            var request = body.Length > 0 ? _json.Deserialize<Dictionary<string, object>>(body) : null;
            switch (method + " " + path)
            {
                case "GET /Status":
                    return new Dictionary<string, object> { { "Queued", Jobs.Count }, { "Results", Results.Count }, { "Jobs", Jobs.Count } };
                case "GET /Jobs":
                    return Jobs;
                case "POST /Jobs":
                    Jobs.Add(request);
                    return Status("OK");
                case "GET /Result":
                    return Results;
                case "POST /DeleteResult":
                    return Status(Results.RemoveAll(r => Equals(r["Id"], request["Id"])) > 0 ? "OK" : "Unknown Id");
                case "POST /DeleteJob":
                    return Status(Jobs.RemoveAll(j => Equals(j["Id"], request["Id"])) > 0 ? "OK" : "Unknown Id");
            }
            return null;
        }

        private static Dictionary<string, object> Status(string status) => new Dictionary<string, object> { { "Status", status } };
    }
}
