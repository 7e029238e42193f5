using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace SELROTEC.Instruments.Drivers.Byk
{
    /// <summary>
    /// Holds one USB session to an instrument identified by its serial number. The port is opened
    /// lazily on the first command and closed on Dispose.
    /// </summary>
    public sealed class BykAM3Wrap :IDisposable
    {
        #region Private data members
        /// <summary>
        /// Size of the reply buffer handed to the native calls; replies longer than this cannot be
        /// received.
        /// </summary>
        private static int SIC_MAXRES = 700000;
        private bool mIsUsbPortOpen;
        private readonly int m_InstrumentSerialID = -1;
        private int mInstrumentHandle = -1;
        #endregion

        public BykAM3Wrap(int instrumentID)
        {
            m_InstrumentSerialID = instrumentID;
        }

        /// <summary>
        /// This function returns the serial numbers of the BYK instruments (USB) that are currently connected to the system.
        /// </summary>
        /// <param name="listOfDivices"></param>
        /// <param name="maxOutLength"></param>
        /// <param name="pdwBytesWritten"></param>
        /// <returns></returns>
        public static int ListUSBDevices(StringBuilder listOfDivices, int maxOutLength, ref int pdwBytesWritten)
        {
            int attemptCounter = 0;
            int retVal = 0;
            do
            {
                attemptCounter ++;
                retVal = BykAM3Dll.sicUSBListDevices(listOfDivices, maxOutLength, ref pdwBytesWritten);
                // Stops early only when the call succeeds and actually wrote bytes. Otherwise it
                // tries up to 10 times and returns the last status.
                if (retVal == 0 && pdwBytesWritten > 0)
                {
                    break;
                }

            } while (attemptCounter < 10);
            return retVal;
        }

        /// <summary>
        /// This function returns the version of the Byk DLL.
        /// </summary>
        /// <returns></returns>
        public static string GetDllVersion()
        {
            string path;
            // The application folder is checked first and the system folder second. If neither
            // holds the file, this throws.
            if (!DllFoundInApplicationFolder(out path)
                && !DllFoundInSystemFolder(out path))
            {
                throw new DllNotFoundException("bykusbcom.dll was not found on this system");
            }

            // Commas in the file version are replaced with dots, so the version reads as
            // dot-separated parts.
            return FileVersionInfo.GetVersionInfo(path).FileVersion.Replace(",", ".");
        }

        private static bool DllFoundInApplicationFolder(out string path)
        {
            var applicationPath = AppDomain.CurrentDomain.BaseDirectory;
            path = Path.Combine(applicationPath, "bykusbcom.dll");
            return File.Exists(path);
        }
        private static bool DllFoundInSystemFolder(out string path)
        {
            var systemPath = Environment.GetFolderPath(Environment.SpecialFolder.System);
            path = Path.Combine(systemPath,"bykusbcom.dll" );
            return File.Exists(path);
        }

        #region USB Communication Functions

        private int OpenPort()
        {
            int retVal = 0;
            if (!mIsUsbPortOpen)
            {
                retVal = OpenUSB(m_InstrumentSerialID, ref  mInstrumentHandle);
                // The port counts as open only after a 0 status, so a failed open is retried on
                // the next command.
                mIsUsbPortOpen = (retVal == 0);
            }
            return retVal;
        }

        private void ClosePort()
        {
            if (!mIsUsbPortOpen) return;

            int retVal = CloseUSB(mInstrumentHandle);
            if (retVal == 0)
            {
                mIsUsbPortOpen = false;
            }
            else
            {
                // A failed close throws and leaves the port marked open.
                throw new BykInstrumentException(3908, "Error closing USB port", 0, string.Empty);
            }
        }

        /// <summary>
        /// Command encoding: the first character is written as two UTF-16 bytes and the rest as one
        /// ASCII byte each. For "AB" this gives 3 bytes, so the buffer is length + 1. The string
        /// must not be empty.
        /// </summary>
        private static byte[] ConvertCommandToByteArray(string str)
        {
            var ustring = new System.Text.UnicodeEncoding();
            var astring = new System.Text.ASCIIEncoding();
            byte[] hw = ustring.GetBytes(str.Substring(0, 1));

            var dest = new byte[str.Length + 1];

            dest[0] = hw[0];
            dest[1] = hw[1];

            if (str.Length > 1)
            {
                byte[] input = astring.GetBytes(str.Substring(1, str.Length - 1));
                int i;
                for (i = 2; i < input.Length + 2; i++)
                {
                    dest[i] = input[i - 2];
                }

            }
            return dest;
        }
        
        public int ExecuteAndHandleFormattedCommand(string command, out string output)
        {
            output = string.Empty;

            int bytesWritten = -1;
            var outputBuffer = new StringBuilder("", SIC_MAXRES);

            byte[] b = ConvertCommandToByteArray(command);

            int retVal = OpenPort();

            if (retVal == 0)
            {
                retVal = ExecuteFormattedCommand(mInstrumentHandle, b,
                                                             b.Length,
                                                             outputBuffer,
                                                             SIC_MAXRES,
                                                             ref bytesWritten
                                                             );
                if (retVal == 0)
                {
                    // Quotes are removed and whitespace is trimmed from the reply; output stays
                    // empty on any non-zero status.
                    output = outputBuffer.ToString().Replace("\"", "");
                    output = output.Trim();
                }
            }
            return retVal;
        }

        public static int GetDevices(out string devices)
        {
            var buffer = new StringBuilder(" ", 700000);

            int bytesWritten = -1;

            const int maxLength = 700000;
            int retVal = ListUSBDevices(buffer, maxLength, ref bytesWritten);
            // The reply is cut to the bytes written. If the listing never wrote anything,
            // bytesWritten stays -1 and devices is empty.
            devices = buffer.ToString().Substring(0, Math.Max(0, bytesWritten));

            return retVal;
        }

        private static int OpenUSB(int serialNo, ref int instrumentHandle)
        {
            return BykAM3Dll.sicUSBOpen(serialNo, ref instrumentHandle);
        }

        private static int CloseUSB(int instrumentHandle)
        {
            return BykAM3Dll.sicUSBClose(instrumentHandle);
        }

        /// <summary>
        /// Another unmanaged dll function for byk instrument.
        /// </summary>
        /// <param name="instrumentHandle"></param>
        /// <param name="command"></param>
        /// <param name="commandLength"></param>
        /// <param name="outPut"></param>
        /// <param name="outPutLength"></param>
        /// <param name="pdwBytesWritten"></param>
        /// <returns></returns>
        private static unsafe int ExecuteFormattedCommand(int instrumentHandle, byte[] command, int commandLength, StringBuilder outPut, int outPutLength, ref int pdwBytesWritten)
        {
            int retVal = -1;

            int attemptCounter = 0;
            fixed (byte* cmd = command)
            {
                do
                {
                    attemptCounter++;
                    retVal = BykAM3Dll.sicUSBFmtCommand(instrumentHandle, cmd, commandLength, outPut, outPutLength, ref pdwBytesWritten);
                    // outPutLength is the buffer size and is always positive here, so any success
                    // ends the loop. There are up to 3 attempts in total.
                    if (retVal == 0 && outPutLength > 0)
                    {
                        break;
                    }

                } while (attemptCounter < 3);
            }
            return retVal;
        }

        #endregion

        /// <summary>
        /// Command codes for the instrument. The values are fixed by the device and must not be
        /// renumbered.
        /// </summary>
        public enum Command : short
        {
            /// <summary>
            /// Sets the time of instruments automatic power off.
            /// </summary>
            SETSWITCHOFFTIME = 0x2,

            //'Query device about:
            //    ''' calibration state
            GETCALIBRATIONSTATE = 0x3,

            /// <summary>
            /// Sets the date and time of the instrument.
            /// </summary>
            SETDATETIME = 0x5,

            //'Query Device
            //    ''' the serial number
            GETSERIAL = 0x10,

            //'Query device about:
            //    ''' the catalog number
            GETCATALOG = 0x11,

            //'Query device
            //    ''' serial number of white tile
            GETSERIALOFWHITTILE = 0x12,

            //<Flags> = 0 : Beeper off, not = 0 : beeper on <Delay> : beeping delay
            //    ''' Enable or disable instrument's beeping sound
            SETBEEPER = 0x15,

            GETNUMBERTOTALREADINGS = 0x18,

            GETFIRMWARE = 0x1D,

            //<onoff> = 0 : Pin check enabled, = 1 : Pin check disabled
            //    ''' Enable or disable instrument's pin check function
            SETENABLEPINCHECK = 0x24,

            //''' Query device Unit Temperature
            GETUNITTEMPRATURE = 0x27,

            //''' Command measurement unit temperature
            CMDMEASUREUNITTEMPRATURE = 0x30,

            //<OnOff> <Delay>
            //    ''' activate or deactivate automatic sample measurement:
            //    ''' <OnOff> = 0: automatic measurement off, = 1: automatic measurement on
            //    ''' <Delay> = 1 .. 30000: automatic measurement mode, the instrument needs x milliseconds to measure before the barcode character, otherwise barcode command will be added before measurement command
            //    '''           0: the instrument measures after barcode character and before enter (so after it has been read)
            SETAUTOMEASURE = 0x35,

            CMDMEASURECOLOR = 0xCA,

            GETUNITANDMEASUREMENTERRORCODE = 0xE1,

            /// <summary>
            /// Command to calibrate black trap
            /// </summary>
            CMDCALIBRATEBLACKTRAP = 0xE3,

            /// <summary>
            /// Command to calibrate white tile
            /// </summary>
            CMDCALIBRATEWHITETILE = 0xE4,

            CMDGETMEASUREMENT = 0xF5,

            /// <summary>
            /// Returns the date of the last calibration performed.
            /// </summary>
            GETDATELASTCALIBRATED = 0xF7,

            /// <summary>
            /// Value with which to specify how many days must pass before instrument requires calibration.
            /// </summary>
            SETCALIBRATIONINTERVALDAYS = 0xF8,

            /// <summary>
            /// Get Calibration Interval
            /// </summary>
            GETCALIBRATIONINTERVAL = 0xF9,

            /// <summary>
            /// Command to calibrate green tile
            /// </summary>
            CMDCALIBRATECYANTILE = 0xFA,

            /// <summary>
            /// Get date of last cyan check
            /// </summary>
            GETDATELASTCYANCHECK = 0xFC,

            /// <summary>
            /// The time between cyan checks ...
            /// </summary>
            SETCYANCHECKINTERVALDAYS = 0xFD,
            GETCYANCHECKINTERVAL = 0x100,

            /// <summary>
            /// Get Spectrum of last cyan check
            /// </summary>
            GETSPECTRUMOFLASTCYANCHECK = 0x101,
            GETCYANCHECKRESULT = 0x103,

            /// <summary>
            /// Temp of last cyan check
            /// </summary>
            GETTEMPRATURELASTCYANCHECK = 0x105,
            GETNUMBEROFCORRECTCALIBRATIONS = 0x106,
            GETCURRENTDEVICEDATETIME = 0x111,

            CMDDOWNLOADWORKLISTFIRST = 0x1000,
            CMDDOWNLOADWORKLISTNEXT = 0x1001,
            CMDUPLOADWORKLISTFIRST = 0x1002,
            CMDUPLOADWORKLISTNEXT = 0x1003,
            CMDDOWNLOADCARLISTFIRST = 0x1004,
            CMDDOWNLOADCARLISTNEXT = 0x1005,
            GETWORKLISTITEMSCOUNT = 0x1008,
            CMDCLEARWORKLIST = 0x1013,
            CMDCLEARCARLIST = 0x1014,
            CMDCLEARMEASUREMENTS = 0x1015,

            // Names used by BykInstrumentAM3, on the codes above where the meaning matches.
            CMDGETPRODUCTID = GETSERIAL,
            CMDGETCATALOGNUMBER = GETCATALOG,
            CMDGETFIRMWAREVERSION = GETFIRMWARE,
            CMDGETDATETIMEOFCALIBRATION = GETDATELASTCALIBRATED,
            CMDGETDATETIMEOFLASTCYANCHECK = GETDATELASTCYANCHECK,
            CMDGETDATETIMEOFNEWCALREQUIRED = 0x107,
            CMDGETNEWCALREQUIREDBHRS = GETNUMBEROFCORRECTCALIBRATIONS,
            CMDGETCALINTERVAL = GETCALIBRATIONINTERVAL,
            CMDGETCYANINTERVAL = GETCYANCHECKINTERVAL,
            CMDGETAMOUNT = GETNUMBERTOTALREADINGS,
            CMDGETWHITETILESERIALNUMBER = GETSERIALOFWHITTILE,
            CMDGETSELLABLEID = 0x13,
            CMDGETTEMP = GETUNITTEMPRATURE,
            CMDGETLASTCYANCHECKTEMPERATURE = GETTEMPRATURELASTCYANCHECK,
            CMDGETLASTCYANCHECKSPECTRUM = GETSPECTRUMOFLASTCYANCHECK,
            CMDLASTCYANCHECKRESULT = GETCYANCHECKRESULT,
            CMDCHECKERROR03 = GETCALIBRATIONSTATE,
            CMDCHECKERROR16 = GETUNITANDMEASUREMENTERRORCODE,
            CMDSETCYANINTERVAL = SETCYANCHECKINTERVALDAYS,
            CMDSETCALINTERVAL = SETCALIBRATIONINTERVALDAYS,
            CMDSETBEEPERONOFF = SETBEEPER,
            CMDSETPINCHECKONOFF = SETENABLEPINCHECK,
            CMDSETMCONONOFF = SETAUTOMEASURE,
            CMDSETSWITCHOFF = SETSWITCHOFFTIME,
            CMDSETDATETIME = SETDATETIME,
            CMDMEASURE = CMDMEASURECOLOR,
            CMDGETLASTMEASUREMENT = CMDGETMEASUREMENT,
            CMDCALBLACKTRAP = CMDCALIBRATEBLACKTRAP,
            CMDCALWHITETILE = CMDCALIBRATEWHITETILE,
            CMDCALCYAN = CMDCALIBRATECYANTILE,
            CMDDELETEWORKLISTALL = CMDCLEARWORKLIST,
            CMDDELETENAME = 0x1016,
            CMDDELETECARLIST = CMDCLEARCARLIST,
            CMDUPLOADWORKLISTCOUNT = GETWORKLISTITEMSCOUNT,
            CMDUPLOADCARTFIRST = CMDDOWNLOADCARLISTFIRST,
            CMDUPLOADCARTNEXT = CMDDOWNLOADCARLISTNEXT,
        }

        #region IDisposable Members

        public void Dispose()
        {
            ClosePort();
            // The class has no finalizer, so this call only affects any finalizer a subclass might
            // add (none can, since the class is sealed).
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
