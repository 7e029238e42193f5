/*
 * Checks that in file-system mode a state object whose key ends in _DataContext comes back as the
 * same in-memory instance, and that its Revive has run exactly once by then.
 */
using AppObject;
using Xunit;

namespace Foundation.Tests
{
    public class StateObjectTests
    {
        public class Context
        {
            /// <summary>
            /// Counts Revive calls so the test can see how often the store made them.
            /// </summary>
            public int Revived;
            public void Revive() { Revived++; }
        }

        [Fact]
        public void FileSystemStoreGivesBackADataContextHeldInMemory()
        {
            var old = Globals.SessionInformationLocation;
            var context = new Context();
            try
            {
                Globals.SessionInformationLocation = Globals.SessionInformationStorageLocation.FileSystem;
                Globals.AddStateObject("session1_DataContext", context);

                Assert.Same(context, Globals.GetStateObject("session1_DataContext"));
                Assert.Equal(1, context.Revived);
            }
            finally
            {
                Globals.RemoveStateObject("session1_DataContext");
                Globals.SessionInformationLocation = old;
            }
        }
    }
}
