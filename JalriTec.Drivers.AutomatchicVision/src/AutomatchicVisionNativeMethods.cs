using System;
using System.Runtime.InteropServices;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// P/Invoke bindings for the native communication library, all using stdcall. Interface strings
    /// name the connection to act on.
    /// </summary>
    internal static class AutomatchicVisionNativeMethods
    {
        /// <summary>
        /// Retrieves a list of all instruments connected via USB and their status.
        /// [Returns a summary of all connected attached instrument, including status information.
        /// This information includes instrument type, the serial number, the connection status and the busy state.
        ///
        /// The following format is used.
        /// Example:
        /// AVC12W/0001|NewConnection|Attached|Idle|Idle
        /// Instrument/Serial-Number | Connection Name | Attached | Instrument-State | Communication-State
        /// where
        ///    - Instrument-State is one of  [Idle, Service, Error]
        ///    - Communication-Status is one of [Idle, Busy]
        ///
        /// unterstuetzte Geräte list [Instrument]/[Serial]. currently can be one of:  [AVC2,AVC12W,SPOC60BL, SPOC60XL
        /// </summary>
        /// <param name="pDataDestination">pointer to buffer for string concatenation of attached instruments and their status.</param>
        /// <param name="vDataDestinationLength">length of the buffer/maxumium expected string length. Normally you may use the expected length +1.
        /// The function adds the terminal zero-character to the end of the string.</param>
        /// <param name="pReceivedDataLength">length of the received/concatenated string.</param>
        /// <returns>error code. 0x0A000000+ indicates an error.
        /// Further error codes can be found for each following call.</returns>
        [DllImport("BYKCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int listAllInstruments(byte[] pDataDestination, uint vDataDestinationLength, out int pReceivedDataLength);

        /// <summary>
        /// Initialises the library with credentials; the return value is an error code.
        /// </summary>
        [DllImport("BYKCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int init(string username, string password);

        /// <summary>
        /// Opens the named interface, which must be listed before it can be used.
        /// </summary>
        [DllImport("BYKCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int initConnection(string pInterface);

        [DllImport("BYKCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int deinitConnection(string pInterface);

        /// <summary>
        /// Shuts the library down as a whole, while deinitConnection closes only one interface.
        /// </summary>
        [DllImport("BYKCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int deInit();

        /// <summary>
        /// Enables TCP/IP connections.
        /// </summary>
        [DllImport ("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void enableTCPIPConnections();

        [DllImport("BYKCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Send(string pInterface, string pDataSource, uint vDataSourceLength);

        /// <summary>
        /// The destination array must be preallocated; pReceivedDataLength reports how many bytes
        /// were filled.
        /// </summary>
        [DllImport("BYKCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Receive(string pInterface, byte[] pDataDestination, uint vDataDestinationLength,
            out int pReceivedDataLength);

        [DllImport("BYKCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SendReceive(string pInterface, string pDataSource, uint vDataSourceLength,
            byte[] pDataDestination, uint vDataDestinationLength, out int pReceivedDataLength);

        /// <summary>
        /// Binary variant that carries an explicit command id. Source and destination ids default
        /// to 1 and 11 when omitted.
        /// </summary>
        [DllImport("BYKCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SendReceiveBin(string pInterface, byte[] pDataSource, uint vDataSourceLength,
            byte[] pDataDestination, uint vDataDestinationLength, out int pReceivedDataLength,
            uint vCommandId, uint vSourceId = 1, uint vDestinationId = 11);

        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int waitForEvent(int waitEvent, out int receivedEvent);

        /// <summary>
        /// identifier and identLength describe a caller-supplied buffer for the id of the
        /// instrument that raised the event.
        /// </summary>
        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int waitForEventEx(int waitEvent, out int receivedEvent, byte[] identifier,
            uint identLength, out int param);

        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int cancelWaitForEvent();

        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int waitForEventDataEx(uint waitEvent, out uint receivedEvent, byte[] identifier,
            uint identLength, out int param, byte[] buffer, uint bufferLength, out int recievedDataLength);

        /// <summary>
        /// The callback pointer must stay alive until stopWaitForEventAsync, or the native side
        /// calls into freed memory.
        /// </summary>
        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int startWaitForEventAsync(IntPtr callback);

        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int stopWaitForEventAsync();

        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void setIPAddressRange(byte[] bytes);

        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void getConnectionInfo(string Interface, byte[] bytes, uint dataLength);

        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void reset(string pInterface, uint resetFlags);

        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void resetCommunication(string pInterface);

        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void registerEventMessage(uint commandId);

        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void getLogFolderName(string Interface, byte[] bytes, uint dataLength);

        [DllImport("BykCommunication.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void isBusy(string Interface);
    }
}
