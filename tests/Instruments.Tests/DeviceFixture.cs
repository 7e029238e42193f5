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

    [CollectionDefinition("Device")]
    public class DeviceCollection : ICollectionFixture<DeviceFixture>, ICollectionFixture<AmiDatabase> { }
}
