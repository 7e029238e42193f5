// Stands in for a SQL Server instance (service start): reads its settings (App.config appSettings, overridden by
// command-line options), loads the T-SQL schema scripts into SQLite files on first start, and listens for TDS.
// Usage: mono SqlServerStandIn.exe [--port 1433] [--address 127.0.0.1] [--data DIR] [--init DIR_OR_FILE.sql ...]
//                                   [--instance MixLogic] [--browser-port 1434|0] [--reset]
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var set = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "port", ConfigurationManager.AppSettings["Port"] ?? "1433" },
                { "address", ConfigurationManager.AppSettings["Address"] ?? "127.0.0.1" },
                { "data", ConfigurationManager.AppSettings["DataDirectory"] ?? "sqlserver-data" },
                { "instance", ConfigurationManager.AppSettings["InstanceName"] ?? "MSSQLSERVER" },
                { "browser-port", ConfigurationManager.AppSettings["BrowserPort"] ?? "1434" },
            };
            var init = new List<string>(); bool reset = false;
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i].TrimStart('-');
                if (a == "reset") reset = true;
                else if (a == "init") init.Add(args[++i]);
                else set[a] = args[++i];
            }
            Session.DataDir = Path.GetFullPath(set["data"]);
            if (reset && Directory.Exists(Session.DataDir)) Directory.Delete(Session.DataDir, true);
            foreach (var f in init.SelectMany<string, string>(p => Directory.Exists(p) ? Directory.GetFiles(p, "*.sql").OrderBy(x => x, StringComparer.Ordinal) : new[] { p }))
                LoadScript(f);
            var server = Start(IPAddress.Parse(set["address"]), int.Parse(set["port"]), set["instance"], int.Parse(set["browser-port"]));
            Console.WriteLine("SQL Server stand-in listening on " + set["address"] + ":" + server.Port + " (data " + Session.DataDir + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public static TdsServer Start(IPAddress address, int port, string instance = "MSSQLSERVER", int browserPort = 0)
        {
            var server = new TdsServer(address, port) { Instance = instance };
            server.Start();
            if (browserPort > 0) server.StartBrowser(address, browserPort);
            return server;
        }

        /// <summary>Runs a GO-separated T-SQL script once: a script that starts with CREATE DATABASE X is skipped when X exists.</summary>
        public static void LoadScript(string path)
        {
            var first = File.ReadLines(path).Select(l => l.Trim()).FirstOrDefault(l => l.Length > 0 && !l.StartsWith("--"));
            if (first != null && first.StartsWith("CREATE DATABASE", StringComparison.OrdinalIgnoreCase)
                && Session.DbExists(first.Substring(15).Trim().Trim('[', ']', ';'))) return;
            Session.RunScript(path, new NullSink());
            Console.WriteLine("loaded " + path);
        }

        class NullSink : ISink { public void Rows(ResultSet rs) { } public void Count(long n, bool s) { } public void Info(string m) { } }
    }
}
