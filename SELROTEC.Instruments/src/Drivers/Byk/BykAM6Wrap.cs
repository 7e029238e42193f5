using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace SELROTEC.Instruments.Drivers.Byk

{
    #region BykAM6Wrap Class

    /// <summary>
    /// Wraps one USB session to one instrument, identified by its serial number. The port is opened
    /// lazily by the first command and stays open until Dispose.
    /// </summary>
    public sealed class BykAM6Wrap : IDisposable

    {
        #region Commands

        /// <summary>
        /// Command codes go out as a single char. Values above 0xFF, such as the worklist commands,
        /// still fit because ConvertCommandToByteArray writes that char as two UTF-16 bytes.
        /// </summary>
        public enum Command : short

        {
            SETSWITCHOFFTIME = 0x02, //0x2,
            GETCALIBRATIONSTATE = 0x03, //0x3,
            SETDATETIME = 0x05, //0x5,
            GETSERIAL = 0x10, //0x10,
            GETCATALOG = 0x11, //0x11,
            GETSERIALOFWHITTILE = 0x12, //0x12,
            SETBEEPER = 0x15, //0x15,
            GETNUMBERTOTALREADINGS = 0x18, //0x18,
            GETFIRMWARE = 0x1D, //0x1D,
            SETENABLEPINCHECK = 0x24, //0x24,
            GETUNITTEMPRATURE = 0x27, //0x27,
            CMDMEASUREUNITTEMPRATURE = 0x30, //0x30,
            SETAUTOMEASURE = 0x35, //0x35, 
            CMDMEASURECOLOR = 0xCA, //0xCA,
            GETUNITANDMEASUREMENTERRORCODE = 0xE1, //0xE1,
            CMDCALIBRATEBLACKTRAP = 0xE3, //0xE3,
            CMDCALIBRATEWHITETILE = 0xE4, //0xE4,
            CMDGETMEASUREMENT = 0xEB, //0xEB,
            GETDATELASTCALIBRATED = 0xF7, //0xF7,
            SETCALIBRATIONINTERVALDAYS = 0xF8, //0xF8,
            GETCALIBRATIONINTERVAL = 0xF9, //0xF9,
            CMDCALIBRATECYANTILE = 0xFA, //0xFA,
            GETDATELASTCYANCHECK = 0xFC, //0xFC,
            SETCYANCHECKINTERVALDAYS = 0xFD, //0xFD,
            GETCYANCHECKINTERVAL = 0x100, //0x100,
            GETSPECTRUMOFLASTCYANCHECK = 0x101, //0x101,
            GETCYANCHECKRESULT = 0x103, //0x103,
            GETTEMPRATURELASTCYANCHECK = 0x105, //0x105,
            GETNUMBEROFCORRECTCALIBRATIONS = 0x106, //0x106,
            GETCURRENTDEVICEDATETIME = 0x1A, //0x1A,
            CMDUPLOADWORKLISTITEM = 0x1501, //0x1501,
            CMDGETWORKLISTNAME = 0x1514, //0x1514,
            CMDSETJOBLISTRECORD = 0x1513, //0x1513,
            CMDSETJOBLISTNAME = 0x1512, //0x1512,
            GETWORKLISTITEMSCOUNT = 0x1500, //0x1500,
            CMDCLEARWORKLIST = 0x151E, //0x151E, 
            CMDCLEARMEASUREMENTS = 0x150E //0x150E,

        }

        #endregion Commands

        #region Fields

        private bool mIsUsbPortOpen;
        /// <summary>
        /// Capacity of every output StringBuilder and the maximum length passed to the native
        /// calls, so both sides agree on the buffer size.
        /// </summary>
        private const int SIC_MAXRES = 700000;
        /// <summary>
        /// -1 until OpenUSB fills it in. It is only meaningful while mIsUsbPortOpen is true.
        /// </summary>
        private int mInstrumentHandle = -1;
        private readonly int m_InstrumentSerialID = -1;

        #endregion Fields

        #region Constructor

        public BykAM6Wrap(int instrumentID)

        {
            m_InstrumentSerialID = instrumentID;
        }

        #endregion Constructor 

        #region Open/Close

        /// <summary>
        /// Open USB port
        /// </summary>
        /// <returns></returns>
        private int OpenPort()

        {
            var rc = 0;

            // Opening an already open port is skipped, so repeated commands reuse the same handle
            // and return 0.
            if (!mIsUsbPortOpen)

            {
                rc = OpenUSB(m_InstrumentSerialID, ref mInstrumentHandle);
                // The flag is set only on success, so a failed open is retried by the next
                // command.
                mIsUsbPortOpen = (rc == 0);
            }
            return rc;
        }

        /// <summary>
        /// Closes the USB port
        /// </summary>
        /// <returns></returns>
        private void ClosePort()

        {
            if (mIsUsbPortOpen)

            {
                // If the close fails the flag stays true, so a later Dispose will try to close
                // again.
                if (CloseUSB(mInstrumentHandle) == 0)

                {
                    mIsUsbPortOpen = false;
                }
                else
                {
                    throw new BykInstrumentException((int) BykInstrumentAM6.DllErrorCode.FailedClosingUSB,
                        "Error closing USB port", 0, string.Empty);
                }
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Converts the command string to a byte array
        /// </summary>
        /// <param name="str">The command we give to the device</param>
        /// <returns>The string as byte array</returns>
        private static byte[] ConvertCommandToByteArray(string str)
        {
            var unicodeEncoding = new UnicodeEncoding();
            var asciiEncoding = new ASCIIEncoding();

            // The first char becomes two little-endian UTF-16 bytes and every later char becomes
            // one ASCII byte. For example, command 0x1501 gives bytes 0x01 0x15 and then the
            // parameters. The buffer holds Length + 1 bytes to cover that extra byte.
            byte[] byteArrayforFirstByte = unicodeEncoding.GetBytes(str.Substring(0, 1));
            var byteArray = new byte[str.Length + 1];
            byteArray[0] = byteArrayforFirstByte[0];
            byteArray[1] = byteArrayforFirstByte[1];

            // Parameter chars above 0x7F do not survive ASCII encoding. Callers therefore pass
            // byte values as chars, and only values up to 0x7F go through unchanged. An empty
            // string throws at Substring(0, 1).
            if (str.Length > 1)
            {
                byte[] byteArrayTmp = asciiEncoding.GetBytes(str.Substring(1, str.Length - 1));
                for (var i = 2; (i < byteArrayTmp.Length + 2); i++)
                {
                    byteArray[i] = byteArrayTmp[i - 2];
                }
            }

            return byteArray;
        }

        /// <summary>
        /// Executed a passed in command. It calls the open port methods first, they are needed to setup the communication.
        /// After communication setup has succeeded, the formatted command method is called.
        /// When the formatted command execution succeds, the quotes are removed from the output and the output is trimmed.
        /// </summary>
        /// <param name="command">The command that should be executed by the device.</param>
        /// <param name="output">The answer of the device.</param>
        /// <returns>The default dll int return value.</returns>
        public int ExecuteAndHandleFormattedCommand(string command, out string output)
        {
            output = string.Empty;
            var pdwBytesWritten = -1;
            // A non-zero result from the open or execute step is returned unchanged, and output
            // stays empty in that case.
            var outputBuffer = new StringBuilder(string.Empty, SIC_MAXRES);
            byte[] byteCommand = ConvertCommandToByteArray(command);
           
            //Open port
            var success = OpenPort();
            if (success == 0)
            {
                //Execute command
                success = ExecuteFormattedCommand(
                    mInstrumentHandle,
                    byteCommand,
                    byteCommand.Length,
                    outputBuffer,
                    SIC_MAXRES,
                    ref pdwBytesWritten);

                //Handle succesfull output
                if (success == 0)
                {
                    //Trim output
                    output = outputBuffer.ToString().Replace("\"", "");
                    output = output.Trim();
                }
            }

            return success;
        }

        /// <summary>
        /// Gets all the important information about the connected devices.
        /// </summary>
        /// <param name="devices">A string containing the neccesairy information about the connected devices.</param>
        /// <returns>Returns the dll a normal no error code!</returns>
        public static int GetDevices(out string devices)
        {
            var deviceInfo = new StringBuilder(" ", BykAM6Wrap.SIC_MAXRES);
            var pdwBytesWritten = -1;
            int maxOutLength = BykAM6Wrap.SIC_MAXRES;

            // If every attempt fails, pdwBytesWritten can remain -1, and devices is then empty.
            int success = BykAM6Wrap.ListUSBDevices(deviceInfo, maxOutLength, ref pdwBytesWritten);
            devices = deviceInfo.ToString().Substring(0, Math.Max(0, pdwBytesWritten));
            return success;
        }

        /// <summary>
        /// Creates an List of all the connected devices.
        /// </summary>
        /// <param name="listOfDivices">Is an string containing all the information about the connected devices.</param>
        /// <param name="maxOutLength">Sets the max number of bytes written in the string.</param>
        /// <param name="pdwBytesWritten">States the number of bytes written to the string listOfNumbers</param>
        /// <returns>Returns an integer, the dll takes in account the int returnvalues we normally expect.
        /// No *white screen popup* or something else can occur if you open the port probaby or 
        /// something else...</returns>
        public static int ListUSBDevices(StringBuilder listOfDivices, int maxOutLength, ref int pdwBytesWritten)
        {
            /*
                Get an tryout of 1o times before it should give up, it fails for some unknown reason.
             * But court success will be at number 10.
             */
            var attempt = 0;
            int success;
            do
            {
                // Up to 10 attempts are made. The loop stops early only when the call succeeds and
                // reports at least one byte written. An empty device list is therefore retried
                // like a failure.
                attempt++;
                success = BykAM6Dll.sicUSBListDevices(listOfDivices, maxOutLength, ref pdwBytesWritten);
                if (success == 0 && pdwBytesWritten > 0)
                {
                    break;
                }

                const string message = "failed while trying to load list of connected USB devices, attempt '{0}' of '{1}'";
                const string category = "Instrument debug";
                // The placeholders are never filled, so the message is logged literally without
                // attempt numbers.
                Debug.WriteLine(message, category);
            } while (attempt < 10);

            return success;
        }

        /// <summary>
        /// gets the dll version of the bykusbcom dll file. It should be the version named in the manual.
        /// </summary>
        /// <returns>Returns an string containing the dll version number.</returns>
        public static string GetDllVersion()
        {
            string dllPath;
            // The application folder is checked first and the system folder only as a fallback, so
            // a copy shipped with the application wins.
            if (!DllFoundInApplicationFolder(out dllPath) && !DllFoundInSystemFolder(out dllPath))
            {
                throw new DllNotFoundException("bykusbcom.dll was not found on this system");
            }

            return FileVersionInfo.GetVersionInfo(dllPath).FileVersion.Replace(",", ".");
        }

        /// <summary>
        /// Search for dll in the commonly used application folder (and CurrentDomain).
        /// </summary>
        /// <param name="path">Returns the dll path by reference.</param>
        /// <returns>Returns dll file exists or not.</returns>
        private static bool DllFoundInApplicationFolder(out string path)
        {
            string applicationPath = AppDomain.CurrentDomain.BaseDirectory;
            path = Path.Combine(applicationPath, "bykusbcom.dll");
            return File.Exists(path);
        }

        /// <summary>
        /// Search for dll in the commonly used System32/SysWOW folder .
        /// </summary>
        /// <param name="path">Returns the dll path by reference.</param>
        /// <returns>Returns dll file exists or not.</returns>
        private static bool DllFoundInSystemFolder(out string path)
        {
            string systemPath = Environment.GetFolderPath(Environment.SpecialFolder.System);
            path = Path.Combine(systemPath, "bykusbcom.dll");
            return File.Exists(path);
        }

        /// <summary>
        /// Opens an communication with the connected device.
        /// </summary>
        /// <param name="serialNo">Is an integer containg the serial number of the device.</param>
        /// <param name="instrumentHandle">Is an integer that serves as an alias/reference to the serialNo of the device.</param>
        /// <returns>Returns an 0 is normal, but returns an not 0 if an error code is thrown by the program.</returns>
        private static int OpenUSB(int serialNo, ref int instrumentHandle)
        {
            return BykAM6Dll.sicUSBOpen(serialNo, ref instrumentHandle);
        }

        /// <summary>
        /// Closes the communication with the connected device.
        /// </summary>
        /// <param name="instrumentHandle">JIs an integer that serves as an alias/reference to the serialNo of the device.</param>
        /// <returns>Returns an 0 is normal, but returns an not 0 if an error code is thrown by the program.</returns>
        private static int CloseUSB(int instrumentHandle)
        {
            return BykAM6Dll.sicUSBClose(instrumentHandle);
        }

        /// <summary>
        /// Converts the command to an unicode.
        /// </summary>
        /// <param name="instrumentHandle">JIs an integer that serves as an alias/reference to the serialNo of the device.</param>
        /// <param name="command">Give an command which the device needs to execute.</param>
        /// <param name="commandLength">Is an integer that represents the maximum length of the command.</param>
        /// <param name="outPut">A string containing the output of the executed function.</param>
        /// <param name="outPutLength">Is an integer that represents the maximum length of the output.</param>
        /// <param name="pdwBytesWritten">Is an int which contains the ammount of bytes written to the output field.</param>
        /// <returns>Normal int (0) returns if everything goes a OK if not an error code is returned.</returns>
        private static int ExecuteRawCommand(long instrumentHandle, ref String command,
            int commandLength, StringBuilder outPut, int outPutLength,
            ref int pdwBytesWritten)
        {
            return BykAM6Dll.sicUSBRawCommand(instrumentHandle, ref command, commandLength, outPut, outPutLength, ref pdwBytesWritten);
        }

        /// <summary>
        /// Executes the given command on the given instrument
        /// </summary>
        /// <param name="instrumentHandle">JIs an integer that serves as an alias/reference to the serialNo of the device.</param>
        /// <param name="command">Give an command which the device needs to execute.</param>
        /// <param name="commandLength">Is an integer that represents the maximum length of the command.</param>
        /// <param name="outPut">A string containing the output of the executed function.</param>
        /// <param name="outPutLength">Is an integer that represents the maximum length of the output.</param>
        /// <param name="pdwBytesWritten">Is an int which contains the ammount of bytes written to the output field.</param>
        /// <returns></returns>
        private static unsafe int ExecuteFormattedCommand(int instrumentHandle, byte[] command,
            int commandLength, StringBuilder outPut, int outPutLength,
            ref int pdwBytesWritten)
        {
            var success = -1;
            var attempt = 0;

            // The array is pinned so the pointer stays valid across all retries.
            fixed (byte* commandPointer = command)
            {
                do
                {
                    attempt++;
                    success = BykAM6Dll.sicUSBFmtCommand(instrumentHandle, commandPointer, commandLength, outPut, outPutLength, ref pdwBytesWritten);
                    // Up to 3 attempts are made. The check is on outPutLength, which is always
                    // SIC_MAXRES here, so in practice only the return code ends the loop.
                    if (success == 0 && outPutLength > 0)
                    {
                        break;
                    }

                    const string message = "failed while trying to execute command with {0} parameter - Attempt '{1}' of '{2}'";
                    const string category = "Instrument debug";
                    Debug.WriteLine(message, category);
                } while (attempt < 3);
            }

            return success;
        }

        #endregion

        #region IDisposable Members

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        public void Dispose()

        {
            // ClosePort can throw if the close fails. In that case GC.SuppressFinalize is not
            // reached.
            ClosePort();
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    #endregion

}
