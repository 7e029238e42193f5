/*
 * Switches the session store to file-system mode and stores a SessionInformation and a Version
 * under unique keys. It then checks that only the SessionInformation can be read back, and
 * restores the previous location in finally.
 */
using System;
using System.Runtime.Serialization;
using AppObject;
using Xunit;

namespace Foundation.Tests
{
    /// <summary>The session store in its file-system mode (the shared session folder).</summary>
    public class SessionFileTests
    {
        [Fact]
        public void SessionFilesReadBackTheSessionAndNoOtherTypes()
        {
            var location = Globals.SessionInformationLocation;
            // The Guid suffixes keep these keys apart from any other entries in the shared folder.
            string session = "session" + Guid.NewGuid().ToString("N"), other = "other" + Guid.NewGuid().ToString("N");
            Globals.SessionInformationLocation = Globals.SessionInformationStorageLocation.FileSystem;
            try
            {
                Globals.AddStateObject(session, new SessionInformation(session, "domain", "workstation", "user", "account", "group"));
                Globals.AddStateObject(other, new Version(1, 0));

                Assert.Equal("account", ((SessionInformation)Globals.GetStateObject(session)).AccountGUID);
                // Reading a stored type other than SessionInformation from the file store is
                // expected to fail with SerializationException.
                Assert.Throws<SerializationException>(() => Globals.GetStateObject(other));
            }
            finally
            {
                Globals.RemoveStateObject(session);
                Globals.RemoveStateObject(other);
                Globals.SessionInformationLocation = location;
            }
        }
    }
}
