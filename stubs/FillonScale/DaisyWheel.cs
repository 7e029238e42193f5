// Stand-in for a Fillon DaisyWheel mixing scale on the shop network (device not here): the scale's JSON-RPC 2.0 interface
// (POST to http://address/) that MixLogic's NetworkScale.FillonDaisyWheel calls through FillonWebRequest on 127.0.0.1
// (AddJob, IsThereAJobInProgress, GetJobInfo, DeleteJob). It holds the jobs it is sent; the operator takes the next new
// job at the scale and pours it (Enter in its console): each toner gets its target weight and the job is closed. That
// job stays the one in progress until it is deleted. Replies are written as the scale writes them, with ": " between
// key and value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace FillonScale
{
    public sealed class DaisyWheel : IDisposable
    {
        public sealed class Job
        {
            public int SavedId, Status = New;
            public string Identifier, Name, Product, Brand;
            public List<KeyValuePair<string, double>> Toners = new List<KeyValuePair<string, double>>();
            public List<double> Poured = new List<double>();
        }

        public readonly int Port;
        public const int DefaultPort = 47121;
        private const int New = 1, Open = 2, Closed = 3;

        public readonly List<Job> Jobs = new List<Job>();
        private Job _inProgress;
        private int _savedIds;
        private readonly HttpListener _listener = new HttpListener();

        public DaisyWheel(int port = DefaultPort)
        {
            Port = port;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("FILLON_SCALE_PORT") ?? DefaultPort.ToString());
            var scale = new DaisyWheel(port);
            scale.Start();
            Console.WriteLine("Fillon DaisyWheel on 127.0.0.1:" + port + "; Enter mixes the next job");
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
        /// The operator takes the first new job (only when no job is in progress) and pours every toner at its target
        /// weight; the job is closed and stays in progress until it is deleted. Returns its identifier, or null.
        /// </summary>
        public string MixNext()
        {
            lock (this)
            {
                if (_inProgress != null) return null;
                _inProgress = Jobs.FirstOrDefault(j => j.Status == New);
                if (_inProgress == null) return null;
                _inProgress.Status = Open;
                _inProgress.Poured = _inProgress.Toners.Select(t => t.Value).ToList();
                _inProgress.Status = Closed;
                return _inProgress.Identifier;
            }
        }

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
                    var call = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(body);
                    string reply;
                    lock (this) reply = Handle((string)call["method"], (Dictionary<string, object>)call["params"]);
                    var bytes = Encoding.UTF8.GetBytes(string.Format("{{\"jsonrpc\": \"2.0\", \"id\": {0}, {1}}}", call["id"], reply));
                    context.Response.ContentType = "application/json";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
                catch (Exception) { context.Response.StatusCode = 400; context.Response.Close(); }
            }
        }

        private string Handle(string method, Dictionary<string, object> p)
        {
            Job job = p.ContainsKey("I") ? Jobs.FirstOrDefault(j => j.Identifier == (string)p["I"]) : null;
            switch (method)
            {
                case "AddJob":
                    job = new Job { SavedId = ++_savedIds, Identifier = (string)p["I"], Name = (string)p["N"], Product = (string)p["Pr"], Brand = (string)p["B"] };
                    foreach (Dictionary<string, object> t in (System.Collections.IEnumerable)p["T"])
                        job.Toners.Add(new KeyValuePair<string, double>((string)t["C"], Convert.ToDouble(t["W"], CultureInfo.InvariantCulture)));
                    Jobs.Add(job);
                    return Result("\"Formula saved with ID #" + job.SavedId + "\"");
                case "IsThereAJobInProgress":
                    return _inProgress == null
                        ? Result("{\"S\": -1, \"M\": \"0\", \"I\": \"\"}")
                        : Result(string.Format("{{\"S\": {0}, \"M\": \"{1}\", \"I\": \"{2}\"}}", _inProgress.Status, _inProgress.Name, _inProgress.Identifier));
                case "GetJobInfo":
                    if (job == null) return UnknownJob();
                    var poured = job.Poured.Select((w, i) => string.Format(CultureInfo.InvariantCulture, "{{\"P\": {0}, \"C\": \"{1}\", \"W\": {2}}}", i + 1, job.Toners[i].Key, w));
                    return Result(string.Format("{{\"I\": \"{0}\", \"Q\": {1}, \"N\": \"{2}\", \"P\": [{3}]}}", job.Identifier, job.Status, job.Name, string.Join(", ", poured)));
                case "DeleteJob":
                    if (job == null) return UnknownJob();
                    Jobs.Remove(job);
                    if (job == _inProgress) _inProgress = null;
                    return Result("\"Job deleted\"");
            }
            return "\"error\": {\"code\": -32601, \"message\": \"Method not found\"}";
        }

        private static string Result(string value) => "\"result\": " + value;

        private static string UnknownJob() => "\"error\": {\"code\": -32602, \"message\": \"Unknown job\"}";
    }
}
