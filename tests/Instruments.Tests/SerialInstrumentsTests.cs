/*
 * Runs the same instrument commands against the AM3, AM6 and MacBeth G630 devices held by
 * SerialDevicesFixture, and then measures through the instruments library to count the returned
 * angles. Each test sends a work list, makes the device measure and receives the result back. For
 * single-item receives, AssertReceived checks the reply layout. The fixture's devices are shared
 * across the Device collection.
 */
using System.Linq;
using SELROTEC.Instrument.Domain;
using SELROTEC.Instruments;
using Xunit;

namespace Instruments.Tests
{
    /// <summary>
    /// AMI.exe's instrument commands (AMI.Program.RunIt) and SELROTEC.Instruments' MeasureColor for the BYK-mac AM3 and
    /// AM6 (bykusbcom.dll) and the MacBeth G630 (MB32.dll), against their stand-ins.
    /// </summary>
    [Collection("Device")]
    public class SerialInstrumentsTests
    {
        private readonly SerialDevicesFixture _devices;

        public SerialInstrumentsTests(SerialDevicesFixture devices)
        {
            _devices = devices;
        }

        private static string[] Run(string type, string command, params string[] stdin)
        {
            // Splits the reply on '\n' so callers compare whole line arrays; a bare Connected
            // reply becomes a one-element array.
            return AMI.Program.RunIt(new[] { "I", type, "CCOM1", command }, stdin).Split('\n');
        }

        private static int MeasuredAngles(DeviceType type, IConnectionSettings settings = null)
        {
            // Without explicit settings, the first connection found for the type is used. The
            // instrument is disposed after one measurement, and the reflection count is the number
            // of angles.
            using (var instrument = InstrumentFactory.CreateInstrument(settings ?? InstrumentFactory.GetInstruments(type)[0]))
                return instrument.MeasureColor().Reflections.Count;
        }

        private static void AssertReceived(string[] lines, string name, string instrumentId)
        {
            Assert.Equal(5, lines.Length);
            Assert.Equal("Connected", lines[0]);
            var fields = lines[1].Split('\t');
            Assert.Equal(new[] { name, instrumentId }, new[] { fields[0], fields[4] });
            Assert.Matches("^#[0-9A-F]{6}$", lines[2]);
            Assert.StartsWith("V2_XML", lines[3]);
            Assert.Equal("OK", lines[4]);
        }

        [Fact]
        public void Am3TakesTheWorkListAndCarListMeasuresAndGivesItBack()
        {
            Assert.Equal(new[] { "Connected" }, Run("AM3", "Xisconnected"));
            Assert.Equal(new[] { "Connected", "OK" }, Run("AM3", "Xtxworklist", "  Bonnet\tOpel\t3\tLA7W", "> Tailgate\tSkoda\t\t300"));
            Assert.Equal(new[] { "Connected", "OK" }, Run("AM3", "Xtxcarlist", "VW", "", "Audi"));
            // Each MeasureOnInstrument takes the next item in list order and returns its name:
            // first Bonnet, then Tailgate.
            Assert.Equal("  Bonnet", _devices.Byk.Am3.MeasureOnInstrument());
            Assert.Equal("> Tailgate", _devices.Byk.Am3.MeasureOnInstrument());

            Assert.Equal(new[] { "VW", "Audi" }, _devices.Byk.Am3.CarMakes);
            using (var instrument = InstrumentFactory.CreateInstrument(InstrumentFactory.GetInstruments(DeviceType.AM3)[0]))
                Assert.Equal(2, instrument.GetWorkListItemsCount());
            var lines = Run("AM3", "Xrcvworklist");
            // Two measured records take three lines each, giving 8 lines. The returned Bonnet
            // record has lost its leading spaces, while Tailgate keeps its "> " marker.
            Assert.Equal(8, lines.Length);
            Assert.StartsWith("Bonnet\tOpel\t", lines[1]);
            Assert.StartsWith("> Tailgate\tSkoda\t", lines[4]);
            Assert.Equal("OK", lines[7]);
            // The AM3 measures three angles.
            Assert.Equal(3, MeasuredAngles(DeviceType.AM3));
        }

        [Fact]
        public void Am6TakesTheWorkListMeasuresAndGivesItBack()
        {
            Assert.Equal(new[] { "Connected" }, Run("AM6", "Xisconnected"));
            Assert.Equal(new[] { "Connected", "OK" }, Run("AM6", "Xtxworklist", "  Door\tVW\t3\tLA7W", "Hood\tBMW\t\t300"));
            Assert.Equal("  Door", _devices.Byk.Am6.MeasureOnInstrument());

            AssertReceived(Run("AM6", "Xrcvworklist"), "  Door", "60001");
            // The AM6 measures six angles.
            Assert.Equal(6, MeasuredAngles(DeviceType.AM6));
        }

        [Fact]
        public void MacBethTakesTheWorkListMeasuresAndGivesItBack()
        {
            Assert.Equal(new[] { "Connected" }, Run("MB", "Xisconnected"));
            Assert.Equal(new[] { "Connected", "OK" }, Run("MB", "Xtxworklist", "  Door\tVW\t3\tLA7W", "Hood\tBMW\t\t300"));
            Assert.Equal("  Door", _devices.MacBeth.MeasureOnInstrument());

            AssertReceived(Run("MB", "Xrcvworklist"), "  Door", "G630-1001");
            // The MacBeth is reached through AM3-style settings on COM port 1, the port the
            // fixture built it with, and gives three angles.
            Assert.Equal(3, MeasuredAngles(DeviceType.MacBethAsAM3, new MacBethAsAM3ConnectionSettings { COMPort = 1 }));
        }
    }
}
