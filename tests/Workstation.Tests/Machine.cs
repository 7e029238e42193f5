using System;
using System.IO;

namespace Workstation.Tests
{
    /// <summary>The settings and the installer's keys go to a registry folder of the tests' own.</summary>
    internal static class Machine
    {
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "Workstation.Tests.registry." + Guid.NewGuid().ToString("N"));

        public static void UsePrivateRegistry()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Dir);
        }
    }
}
