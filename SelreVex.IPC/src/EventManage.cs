/*
 * Signals other local processes over TCP on 127.0.0.1. Each raise looks up a port by IPC name
 * through the settings and connects to it. Depending on the overload, it then sends nothing, sends
 * one UTF-16 string, or also reads one reply of up to 1024 bytes. Connection and socket errors are
 * caught and logged, and the returning overloads then give null. Shutdown sets a static flag and
 * raises every registered name. ReadMessage and ReadMessageNoClose are the receiving side for a
 * socket the caller already holds.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SelreVex.IPC {
    public class EventManage {
        /// <summary>
        /// Only Shutdown sets this, and only to true; it is internal, so other code in the assembly
        /// reads it.
        /// </summary>
        internal static bool ShutdownAll = false;

        /// <summary>
        /// Names that Shutdown raises; they are added elsewhere in the assembly.
        /// </summary>
        internal static System.Collections.Generic.List < string > IpcEventNames = new System.Collections.Generic.List < string > ();

        public static void Shutdown() {
            Logger.LogNet.Info(
                "Event.Shutdown");
            ShutdownAll = true;

            // Each name gets a connect-only raise, so each listener sees a connection that carries
            // no data.
            foreach (var ipc in IpcEventNames) {
                RaiseEvent(ipc);
            }
            // The list is replaced rather than cleared, so a second Shutdown raises nothing unless
            // names are added again.
            IpcEventNames = new System.Collections.Generic.List < string > ();
        }

        public static void SendMessage(Socket socket, string data) {
            Logger.LogNet.Info(
                "Event.SendMessage Data={0}", data);
            // Encoding.Unicode is UTF-16 little-endian at two bytes per char, so "ok" becomes 4
            // bytes; every reader here decodes with the same encoding.
            var stbuf = Encoding.Unicode.GetBytes(data);
            // One Send with no length prefix or terminator, so the receiver depends on a single
            // Receive holding the whole message.
            socket.Send(stbuf);
        }

        public static void RaiseEvent(string ipcname, string data) {
            Logger.LogNet.Info(
                "RaiseEvent IPC={0} Data={1}", ipcname, data);
            try {
                string port =
                    MixLogicSettings.Settings.gs.IPCGetServerPort(ipcname);

                // An empty or non-numeric port skips the raise without any log. A number that
                // parses but is out of range, such as "70000", makes IPEndPoint throw, which is
                // logged as not responding.
                if (port != "" && int.TryParse(port, out var iport)) {
                    var ipAddress = IPAddress.Parse("127.0.0.1");
                    var endPoint = new IPEndPoint(ipAddress, iport);

                    using (Socket socket = new Socket(
                               AddressFamily.InterNetwork, SocketType.Stream,
                               ProtocolType.Tcp)) {
                        // Throws if nothing listens on the port, and the catch below handles it.
                        socket.Connect(endPoint);

                        SendMessage(socket, data);
                    }
                }
            } catch(System.Exception) {
                Logger.LogNet.Warn(
                    "RaiseEvent not responding");
            }
        }

        public static string ReadMessage(Socket socket) {
            var stbuf = new byte[1024];
            // Blocks until data arrives and returns at most 1024 bytes, which is 512 chars. It
            // returns 0 when the peer closes, which decodes to an empty string.
            int recv = socket.Receive(stbuf);

            // Needed since not all bytes are UTF-16
            byte[] outarray = new byte[recv];

            // Copying only the received bytes keeps the buffer's zero tail out of the string, so 6
            // bytes decode to 3 chars rather than 512.
            for (int i = 0; i < recv; i++) {
                outarray[i] = stbuf[i];
            }
            var data = Encoding.Unicode.GetString(outarray);

            // Close, since we are done
            socket.Close();

            return data;
        }

        /// <summary>
        /// Same read as ReadMessage, but the socket stays open so the caller can answer with
        /// SendMessage.
        /// </summary>
        public static string ReadMessageNoClose(Socket socket) {
            var stbuf = new byte[1024];
            int recv = socket.Receive(stbuf);

            // Needed since not all bytes are UTF-16
            byte[] outarray = new byte[recv];

            for (int i = 0; i < recv; i++) {
                outarray[i] = stbuf[i];
            }
            var data = Encoding.Unicode.GetString(outarray);

            return data;
        }

        /// <summary>
        /// Sends msg, then reads one reply. A null result means no usable port or a logged
        /// exception. An empty string means the server closed without replying.
        /// </summary>
        public static string RaiseEventWithReturn(string ipcname, string msg) {
            Logger.LogNet.Info(
                "RaiseEventWithReturn IPC={0} Msg={1}", ipcname, msg);
            string data = null;

            try {
                string port =
                    MixLogicSettings.Settings.gs.IPCGetServerPort(ipcname);

                if (port != "" && int.TryParse(port, out var iport)) {
                    var ipAddress = IPAddress.Parse("127.0.0.1");
                    var endPoint = new IPEndPoint(ipAddress, iport);

                    using (Socket socket = new Socket(
                               AddressFamily.InterNetwork, SocketType.Stream,
                               ProtocolType.Tcp)) {
                        socket.Connect(endPoint);

                        SendMessage(socket, msg);

                        // Short message, so just read it
                        var stbuf = new byte[1024];
                        int recv = socket.Receive(stbuf);

                        // Needed since not all bytes are UTF-16
                        byte[] outarray = new byte[recv];

                        for (int i = 0; i < recv; i++) {
                            outarray[i] = stbuf[i];
                        }
                        data = Encoding.Unicode.GetString(outarray);
                    }
                }
            } catch(System.Exception ex) {
                Logger.LogNet.Exception(ex);
            }
            return data;
        }

        /// <summary>
        /// Connects and reads without sending anything, so the server must reply on the connection
        /// alone.
        /// </summary>
        public static string RaiseEventWithReturn(string ipcname) {
            Logger.LogNet.Info(
                "RaiseEventWithReturn IPC={0}", ipcname);
            string data = null;

            try {
                string port =
                    MixLogicSettings.Settings.gs.IPCGetServerPort(ipcname);

                if (port != "" && int.TryParse(port, out var iport)) {
                    var ipAddress = IPAddress.Parse("127.0.0.1");
                    var endPoint = new IPEndPoint(ipAddress, iport);

                    using (Socket socket = new Socket(
                               AddressFamily.InterNetwork, SocketType.Stream,
                               ProtocolType.Tcp)) {
                        socket.Connect(endPoint);

                        // Short message, so just read it
                        var stbuf = new byte[1024];
                        int recv = socket.Receive(stbuf);

                        // Needed since not all bytes are UTF-16
                        byte[] outarray = new byte[recv];

                        for (int i = 0; i < recv; i++) {
                            outarray[i] = stbuf[i];
                        }
                        data = Encoding.Unicode.GetString(outarray);
                    }
                }
            } catch(System.Exception ex) {
                Logger.LogNet.Exception(ex);
            }
            return data;
        }


        #region RaiseEvent

        /// <summary>
        /// The connection itself is the event: the socket is opened and disposed right away.
        /// </summary>
        public static void RaiseEvent(string ipcname) {
            Logger.LogNet.Info("RaiseEvent IPC={0}", ipcname);

            try {
                string port =
                    MixLogicSettings.Settings.gs.IPCGetServerPort(ipcname);

                if (port != "" && int.TryParse(port, out var iport)) {
                    var ipAddress = IPAddress.Parse("127.0.0.1");
                    var endPoint = new IPEndPoint(ipAddress, iport);

                    using (Socket socket = new Socket(
                               AddressFamily.InterNetwork, SocketType.Stream,
                               ProtocolType.Tcp)) {
                        socket.Connect(endPoint);
                    }
                }
            } catch(System.Exception) {
                Logger.LogNet.Warn(
                    "RaiseEvent not responding");
            }
        }
        #endregion
    }
}
