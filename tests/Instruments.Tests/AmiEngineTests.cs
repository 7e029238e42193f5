/*
 * Drives AMI's engine (E) and database (D) jobs through RunIt, feeding each job its inputs as
 * stdin lines, and then checks output lines by position or reads rows back with Scalar. RedSolid
 * builds the measurement text the jobs consume. Run executes each job on a worker thread with a
 * time limit. SaveOwn stores an own colour that two tests then read back. All tests share the
 * AmiDatabase fixture's database, so rows written by one test remain for the others; fresh GUIDs
 * and distinct own-colour IDs keep their lookups apart.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using SELROTEC.Automatchic.Domain;
using Xunit;

namespace Instruments.Tests
{
    /// <summary>
    /// AMI.exe's engine (E) and database (D) jobs through AMI.Program.RunIt, with the SELROTEC.Automatchic.Facade and
    /// the SQL Server stand-in holding AmiBank.sql (derived product 375 of family 1054; imitation FR001 of Ford, 90%
    /// S900 10% S106).
    /// </summary>
    [Collection("Device")]
    public class AmiEngineTests
    {
        /// <summary>
        /// Colorant entries, each "cn~" plus a name, passed to the bank and generate jobs after the
        /// user settings.
        /// </summary>
        private static readonly string[] Colorants = { "cn~S900", "cn~S901", "cn~S106", "cn~S301", "cn~S800" };

        /// <summary>
        /// Four consecutive stdin lines (culture, date format and two further values) used by the
        /// bank and generate jobs.
        /// </summary>
        private static readonly string[] UserSettings = { "en-US", "d/M/yyyy", "1", "Liter" };

        private readonly AmiDatabase _db;

        public AmiEngineTests(AmiDatabase db)
        {
            _db = db;
        }

        /// <summary>An AM3 measurement (25, 45, 110 degrees) of a red solid, as "V2_XML" text the way AMI stores it.</summary>
        private static string RedSolid(double low = 0.25)
        {
            var measurement = new Measurement { InstrumentType = InstrumentType.AM3, MeasureDate = DateTime.Now, Reflections = new List<Reflection>() };
            foreach (var code in new[] { Geometry.G625, Geometry.G645, Geometry.G6110 })
            {
                var reflection = new Reflection { Geometry = Geometries.Get(code) };
                // Each geometry gets 31 values at 400, 410 … 700: the value is low below 580 and
                // 0.8 from 580 on, so RedSolid(0.3) is lighter only in the short part of the
                // curve.
                for (int w = 400; w <= 700; w += 10) reflection.ReflectionValues.Add(new ReflectionValue(w, w < 580 ? low : 0.8));
                measurement.Reflections.Add(reflection);
            }

            using (var stream = new MemoryStream())
            {
                new XmlSerializer(typeof(Measurement)).Serialize(stream, measurement);
                // The XML bytes are Base64-encoded behind the V2_XML prefix, the same prefix the
                // output checks look for.
                return "V2_XML" + Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>RunIt on a background thread, so that an error's MessageBox fails the test instead of holding the run.</summary>
        private static string[] Run(string[] args, IEnumerable<string> stdin)
        {
            string output = null;
            // The lambda writes output on the worker thread. Join makes that write visible here,
            // and IsBackground keeps a hung job from keeping the process alive.
            var thread = new Thread(() => output = AMI.Program.RunIt(args, stdin.ToArray())) { IsBackground = true };
            thread.Start();
            // A job still running after two minutes fails the test; its thread is left running in
            // the background.
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "AMI " + string.Join(" ", args) + " did not end");
            // Splits on '\n' only, so callers index the reply by line position.
            return output.Split('\n');
        }

        private object Scalar(string database, string sql, params object[] values)
        {
            using (var conn = new SqlConnection(_db.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase(database);
                var comm = new SqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++) comm.Parameters.AddWithValue("@p" + i, values[i]);
                return comm.ExecuteScalar();
            }
        }

        private static string[] SaveOwn(string ownColorId)
        {
            // Fourteen metadata fields joined by form feeds and URL-encoded into one stdin line;
            // the first one, LA7W, is what the callers later read back as the original code.
            var meta = string.Join("\f", new[] { "LA7W", "8", "", "", "", "", "", "", "1", "2", "", "", "54", "QB1" });
            // Stdin order is shop, own-colour ID, metadata, layer line, measurement and then four
            // more fields; getown returns the layer line and BYK_AM6 unchanged.
            return Run(new[] { "D", "saveown" }, new[] { "SHOP", ownColorId, XHTML.XHTMLText.URLEncode(meta), "54\f30\f90\f0\f100\t54\f110\f10\f0\f100",
                RedSolid(), "0001", "2024-01-05", "1.6.0.0", "BYK_AM6" });
        }

        [Fact]
        public void BankSearchFindsTheFordImitation()
        {
            // The inputs end with an "in~" filter for Ford FR001 and the --END-- terminator.
            var lines = Run(new[] { "E", "bank" }, new[] { "8", "375", "WatRbase", "", "false", "1", Guid.NewGuid().ToString(), RedSolid(), "5", "Door", "Ford", "", "3" }
                .Concat(UserSettings).Concat(new[] { "false" }).Concat(Colorants).Concat(new[] { "in~Ford\tFR001", "--END--" }));

            // Expected layout: a header marker, the hit's code and the first input value in the
            // first form-feed-separated line, the job name on the fifth line, and colorants as
            // id~fraction from four lines after --FORMULA-- (0.9 and 0.1 here).
            Assert.Equal("--HEADER--", lines[0]);
            Assert.Equal(new[] { "FR001", "8" }, lines[1].Split('\f').Take(2));
            Assert.Equal("CandidateBankSearch", lines[4]);
            Assert.Equal(new[] { "17786~0.9", "17738~0.1", "--ENDFORMULA--" }, lines.SkipWhile(l => l != "--FORMULA--").Skip(4).Take(3));
        }

        [Fact]
        public void GenerateMakesAFormulaAndKeepsItForTheWorkItem()
        {
            // A fresh GUID as the shop makes the row found below unique to this run in the shared
            // database.
            var shop = Guid.NewGuid().ToString();

            var lines = Run(new[] { "E", "generate" }, new[] { "8", "375", "WatRbase", "", "false", "1", shop, RedSolid(), "6", "Door", "Ford", "", "1" }
                .Concat(UserSettings).Concat(Colorants).Concat(new[] { "--END--" }));

            Assert.Equal("--HEADER--", lines[0]);
            Assert.Equal("Generate", lines[4]);
            Assert.Contains("--FORMULA--", lines);
            Assert.StartsWith("IMITATION_XML", (string)Scalar("UserData", "select MeasurementInfo from SpectroMeasurement where OwnerGUID = @p0 and Context = @p1", shop, "Imitation_6"));
        }

        [Fact]
        public void CorrectionChangesTheFormulaOfTheSprayout()
        {
            // The target is RedSolid() and the sprayout is RedSolid(0.3); the ffc~ lines after
            // --END-- give the sprayout's formula of 0.8 S900 and 0.2 S106.
            var lines = Run(new[] { "E", "correct" }, new[] { "8", "375", "", "SHOP", RedSolid(), RedSolid(0.3), "Door", "Ford", "FR001",
                "cn~S900", "cn~S106", "--END--", "ffc~17786~S900~0.8~0~1", "ffc~17738~S106~0.2~0~1" });

            Assert.Equal("CorrectionGenerate", lines[4]);
            var formula = lines.SkipWhile(l => l != "--FORMULA--").Skip(4).Take(2).ToArray();
            // The original formula is echoed two lines after its marker, unchanged.
            var original = lines.SkipWhile(l => l != "--ORIGINALFORMULA--").Skip(2).Take(2).ToArray();
            Assert.Equal(new[] { "17786~0.8", "17738~0.2" }, original);
            // Only requires the corrected second colorant to exceed its original 0.2. double.Parse
            // uses the current culture, so a culture with a decimal comma would misread the value.
            Assert.True(double.Parse(formula[1].Split('~')[1]) > 0.2, formula[1]);
        }

        [Fact]
        public void SaveWritesTheMeasurementToTheGivenFile()
        {
            var file = Path.GetTempFileName();

            // The "8" after the measurement appears in the saved XML as the Coarseness element.
            Run(new[] { "E", "save" }, new[] { file, RedSolid(), "8" });

            Assert.Contains("<Coarseness>8</Coarseness>", File.ReadAllText(file));
            File.Delete(file);
        }

        [Fact]
        public void SaveOwnWritesTheOwnColourBank()
        {
            SaveOwn("OWN-1");

            // The imitation ID found for OWN-1 keys the next two queries.
            var imitationId = Scalar("AMOwnColorBank", "select ImitationID from Imitation where OwnColorID = @p0", "OWN-1");
            Assert.Equal("LA7W", Scalar("AMOwnColorBank", "select AkzoCodeOriginal from Imitation where ImitationID = @p0", imitationId));
            // The count reaches colorants through the imitation's layers and expects two of them.
            Assert.Equal(2, Convert.ToInt32(Scalar("AMOwnColorBank", "select count(*) from FormulaColorant fc join Layer l on l.FormulaID = fc.FormulaID where l.ImitationID = @p0", imitationId)));
        }

        [Fact]
        public void GetOwnReadsTheOwnColourBack()
        {
            SaveOwn("OWN-2");

            var lines = Run(new[] { "D", "getown" }, new[] { "OWN-2" });

            // getown answers 18 lines: the original code and 54 first, the layer line at index 8,
            // the instrument name at 14 and the encoded measurement last.
            Assert.Equal(18, lines.Length);
            Assert.Equal(new[] { "LA7W", "54" }, lines.Take(2));
            Assert.Equal("54\f30\f90\f0\f100\t54\f110\f10\f0\f100", lines[8]);
            Assert.Equal("BYK_AM6", lines[14]);
            Assert.StartsWith("V2_XML", lines[17]);
        }
    }
}
