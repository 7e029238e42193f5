using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SelreVex.IPC {
    /// <summary>
    /// Receiving side of EventManage: waits on a free TCP port of 127.0.0.1, records that port in the
    /// settings under the event name, and hands every connection to the handler. It stops once
    /// EventManage.Shutdown has run (Shutdown connects to each name to wake it).
    /// </summary>
    public class EventListener {
        public delegate void AcceptHandler(Socket socket);

        private readonly string _ipcname;
        private readonly AcceptHandler _handler;
        private readonly TcpListener _listener;

        public EventListener(string ipcname, AcceptHandler handler) {
            _ipcname = ipcname;
            _handler = handler;
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            MixLogicSettings.Settings.gs.IPCSetServerPort(ipcname, ((IPEndPoint)_listener.LocalEndpoint).Port);
            lock (EventManage.IpcEventNames) {
                EventManage.IpcEventNames.Add(ipcname);
            }
            new Thread(Listen) { IsBackground = true, Name = "EventListener " + ipcname }.Start();
        }

        private void Listen() {
            Logger.LogNet.Info("EventListener IPC={0}", _ipcname);
            try {
                while (true) {
                    Socket socket = _listener.AcceptSocket();
                    if (EventManage.ShutdownAll) {
                        socket.Close();
                        break;
                    }
                    try {
                        _handler(socket);
                    } catch(System.Exception ex) {
                        Logger.LogNet.Exception(ex);
                    }
                }
            } catch(System.Exception ex) {
                Logger.LogNet.Exception(ex);
            } finally {
                _listener.Stop();
            }
        }
    }
}
