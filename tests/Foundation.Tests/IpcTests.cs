/*
 * Tests request/reply IPC. A listener registered under a name reads one message and answers on the
 * same socket. RaiseEventWithReturn returns that answer, or null when no listener has the name.
 */
using SelreVex.IPC;
using Xunit;

namespace Foundation.Tests
{
    public class IpcTests
    {
        [Fact]
        public void RaiseEventWithReturnReachesListener()
        {
            // The handler reads without closing the socket so it can still reply, then closes it
            // itself.
            new EventListener("FoundationTests_Echo", socket =>
            {
                string message = EventManage.ReadMessageNoClose(socket);
                EventManage.SendMessage(socket, "reply to " + message);
                socket.Close();
            });

            Assert.Equal("reply to hello", EventManage.RaiseEventWithReturn("FoundationTests_Echo", "hello"));
        }

        [Fact]
        public void RaiseEventWithReturnToUnknownListenerGivesNull()
        {
            // A fresh GUID makes the name unique, so no listener can match it.
            Assert.Null(EventManage.RaiseEventWithReturn("FoundationTests_NobodyListens_" + System.Guid.NewGuid(), "hello"));
        }
    }
}
