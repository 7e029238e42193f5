using System;
using System.Net;
using System.Net.Sockets;
using BYKCommunication;
using Xunit;

namespace Instruments.Tests
{
    /// <summary>
    /// Starts the AutomatchicVision stand-in on a free port of 127.0.0.1 and points the native library at it.
    /// </summary>
    public sealed class DeviceFixture : IDisposable
    {
        public readonly AutomatchicVisionDevice Device;
        public readonly int Port;

        public DeviceFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Environment.SetEnvironmentVariable("BYK_DEVICE_PORT", Port.ToString());
            Device = new AutomatchicVisionDevice(Port);
            Device.Start();
        }

        public void Dispose()
        {
            Device.Dispose();
        }
    }

    /// <summary>
    /// Starts the BYK-mac AM3/AM6 stand-in and the MacBeth G630 stand-in (on COM1) on free ports of 127.0.0.1 and
    /// points the native libraries libbykusbcom.so and libMB32.so at them.
    /// </summary>
    public sealed class SerialDevicesFixture : IDisposable
    {
        public readonly bykusbcom.BykUsbDevice Byk;
        public readonly MB32.MacBethDevice MacBeth;

        public SerialDevicesFixture()
        {
            var ports = new[] { FreePort(), FreePort() };
            Environment.SetEnvironmentVariable("BYKUSB_DEVICE_PORT", ports[0].ToString());
            Environment.SetEnvironmentVariable("MB32_DEVICE_PORT", ports[1].ToString());
            Byk = new bykusbcom.BykUsbDevice(ports[0]);
            Byk.Start();
            MacBeth = new MB32.MacBethDevice(ports[1], 1);
            MacBeth.Start();
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            Byk.Dispose();
            MacBeth.Dispose();
        }
    }

    [CollectionDefinition("Device")]
    public class DeviceCollection : ICollectionFixture<DeviceFixture>, ICollectionFixture<AmiDatabase>, ICollectionFixture<SerialDevicesFixture> { }
}
