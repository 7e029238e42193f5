/*
 * Builds reports in two ways: over HTTP to a started MixLogicService, and through Shop.Request.
 * Each test counts the account's saved reports first and checks that one was added. PdfStrings
 * turns the saved report's base64 PDF back into its drawn text strings so the VOC volumes can be
 * read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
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
            // The number of reports before the post, so the check is relative.
            int reports = manager.FillReports(Shop.Account.GUID, "", false).Count;
            // FreePort returns a loopback port that was free a moment ago; the service listens on
            // AppServer.PortNumber.
            AppServer.PortNumber = Shop.FreePort().ToString();
            var listener = MixLogicService.Program.Start();
            string url = "http://127.0.0.1:" + AppServer.PortNumber + "/";
            using (var web = new WebClient())
            {
                // The MIXIT_sessionid cookie carries Shop's session, so the request runs as the
                // logged-in shop.
                web.Headers[HttpRequestHeader.Cookie] = "MIXIT_sessionid=" + Shop.SessionId;
                web.UploadValues(url + "reportbuilder.cli", new NameValueCollection { { "currentreport", "Work Order Report" },
                    { "workproviders", "No Provider" }, { "productcategories", "" }, { "datetype", "cbYearTD" } });
                Assert.Equal(reports + 1, manager.FillReports(Shop.Account.GUID, "", false).Count);
                // The login page still being served shows the service kept running after the
                // build.
                Assert.Contains("<title>Login</title>", web.DownloadString(url + "login.cli"));

                web.DownloadString(url + "stopservice.cli");
            }
            // Waits up to 10 seconds for the listener thread to end after stopservice; false fails
            // the test.
            Assert.True(listener.Join(10000));
        }

        /// <summary>
        /// The advanced VOC report (reportbuilder.cli) gives each ingredient of a mix the volume of its own specific
        /// gravity: 1000 g at 2.0 is 0.500 l, 1000 g at 1.0 is 1.000 l, and one with no gravity none.
        /// </summary>
        [Fact]
        public void AdvancedVocReportTakesTheVolumeOfEachIngredientFromItsOwnGravity()
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            Shop.QueuedMix("History", "VOC mix", qi =>
            {
                qi.MixStatus = "Complete";
                // Any nonzero number keeps the mix in the History results.
                qi.MixNumber = 4501; // the History look-up leaves out mix number 0
                qi.AmountPoured.Clone(UniversalObject.UOM.CreateOneLiter());
                qi.AmountSprayed.Clone(UniversalObject.UOM.CreateOneLiter());
                // Three 1000 g colorants. Volume in liters is grams / (SG × 1000): 1000 / 2000 =
                // 0.500 and 1000 / 1000 = 1.000. The blank gravity is expected to print 0.000.
                foreach (string gravity in new[] { "2.0", "", "1.0" })
                {
                    var toner = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
                    toner.IngredientDescription = "Toner SG " + gravity;
                    toner.SpecificGravity = gravity;
                    toner.ActualGrams = 1000;
                    qi.Formula.Colorants.Add(toner);
                }
            });
            int reports = manager.FillReports(Shop.Account.GUID, "", false).Count;

            Shop.Request("reportbuilder.cli", new NameValueCollection { { "currentreport", "VOC Report" }, { "cbAdvancedVOC", "true" },
                { "brand", "" }, { "datetype", "cbYearTD" } });

            // Polls up to 100 times at 100 ms, about 10 seconds, stopping once the count rises.
            for (int i = 0; i < 100 && manager.FillReports(Shop.Account.GUID, "", false).Count == reports; i++) System.Threading.Thread.Sleep(100);
            var list = manager.FillReports(Shop.Account.GUID, "", false);
            // The newest report is taken as the last one in the list.
            List<string> text = PdfStrings(((caldafen.Report)list[list.Count - 1]).Document);
            // the volume is the first number after the ingredient's description (its marketing item number is empty)
            var volumes = new List<string>();
            foreach (string gravity in new[] { "2.0", "", "1.0" })
            {
                int i = text.IndexOf("Toner SG " + gravity);
                Assert.True(i >= 0, string.Join(" | ", text));
                // The first later string of digits, a dot and exactly three decimals.
                volumes.Add(text.Skip(i + 1).First(t => Regex.IsMatch(t, @"^\d+\.\d{3}$")));
            }
            // Expected volumes follow the gravity order of the loop: 2.0, blank, 1.0.
            Assert.Equal(new[] { "0.500", "0.000", "1.000" }, volumes);
        }

        /// <summary>The text strings of a report's PDF in drawing order: PDFsharp draws each as glyph ids that its font's ToUnicode map names.</summary>
        static List<string> PdfStrings(string document)
        {
            var strings = new List<string>();
            // The report's Document is base64 PDF; Import mode opens it for reading.
            using (var pdf = PdfReader.Open(new MemoryStream(Convert.FromBase64String(document)), PdfDocumentOpenMode.Import))
                foreach (PdfPage page in pdf.Pages)
                {
                    // Per page: font resource name to a glyph-id-to-character map.
                    var maps = new Dictionary<string, Dictionary<int, char>>();
                    PdfDictionary fonts = page.Resources.Elements.GetDictionary("/Font");
                    foreach (string name in fonts.Elements.Keys)
                    {
                        var map = maps[name] = new Dictionary<int, char>();
                        string cmap = Encoding.ASCII.GetString(fonts.Elements.GetDictionary(name).Elements.GetDictionary("/ToUnicode").Stream.UnfilteredValue);
                        // Reads bfrange entries of three 4-digit hex codes: first glyph, last
                        // glyph, first character. For <0003><0005><0041>, glyph 3 maps to 'A', 4
                        // to 'B' and 5 to 'C'.
                        foreach (Match m in Regex.Matches(cmap, "<([0-9A-Fa-f]{4})><([0-9A-Fa-f]{4})><([0-9A-Fa-f]{4})>"))
                        {
                            int from = Convert.ToInt32(m.Groups[1].Value, 16), to = Convert.ToInt32(m.Groups[2].Value, 16), unicode = Convert.ToInt32(m.Groups[3].Value, 16);
                            for (int g = from; g <= to; g++) map[g] = (char)(unicode + g - from);
                        }
                    }
                    // Set by each Tf; the content must select a font before its first hex Tj.
                    Dictionary<int, char> font = null;
                    for (int c = 0; c < page.Contents.Elements.Count; c++)
                        foreach (Match m in Regex.Matches(Encoding.ASCII.GetString(page.Contents.Elements.GetDictionary(c).Stream.UnfilteredValue), @"(/\w+) [\d.]+ Tf|<([0-9A-Fa-f\s]*)> ?Tj"))
                        {
                            if (m.Groups[1].Success) { font = maps[m.Groups[1].Value]; continue; }
                            // Whitespace inside the hex string is removed before decoding.
                            string hex = Regex.Replace(m.Groups[2].Value, @"\s", "");
                            var sb = new StringBuilder();
                            // Every 4 hex digits are one glyph id: "00030004" gives glyphs 3 and
                            // 4. A trailing group shorter than 4 digits is dropped.
                            for (int i = 0; i + 4 <= hex.Length; i += 4) sb.Append(font[Convert.ToInt32(hex.Substring(i, 4), 16)]);
                            strings.Add(sb.ToString());
                        }
                }
            return strings;
        }
    }
}
