/*
 * These tests check WorkStationInfo's scale calls, the Scale.PMA7500 driver and
 * JalteNo.Scale.CommandLib against a scal_cli.PmaScaleDevice on a loopback port. The port is
 * handed over through the PMA_SCALE_PORT environment variable. When no device is started, that
 * port has no listener, which plays the part of a missing scale. Calls that might block run on
 * UiThread or on a Task with a timeout, so a hang fails the test instead of stalling the run.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AppBrowser;
using Xunit;

namespace Workstation.Tests
{
    /// <summary>
    /// AppBrowser/Scale: the workstation's PC scale as the pages call it (window.external = AppBrowser's
    /// WorkStationInfo): an Ixtera PMA scale through Scale's PMA7500 and the vendor's scal_cli.dll (the stand-in
    /// libscal_cli.so and the scale PmaScaleDevice on 127.0.0.1).
    /// </summary>
    public class ScaleTests
    {
        /// <summary>
        /// Binding to port 0 lets the OS choose an unused port. Stopping the listener frees that
        /// port again for the device, or leaves it with no listener at all.
        /// </summary>
        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void ScaleInit_WithoutAScale_ReturnsFalse()
        {
            Environment.SetEnvironmentVariable("PMA_SCALE_PORT", FreePort().ToString()); // no scale answers
            bool? connected = null;

            // The 30-second limit turns a connect that never returns into a failed assertion with
            // a message. If the job times out, connected stays null and Assert.False fails as
            // well.
            Assert.True(UiThread.Run(() => connected = new WorkStationInfo().ScaleInit("COM1", "Ixtera", "PMA7500"), TimeSpan.FromSeconds(30)), "ScaleInit did not return");
            Assert.False(connected);
        }

        [Fact]
        public void ScaleCalls_WithoutAScale_GiveTheAnswersOfNoScale()
        {
            var wsi = new WorkStationInfo();
            // ScaleClose is called with no ScaleInit before it. After that, each call must give
            // the no-scale answer: 0.0 for a reading and empty strings otherwise.
            wsi.ScaleClose();

            Assert.Equal(0.0, wsi.ReadScale());
            Assert.Equal(string.Empty, wsi.AbsoluteTare());
            Assert.Equal(string.Empty, wsi.SetTargetWeight("50", "T1"));
        }

        [Fact]
        public void Scale_TaresReadsAndTakesTargetsOnThePmaScale()
        {
            int port = FreePort();
            Environment.SetEnvironmentVariable("PMA_SCALE_PORT", port.ToString());
            using (var scale = new scal_cli.PmaScaleDevice(port, 3))
            {
                scale.Start();
                var wsi = new WorkStationInfo();
                bool connected = false;
                // The result of Run is ignored here. If Run times out, connected stays false and
                // the next assertion fails.
                UiThread.Run(() => connected = wsi.ScaleInit("COM3", "Ixtera", "PMA7500"), TimeSpan.FromSeconds(30));
                Assert.True(connected);
                try
                {
                    Assert.Equal(scale.Serial, wsi.ScaleSerialNumber());
                    scale.Weight = 112.5; // the empty can
                    wsi.AbsoluteTare();
                    scale.Weight = 142.5;
                    // The tare is taken at 112.5 and the weight then rises to 142.5, so the net
                    // reading is 142.5 - 112.5 = 30.0.
                    Assert.Equal(30.0, wsi.ReadScale());
                    // The target: the scale counts up from -50 g to 0 at the target.
                    wsi.SetTargetWeight("50", "T1");
                    // After a target of 50, the same load reads -50.0 instead of 30.0, and the
                    // device's display must match the exact string.
                    Assert.Equal(-50.0, wsi.ReadScale());
                    Assert.Equal("DT;DW;A;0;0", scale.Display);
                }
                finally
                {
                    // The finally block closes the scale even when an assertion fails, before the
                    // using block disposes the device.
                    wsi.ScaleClose();
                }
            }
        }

        [Fact]
        public void PmaDriver_AfterAFailedOpen_AnswersAndStopsItsWorkerOnDispose()
        {
            Environment.SetEnvironmentVariable("PMA_SCALE_PORT", FreePort().ToString()); // no scale answers
            var scale = new Scale.PMA7500("COM1", "PMA7500");
            Assert.False(scale.IsConnected());

            // ReadWeight runs on a Task, so a read that blocks shows up as a timeout failure with
            // a message.
            var read = System.Threading.Tasks.Task.Run(() => scale.ReadWeight());
            Assert.True(read.Wait(TimeSpan.FromSeconds(30)), "ReadWeight did not return");
            scale.Dispose();
            // Joining ScaleThread proves that Dispose ends the driver's worker, even after an open
            // that failed.
            Assert.True(scale.ScaleThread.Join(TimeSpan.FromSeconds(30)), "the scale's worker thread still runs");
        }

        /// <summary>JalteNo: the scale terminal's own scale (JalteNo.Scale.CommandLib) on a system with a comma decimal separator.</summary>
        [Fact]
        public void TerminalScale_ReadsAndPresetsWeightsUnderACommaDecimalCulture()
        {
            int port = FreePort();
            Environment.SetEnvironmentVariable("PMA_SCALE_PORT", port.ToString());
            var culture = Thread.CurrentThread.CurrentCulture;
            using (var scale = new scal_cli.PmaScaleDevice(port, 4))
            {
                scale.Start();
                var terminal = new JalteNo.Scale.CommandLib();
                // Open returns a string, and in this test "0" counts as a failed open.
                Assert.NotEqual("0", terminal.Open("COM4"));
                try
                {
                    // de-DE uses a comma as its decimal separator. It is set only after Open, so
                    // the read and the preset must still produce 12.5 and 2.5 under it.
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                    scale.Weight = 12.5;
                    Assert.Equal(12.5, terminal.ReadWeight());
                    terminal.PresetWeight(2.5);
                    Assert.Equal(2.5, terminal.ReadTare());
                }
                finally
                {
                    // The culture is restored before Close, so this thread's later work runs under
                    // the original culture.
                    Thread.CurrentThread.CurrentCulture = culture;
                    terminal.Close();
                }
            }
        }
    }
}
