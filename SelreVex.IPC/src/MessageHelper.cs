/*
 * Sends Win32 window messages through P/Invoke into User32. One path sends WM_USER to the main
 * window of each other process named "launcher". The other posts WM_QUIT to a given handle.
 * SendMessage waits until the target window has handled the message, while PostMessage only queues
 * it. Handles travel as int, and any handle that is not positive is skipped.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

namespace SelreVex.IPC {
    public class MessageHelper {
        const int WM_USER = 0x0400;
        const int WM_QUIT = 0x0012;

        public static void NotifySyncDownloadComplete() {
            Logger.LogNet.Info(
                "NotifySyncDownloadComplete");
            // Passes 1 as the wParam of WM_USER, with lParam 0.
            SendLauncherWindowsMessage(1);
        }

        public static void SendWmQuit(int windowHandle) {
            Logger.LogNet.Info(
                "SendWmQuit WindowHandle={0}", windowHandle);
            try {
                // A zero handle means no window, so nothing is posted.
                if (windowHandle > 0) {
                    Logger.LogNet.Info(
                        "Result={0}", NativeMethods.PostMessage(
                            windowHandle, WM_QUIT, 0, 0));
                }
            } catch(System.Exception ex) {
                Logger.LogNet.Exception(ex);
            }
        }
        private static void SendLauncherWindowsMessage(int msg) {
            var ids = GetLauncherIds();

            foreach (var id in ids) {
                SendWindowsMessage(id, WM_USER, msg, 0);
            }
        }

        private static void SendWindowsMessage(
            int hWnd, int msg, int wParam, int lParam) {
            Logger.LogNet.Info(
                "SendLauncherWindowsMessage hWnd={0} Msg={1}", hWnd, msg);

            try {
                // A launcher with no main window reports handle 0, which is dropped here instead
                // of being sent.
                if (hWnd > 0) {
                    Logger.LogNet.Info(
                        "Result={0}", NativeMethods.SendMessage(
                            hWnd, msg, wParam, lParam));
                }
            } catch(System.Exception ex) {
                Logger.LogNet.Exception(ex);
            }
        }

        private static List < int > GetLauncherIds() {
            // Excludes the current process so a launcher never messages its own window.
            int currentId = Process.GetCurrentProcess().Id;
            return
                Process.GetProcessesByName("launcher")
                    .Where(p => p.Id != currentId)
                    .Select(item => item.MainWindowHandle.ToInt32()).ToList();
        }

        /// <summary>
        /// Skips the runtime's security stack walk on each native call.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        internal class NativeMethods {
            [DllImport("User32.dll", EntryPoint = "SendMessage")]
            internal static extern int SendMessage(
                int hWnd, int msg, int wParam, int lParam);

            [DllImport("User32.dll", EntryPoint = "PostMessage")]
            internal static extern bool PostMessage(
                int hWnd, int msg, int wParam, int lParam);
        }
    }
}
