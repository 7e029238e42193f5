using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text.RegularExpressions;
using MixLogic.Tests;
using Xunit;
using Xunit.Abstractions;

namespace WebPages.Tests
{
    public class PageTests
    {
        private readonly ITestOutputHelper _out;
        public PageTests(ITestOutputHelper output) { _out = output; }

        /// <summary>The page names of Startup.GetAppPage (the outer switch's cases, as the source lists them).</summary>
        private static List<string> PageNames()
        {
            string src = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(PageTests).Assembly.Location),
                "..", "MixLogic", "src", "MixLogic", "Startup.cs"));
            src = src.Substring(src.IndexOf("private IAppPage GetAppPage("));
            var names = new List<string>();
            foreach (Match m in Regex.Matches(src, "^ {20}case \"([^\"]+)\":", RegexOptions.Multiline))
                names.Add(m.Groups[1].Value);
            return names;
        }

        [Fact]
        public void EveryPageRendersBehindTheLoginWithItsScriptsAndStyleSheets()
        {
            var names = PageNames();
            Assert.True(names.Count > 200, names.Count.ToString());
            names.Remove("logout"); // ends the session: last
            names.Add("logout");
            // Starts the first-run import on a thread of its own that nothing joins or catches; on the
            // stand-in's market data (no price regions) it throws there and would end the test process.
            names.Remove("firstrun");
            var missing = new List<string>();
            foreach (string name in names)
            {
                var values = new NameValueCollection();
                if (name == "loadscript") values["scriptname"] = "standard.js"; // the script it hands out by name
                if (name == "setcurrentuser") // the user it makes the session's (JalteNo's Data sends its logged-in user): the shop manager stays
                    values["userguid"] = ((AppObject.SessionInformation)AppObject.Globals.GetStateObject(Shop.SessionId)).UserGUID;
                string reply = Shop.Request(name + ".cli", values);
                if (Regex.IsMatch(reply, "resource not found|MissingManifestResource|Parameter name: stream"))
                    missing.Add(name + ": " + reply);
                else if (reply.Contains("An error has occurred"))
                    _out.WriteLine("{0} (no data): {1}", name, reply.Substring(reply.IndexOf("/*<p>")).Split('\n')[0]);
            }
            // saveworkorder and closeworkorder, asked with no values, leave an empty work order: deleted, so the
            // shop's work-order list stays as the other tests expect it
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            var orders = manager.FillWorkOrderbyToFromDate(Shop.Account.GUID, System.DateTime.MinValue.Ticks, System.DateTime.MaxValue.Ticks);
            foreach (caldafen.WorkOrder wo in orders) wo.Deleted = true;
            manager.SaveWorkOrder(Shop.Account.GUID, orders);
            Assert.True(missing.Count == 0, string.Join("\n", missing));
        }
    }
}
