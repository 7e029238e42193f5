/*
 * Declares static P/Invoke entry points into the native USB library named by PathByk_AM6. Every
 * declaration uses the stdcall convention and returns a 32-bit status code. A caller lists devices
 * into a caller-sized text buffer, then opens one by serial number to receive a handle through a
 * ref parameter. It passes that handle to the command calls and closes it afterwards. Each result
 * buffer comes with its capacity and a ref count of bytes written.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace SELROTEC.Instruments.Drivers.Byk
{
    public sealed class BykAM6Dll
    {
        #region Constants
        public const string PathByk_AM6 = "bykusbcom.dll";
        #endregion

        #region Instrument returning methods

        [DllImport(PathByk_AM6, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int sicUSBListDevices([MarshalAs(UnmanagedType.LPStr)]StringBuilder pRes, int dwMaxRes, ref int pdwBytesWritten);
        #endregion

        #region Serial port communication for low-level access to AM6

        [DllImport(PathByk_AM6, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int sicUSBRawCommand(long SicHandle, ref String pCmd, int dwCmdLen, [MarshalAs(UnmanagedType.LPStr)]StringBuilder pRes, int dwMaxRes, ref int pdwBytesWritten);

        [DllImport(PathByk_AM6, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int sicUSBFmtCommand(int SicHandle, [MarshalAs(UnmanagedType.LPStr)]StringBuilder pCmd, int dwCmdLen, [MarshalAs(UnmanagedType.LPStr)]StringBuilder pRes, int dwMaxRes, ref int pdwBytesWritten);

        /// <summary>
        /// Overload that takes the command as a raw byte pointer, so the caller must keep that
        /// buffer fixed for the call and compile with unsafe code enabled.
        /// </summary>
        [DllImport(PathByk_AM6, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static unsafe extern int sicUSBFmtCommand(int SicHandle, byte* pCmd, int dwCmdLen, [MarshalAs(UnmanagedType.LPStr)]StringBuilder pRes, int dwMaxRes, ref int pdwBytesWritten);
        #endregion

        #region Type open/close methods

        [DllImport(PathByk_AM6, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int sicUSBOpen(int SerialNo, ref int SicHandle);

        [DllImport(PathByk_AM6, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int sicUSBClose(int SicHandle);
        #endregion

    }
}
