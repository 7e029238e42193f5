/*
 * Exercises AMI's instrument commands against the AutomatchicVision device held by DeviceFixture:
 * connection check, sending and receiving the work list, sending the car list and clearing. Each
 * test runs a command through RunIt and then acts on the device directly, through
 * MeasureOnInstrument or a driver, so the device state carries from one step to the next. Tests in
 * the Device collection share this one device and don't run in parallel, so state left by one test
 * is what the next one starts with.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SELROTEC.Instrument.Domain;
using SELROTEC.Instruments;
using SELROTEC.Instruments.Spectrometer;
using Xunit;

namespace Instruments.Tests
{
    /// <summary>
    /// AMI.exe's instrument commands through AMI.Program.RunIt (as MixLogic calls it) and the in-process AMI.Instrument
    /// (as AppBrowser calls it), against the AutomatchicVision stand-in.
    /// </summary>
    [Collection("Device")]
    public class AmiTests
    {
        private readonly DeviceFixture _fixture;

        public AmiTests(DeviceFixture fixture)
        {
            _fixture = fixture;
        }

        private static string Run(string command, params string[] stdin)
        {
            // The fixed arguments select the instrument job, the AMV type and port CCOM1; the
            // command goes last and the stdin lines pass through as given.
            return AMI.Program.RunIt(new[] { "I", "AMV", "CCOM1", command }, stdin);
        }

        [Fact]
        public void IsConnectedAnswersFromTheInstrument()
        {
            Assert.Equal("Connected", Run("Xisconnected"));
        }

        [Fact]
        public void WorkListGoesToTheDeviceAndComesBackMeasured()
        {
            // Two items, the second marked with a leading "> " and an empty third field; the
            // device's first measurement is the first item, leading spaces included.
            Assert.Equal("Connected\nOK", Run("Xtxworklist", "  Door\tVW\t3\tLA7W", "> Hood\tBMW\t\t300"));
            Assert.Equal("  Door", _fixture.Device.MeasureOnInstrument());

            var lines = Run("Xrcvworklist").Split('\n');

            // After one measurement the receive answers five lines: status, the measured item's
            // fields, its colour, its encoded measurement and OK.
            Assert.Equal(5, lines.Length);
            Assert.Equal("Connected", lines[0]);
            var fields = lines[1].Split('\t');
            // Fields 2 and 5 are left out of the comparison; fields 4, 6 and 7 hold values the
            // device reports rather than values from the sent list.
            Assert.Equal(new[] { "  Door", "VW", "3", "0001", "AutomatchicVision", "1.6.0.0", "LA7W" },
                new[] { fields[0], fields[1], fields[3], fields[4], fields[6], fields[7], fields[8] });
            Assert.Equal(ColourOfTheStandInsReading(), lines[2]);
            Assert.StartsWith("V2_XML", lines[3]);
            Assert.Equal("OK", lines[4]);
        }

        /// <summary>
        /// The colour of the stand-in's 45 degree reading of the measured record, read from the device (in percent) and
        /// taken as the fraction it stands for.
        /// </summary>
        private static string ColourOfTheStandInsReading()
        {
            // A separate driver connection reads the same measured record directly, so the
            // expected colour does not come through AMI.
            using (var device = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(false))
            {
                device.Connect(device.GetInstruments().First());
                var percent = device.TransferWorklistFromDevice(true).First(r => r.Measured).Measurement.GetReflection45();
                var reflection = new SELROTEC.Automatchic.Domain.Reflection { Geometry = SELROTEC.Automatchic.Domain.Geometries.Get(6) };
                // The device reports percent; dividing by 100 gives fractions at 400 + 10·i, so
                // for example 42.0 at index 3 becomes 0.42 at 430.
                reflection.ReflectionValues.AddRange(percent.Select((r, i) => new SELROTEC.Automatchic.Domain.ReflectionValue(400 + 10 * i, (float)(r / 100))));
                var colour = SELROTEC.Automatchic.Facade.Facade.CalculateRGB(reflection);
                // R, G and B as two upper-case hex digits each form #RRGGBB, so 255, 0, 16 gives
                // #FF0010.
                return "#" + colour.R.ToString("X2") + colour.G.ToString("X2") + colour.B.ToString("X2");
            }
        }

        [Fact]
        public void CarListGoesToTheDevice()
        {
            // The empty middle line is not kept: the device later lists only VW and Audi.
            Assert.Equal("Connected\nOK", Run("Xtxcarlist", "VW", "", "Audi"));

            // Reads the list back through the instruments library, a path separate from AMI.
            using (var instrument = InstrumentFactory.CreateInstrument(InstrumentFactory.GetInstruments(DeviceType.AutomatchicVision)[0]))
            {
                Assert.Equal(new[] { "VW", "Audi" }, ((ICarMakeRetrieval)instrument).RetrieveCarmakesFromDevice().CarListRecords.Select(r => r.RecordName));
            }
        }

        [Fact]
        public void ClearWorkListEmptiesTheDevice()
        {
            Run("Xtxworklist", "Door\tVW\t3\tLA7W");

            Assert.Equal("Connected\nOK", Run("Xclrworklist"));
            // A cleared device answers a receive with only status and OK, and no record lines.
            Assert.Equal("Connected\nOK", Run("Xrcvworklist"));
        }

        [Fact]
        public void InProcessInstrumentTransfersAndReceivesTheWorkList()
        {
            var output = new StringWriter();
            Exception error;
            // Each AMI.Instrument connects when it is built. The first one is disposed before the
            // device measures, and a new one is built to receive.
            var instrument = new AMI.Instrument(new List<string> { "I", "AMV", "CCOM1" }, output, out error);
            instrument.TransferWorkList(output, new StringReader("Door\tVW\t3\tLA7W\r\n"), out error);
            Assert.Null(error);
            instrument.DisposeInstrument();
            _fixture.Device.MeasureOnInstrument();

            instrument = new AMI.Instrument(new List<string> { "I", "AMV", "CCOM1" }, output, out error);
            instrument.ReceiveWorkList(output, out error);
            instrument.DisposeInstrument();

            Assert.Null(error);
            // Splitting on both CRLF and LF keeps the check valid whichever line ending each write
            // used.
            var lines = output.ToString().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            // The transfer gives Connected and OK, and the receive adds Connected; the record
            // starts at index 3 and OK sits at index 6.
            Assert.Equal(new[] { "Connected", "OK", "Connected" }, lines.Take(3));
            Assert.StartsWith("Door\tVW\t", lines[3]);
            Assert.Equal("OK", lines[6]);
        }
    }
}
