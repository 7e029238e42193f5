/*
 * Declares P/Invoke entry points in bykusbcom.dll for listing USB devices, opening and closing a
 * device by serial number, and sending raw or formatted commands, each returning an int status
 * code.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace SELROTEC.Instruments.Drivers.Byk
{
    public sealed class BykAM3Dll
    {
        /// <summary>
        /// Holds the same file name that the DllImport attributes give as literals.
        /// </summary>
        public const string PathByk_AM3 = "bykusbcom.dll";

        #region Dll imports

        /// <summary>
        /// dwMaxRes should match the capacity of pRes; the count of bytes written comes back
        /// through pdwBytesWritten.
        /// </summary>
        [DllImport("bykusbcom.dll", EntryPoint = "sicUSBListDevices")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int sicUSBListDevices (StringBuilder pRes, int dwMaxRes, ref int pdwBytesWritten); 
        
        [DllImport("bykusbcom.dll", EntryPoint = "sicUSBRawCommand")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int sicUSBRawCommand(long SicHandle, ref string pCmd, int dwCmdLen, StringBuilder pRes, int dwMaxRes, ref int pdwBytesWritten); 
        
        [DllImport("bykusbcom.dll", EntryPoint = "sicUSBFmtCommand")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int sicUSBFmtCommand(int SicHandle, StringBuilder pCmd, int dwCmdLen, StringBuilder pRes, int dwMaxRes, ref int pdwBytesWritten);

        /// <summary>
        /// Second binding of sicUSBFmtCommand that takes a byte pointer; callers need an unsafe
        /// context and a pinned buffer.
        /// </summary>
        [DllImport("bykusbcom.dll", EntryPoint = "sicUSBFmtCommand")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern unsafe int sicUSBFmtCommand(int SicHandle, byte* pCmd, int dwCmdLen, StringBuilder pRes, int dwMaxRes, ref int pdwBytesWritten);

        /// <summary>
        /// On success the device handle is written into SicHandle for the command and close calls.
        /// </summary>
        [DllImport("bykusbcom.dll", EntryPoint = "sicUSBOpen")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int sicUSBOpen(int SerialNo, ref int SicHandle ); 
        
        [DllImport("bykusbcom.dll", EntryPoint = "sicUSBClose")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int sicUSBClose(int SicHandle);
        #endregion


    }
}
