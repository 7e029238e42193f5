/*
 * Drives the AutomatchicVision through the IInstrument interface from InstrumentFactory, inside
 * the Device collection. DeviceFixture supplies the port that BYK_DEVICE_PORT points the driver
 * at. Each test connects on its own through Connect, which opens the first instrument the scan
 * returns, and disposes it afterwards. TwoPanels builds a two-record work list that the
 * measurement tests send before they measure. Adapter builds driver adapter records through
 * reflection on their non-public constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using NetworkAdapterInfo = JalriTec.Drivers.AutomatchicVision.NetworkAdapterInfo;
using SELROTEC.Instrument.Domain;
using SELROTEC.Instruments;
using Xunit;

namespace Instruments.Tests
{
    /// <summary>
    /// The instrument jobs through SELROTEC.Instruments' IInstrument for the AutomatchicVision
    /// (JalriTec.Drivers.AutomatchicVision driver, Byk SDK, native library) against the instrument stand-in.
    /// </summary>
    [Collection("Device")]
    public class AutomatchicVisionTests
    {
        private readonly DeviceFixture _fixture;

        public AutomatchicVisionTests(DeviceFixture fixture)
        {
            _fixture = fixture;
        }

        private static IInstrument Connect()
        {
            // Relies on the scan finding at least one instrument, since it opens entry 0 without
            // checking the count.
            return InstrumentFactory.CreateInstrument(InstrumentFactory.GetInstruments(DeviceType.AutomatchicVision)[0]);
        }

        private static WorkList TwoPanels()
        {
            var workList = new WorkList("MixLogic", "0001");
            // The leading spaces, the > prefix and the empty coarseness are kept on purpose; the
            // round-trip test checks they come back unchanged.
            workList.WorkListRecords.Add(new WorkListRecord("  Door", null, "VW", "3", "LA7W"));
            workList.WorkListRecords.Add(new WorkListRecord("> Hood", null, "BMW", "", "300"));
            return workList;
        }

        private static NetworkAdapterInfo Adapter(string id, string name, string address)
        {
            // Passing true allows the non-public constructor. Each property is then set by
            // reflection, with the same description and broadcast address every time.
            var adapter = (NetworkAdapterInfo)Activator.CreateInstance(typeof(NetworkAdapterInfo), true);
            typeof(NetworkAdapterInfo).GetProperty("Id").SetValue(adapter, id);
            typeof(NetworkAdapterInfo).GetProperty("Name").SetValue(adapter, name);
            typeof(NetworkAdapterInfo).GetProperty("Description").SetValue(adapter, "Intel(R) Ethernet");
            typeof(NetworkAdapterInfo).GetProperty("LocalIPAddress").SetValue(adapter, IPAddress.Parse(address));
            typeof(NetworkAdapterInfo).GetProperty("BroadcastAddress").SetValue(adapter, IPAddress.Parse("192.168.1.255"));
            return adapter;
        }

        [Fact]
        public void AnAdapterWhoseAddressChangedIsTheSameKeyOfASet()
        {
            var first = Adapter("{4D36E972}", "Ethernet", "192.168.1.20");
            // Passed to the HashSet constructor, first serves as the equality comparer. The two
            // adapters share an Id but differ in name and address, and they must count as one key.
            var set = new HashSet<NetworkAdapterInfo>(first) { first, Adapter("{4D36E972}", "Ethernet 2", "192.168.1.21") };

            Assert.Single(set);
        }

        [Fact]
        public void ScanFindsTheAttachedInstrument()
        {
            var found = InstrumentFactory.GetInstruments(DeviceType.AutomatchicVision);

            Assert.Equal(1, found.Count);
            Assert.Equal("0001", found[0].InstrumentId);
        }

        [Fact]
        public void ScanFindsNothingWhenNoInstrumentAnswers()
        {
            // Port 1 points the driver where nothing answers. The finally block puts the fixture's
            // port back so that later tests in the collection still find the instrument.
            Environment.SetEnvironmentVariable("BYK_DEVICE_PORT", "1");
            try
            {
                Assert.Equal(0, InstrumentFactory.GetInstruments(DeviceType.AutomatchicVision).Count);
            }
            finally
            {
                Environment.SetEnvironmentVariable("BYK_DEVICE_PORT", _fixture.Port.ToString());
            }
        }

        [Fact]
        public void ConnectReadsTheInstrumentStatus()
        {
            using (var instrument = Connect())
            {
                var status = instrument.GetInstrumentStatus();

                Assert.True(instrument.IsConnected());
                Assert.Equal("0001", status.InstrumentID);
                Assert.Equal("1.6.0.0", status.FirmwareVersion);
                Assert.Equal(DeviceType.AutomatchicVision, status.DeviceType);
                // The total counts values over every reflection of the last cyan check, not per
                // reflection.
                Assert.Equal(93, status.SpectrumOfLastCyanCheck.Reflections.Sum(r => r.ReflectionValues.Count));
            }
        }

        [Fact]
        public void MeasureReturnsThreeAnglesFrom400To700()
        {
            using (var instrument = Connect())
            {
                instrument.TransferWorklistToDevice(TwoPanels());

                var measurement = instrument.MeasureColor();

                Assert.Equal(3, measurement.Reflections.Count);
                // Each of the three reflections must list 31 wavelengths from 400 to 700 nm in 10
                // nm steps, in ascending order.
                Assert.All(measurement.Reflections, r => Assert.Equal(Enumerable.Range(0, 31).Select(i => 400 + 10 * i), r.ReflectionValues.Select(v => v.Wavelength)));
            }
        }

        [Fact]
        public void WorkListComesBackFromTheDeviceWithItsMeasurement()
        {
            using (var instrument = Connect())
            {
                instrument.TransferWorklistToDevice(TwoPanels());
                instrument.MeasureColor();

                var workList = instrument.TransferWorklistFromDevice();

                // Read after TransferWorklistFromDevice. The single measurement is attached to the
                // first record only, so the second record's Measurement stays null.
                Assert.Equal(2, instrument.GetWorkListItemsCount());
                Assert.Equal(new[] { "  Door", "> Hood" }, workList.WorkListRecords.Select(r => r.RecordName));
                Assert.Equal(new[] { "VW", "BMW" }, workList.WorkListRecords.Select(r => r.OwnerName));
                Assert.Equal(new[] { "3", "" }, workList.WorkListRecords.Select(r => r.Coarseness));
                Assert.Equal(new[] { "LA7W", "300" }, workList.WorkListRecords.Select(r => r.ColorCode));
                Assert.Equal(3, workList.WorkListRecords[0].Measurement.Reflections.Count);
                Assert.Null(workList.WorkListRecords[1].Measurement);
            }
        }
    }
}
