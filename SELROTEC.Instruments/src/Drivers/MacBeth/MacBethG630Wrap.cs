using System;
using System.Text;
using System.Diagnostics;
using System.IO;

namespace SELROTEC.Instruments.Drivers.MacBeth
{
    /// <summary>
    /// Thin static pass-through over MacBethG630Dll. Each method sizes its own StringBuilder and
    /// array buffers, calls the native function once, and hands back the raw native return code
    /// without translating it.
    /// </summary>
    public class MacBethG630Wrap
    {
        #region General Functions
        /// <summary>
        /// This function can be used to initialize the COM port. It is mostly used by development purposes . The COM port parameters can be used to create the other function calls. 
        /// </summary>
        /// <param name="comportNumber">Comport number index</param>
        /// <param name="instrument">Instrument type 0 = Not assigned,1= G632,2=ACS,3=G630TS,4=G630MFLX,5=ACS2,6=G657,7=G670,8=Ci7X0(ACSLink),9=Ci7X0Series(Serial),10=Ci7X0(NetworkLink),11=MA68(NetWorkLink,12=SP62(NetWorkLink)</param>
        /// <returns>Error code 0 No error</returns>
        public static int WrapMacbethReset(int comportNumber, System.Text.StringBuilder instrument)
        {
            // The instrument StringBuilder is passed on exactly as the caller built it, so its
            // capacity is whatever the caller chose. GetInstrumentStatus passes one created with
            // the default capacity.
            int res = MacBethG630Dll.MacbethReset(comportNumber, instrument);
            return res;
        }

        /// <summary>
        /// This function can be used to initialize the COM port. The COM port parameters can be used to create the other function calls
        /// </summary>
        /// <param name="comportNumber">Comport number index</param>
        /// <param name="lineSpeed">lineSpeed Baudrate</param>
        /// <param name="parity">Parity   0 = No parity, 1 = Odd parity, 2 = Even parity, 3 = Mark parity</param>
        /// <param name="stopBit">Stopbit  0 = 1 bit, 1 = 1.5 bits, 2 = 2 bits</param>
        /// <param name="totalSize">Total size (4711-65535) Baud rates from 4711 to 65.535 could be set</param>
        /// <param name="maxTimeout">Maximum timeout for the serial error handling</param>
        /// <param name="readTimer">Read timeout for the serial interface in msec</param>
        /// <param name="loadTimer">Maximum timeout for the serial interface in seconds</param>
        /// <returns> Error code 0 no error, -1 Unknown comport number , -2 The given com port is already open for example if the comervalue is called and the instrument is already open. ,-3 An error occured during writing to the comport (e.g. Comport timeouts,) </returns>
        public static short WrapMacbethSetPort(short comportNumber, short lineSpeed, short parity, short stopBit, short totalSize, short maxTimeout, short readTimer, short loadTimer)
        {
            short res = MacBethG630Dll.MacbethSetPort(comportNumber, lineSpeed, parity, stopBit, totalSize, maxTimeout, readTimer, loadTimer);
            return res;
        }

        /// <summary>
        /// This function closes the given COM port
        /// </summary>
        /// <param name="comportNumber">Instrument IPORTNr</param>
        /// <returns> Error code 0 No error -1 The given com port is not opened</returns>
        public static short WrapMacBethClosePort(short comportNumber)
        {
            // Only this method hands the native result back directly with no local variable. Its
            // behaviour is the same as the others.
            return MacBethG630Dll.ClosePort(comportNumber);
        }

        /// <summary>
        /// This function requests the instrument version
        /// </summary>
        /// <param name="comportNumber">Comport number index</param> 
        /// <param name="version">Firmware versionstring Unused memory in string will be filled with zero’s Format : x.yz</param>
        /// <returns>Error code 0 No error</returns>
        public static int WrapMacbethVersion(int comportNumber, out string version)
        {
            // Fixed buffer of 21 characters for the firmware version string. The native side fills
            // it, and ToString stops at the builder's current length.
            StringBuilder version1 = new StringBuilder(21);
            int res = MacBethG630Dll.MacbethVersion(comportNumber, version1);
            version = version1.ToString();
            return res;
        }

        /// <summary>
        /// This function requests the DLL version number
        /// </summary>
        /// <param name="comportNumber">Comport number index</param>
        /// <param name="dllVersion">Comport Versionstring. Unused memory in string is filled with zero’s Format : x.yz</param>
        /// <returns>Error code 0 No error</returns>
        public static int WrapMacbethDllVersion(int comportNumber, out string dllVersion)
        {
            // Same 21-character buffer as WrapMacbethVersion, here for the DLL version string.
            StringBuilder version = new StringBuilder(21);
            int res = MacBethG630Dll.MacbethDLLVersion(comportNumber, version);
            dllVersion = version.ToString();
            return res;
        }

        /// <summary>
        /// This function is the first command that has to be requested in order to enable other IDC200B commands and retrieve the firmware version from the instrument.
        /// </summary>
        /// <param name="comportNumber">Comport number index</param>
        /// <param name="version">Firmware version string</param>
        /// <returns>Error code 0 No error</returns>
        public static short WrapMacbethSignOn(short comportNumber, out string version)
        {
            // Sign-on gets a larger buffer of 132 characters, because its version text can be
            // longer than the 21 allowed by the version calls.
            StringBuilder version1 = new StringBuilder(132);

            // The first sign-on opens the session and captures the version string.
            short res = MacBethG630Dll.MacbethSignon(comportNumber, version1);
            string v1 = version1.ToString();

            // Sign-on is sent a second time only after the first one succeeds. Its return code
            // replaces the first one, so a failure on the second call is what the caller sees.
            if (res == 0)
            {
                res = MacBethG630Dll.MacbethSignon(comportNumber, version1);
                // If the two sign-ons report different version strings, the difference is only
                // traced. The version from the second call is the one returned.
                if (v1 != version1.ToString()) Trace.WriteLine("MB32 version fault: " + v1 + " <> " + version1.ToString());
            }

            version = version1.ToString();
            return res;
        }


        /// <summary>
        /// This function starts the instrument calibration (Black) .Before calibration a black target (NO OTHER CARLIST VALUE ALLOWED =0) must be inserted into the instrument port. During the calibration it will be verified whether the black target can be measured by the instrument. In case of a calibration error -12 will be returned enabling you to execute the error functions. Further the values of the red and blue limit are defined which can be retrieved using the instrument status command. The red limit must lie between the values 600-2000. The blue limit between the values 85-500.
        /// </summary>
        /// <param name="comportNumber">Comport number index</param>
        /// <returns>Error code 0 No error; -1 comport not opened; -2: Calibratie stop requested; -3: Error during communication with comport; -12: Calibration failed</returns>
        public static short WrapMacbethCalibrateBlack(short comportNumber)
        {
            // Returns -12 for a failed calibration. Calibrate relies on that value to return false
            // instead of throwing.
            return (MacBethG630Dll.MacbethCalibrateBlack(comportNumber)); 
        }

        /// <summary>
        /// This function starts the instrument calibration (White). Before calibration a White extended Carlist (See 5.2) target must be inserted into the instrument port. During the calibration it will be verified whether the white target can be measured by the instrument . In case of a calibration error -12 will be returned enabling you to execute the error functions. Further the values of the red and blue limit are defined which can be retrieved using the instrument status command. The red limit must lie between the values 600-2000. The blue limit between the values 85-500.
        /// </summary>
        /// <param name="comportNumber">Comport number index</param>
        /// <returns>Error code 0 No error; -1 comport not opened; -2: Calibratie stop requested; -3: Error during communication with comport; -12: Calibration failed</returns>
        public static short WrapMacbethCalibrateWhite(short comportNumber)
        {
            return (MacBethG630Dll.MacbethCalibrateWhite(comportNumber)); 
        }

        /// <summary>
        /// This function can be used to bypass the MacBeth Pre-calibration for whites and blacks.
        /// </summary>
        /// <param name="comportNumber">Comport number index</param>
        /// <returns>Error code 0 No error; -1 comport not opened; -2: Calibratie stop requested; -3: Error during communication with comport; -12: Calibration failed</returns>
        public static short WrapMacbethCalibrate(short comportNumber)
        {
            // Single native calibration call without a separate white or black step.
            // MacbethInstrumentG630 does not call this method.
            return (MacBethG630Dll.MacbethCalibrate(comportNumber));
        }

    /// <summary>
    /// This function is used to measure one or more colorchecker instruments. Previoiusly report setting (25 degree), (45 degree) and (110 degree) must be set. On MB each one is optional by setting options, on G630 it is always 15 degree. For Gonio instruments also the test pattern must be set. Measurement calls must have the uninstall flag as well. This is used by the G630 command set and firmware to allow package and batch measurements.
    /// </summary>
    /// <param name="comportNumber">Comport number index</param>
    /// <param name="command">Command W = Single measurement a=Batch mode begin s=Batch mode continue e= Batch mode end M = Single measurement + car or version number = selecting MB car/version</param>
    /// <param name="status25">Status 0 = Not ready (Target not detected) 1 = ready (may not be initilized today) 2 = ready (is initialized today) 3 = failure</param>
    /// <param name="status45">Same as above. blank string for G630</param>
    /// <param name="status110">Same as above. blank string for G630</param>
    /// <param name="reflections">Reflections</param>
    /// <param name="handle">Hanlde 1 = conclude 0 = keep binary open   NOTE: Track of handle values should be applied to allow multiple devices seperate access to the dll</param>
    /// <returns>Error code 0 No error</returns>        
    public static short WrapMacbethMeasure(short comportNumber, string command, out StringBuilder status25, out StringBuilder status45, out StringBuilder status110, ref double[] reflections, int handle)
        {
            // Each status buffer is 200 characters, whatever capacity the caller's StringBuilders
            // had. The caller's builders are replaced through the out parameters.
            StringBuilder status251 = new StringBuilder(200);
            StringBuilder status451 = new StringBuilder(200);
            StringBuilder status1101 = new StringBuilder(200);
            // A fresh array of the caller's length is filled and then returned in place of the
            // caller's array. Its length has to match what the native measure writes.
            double[] reflections1 = new double[reflections.Length];
            
            short res = MacBethG630Dll.MacbethMeasure(comportNumber, command, status251, status451, status1101, reflections1, handle);
            status25 = status251;
            status45 = status451;
            status110 = status1101;
            reflections = reflections1;
            return res;
        }

        /// <summary>
        /// This function is used for gloss report setting
        /// </summary>
        /// <param name="iPortNR">Comport number index</param>
        /// <param name="status25">Status of 25 degree measurment false if cannot connect</param>
        /// <param name="status45">Status of 45 degree measurment false if cannot connect (Blank for G630)</param>
        /// <param name="status110">Status of 110 degree measurment false if cannot connect (Blank for G630)</param>
        /// <returns>Error code 0 No error</returns>
        public static short WrapMacbethStatus(short iPortNR, out string status25, out string status45, out string status110)
        {

            // Status strings here are limited to 20 characters, smaller than the 200-character
            // buffers used by measure.
            StringBuilder status251 = new StringBuilder(20);
            StringBuilder status451 = new StringBuilder(20);
            StringBuilder status1101 = new StringBuilder(20);

            // The three status strings are copied out even when res is non-zero. Callers must
            // check res before trusting them.
            short res = MacBethG630Dll.MacbethStatus(iPortNR, status251, status451, status1101);
            status25 = status251.ToString();
            status45 = status451.ToString();
            status110 = status1101.ToString();
            return res;
        }

        /// <summary>
        /// This function checks the comport first if the instrument is idc200b . Firmware check will be build in. You can check the result of the get status command with this function.
        /// </summary>
        /// <param name="errorString">True result of the instrument status command</param>
        /// <returns>Error code 0 Calibration not necessary 5 Error -12 Calibration necessary  -1 Cannot connect with instrument because instrument not powered</returns>
        public static short WrapMacbethStatusCheck(string errorString)
        {
            // Interprets one status string on the managed side. RequiresCalibration compares the
            // result with -12 to decide whether calibration is needed.
            short res = MacBethG630Dll.MacbethStatusCheck(errorString);
            return res;
        }

        /// <summary>
        /// This function clears the current carmake list
        /// </summary>
        /// <param name="iPortNR">Comport number index</param>
        /// <returns>Error code 0 No error,-1 Cannot connect with instrument because instrument not powered</returns>
        public static short WrapMacbethCarMakeClear(short iPortNR)
        {
            short res = MacBethG630Dll.MacbethCarMakeClear(iPortNR);
            return res;
        }

        /// <summary>
        /// This function adds a carmake to the carmake list
        /// </summary>
        /// <param name="iPortNR">Comport number index</param>
        /// <param name="name">Name of the Carlistrecord</param>
        /// <returns>Error code 0 No error -1 takes 20 seconds before time-out message COM timeout if instrument it not powered.</returns>
        public static short WrapMacbethCarMakeAdd(short iPortNR, string name)
        {
            short res = MacBethG630Dll.MacbethCarMakeAdd(iPortNR, name);
            return res;
        }

        /// <summary>
        /// This function sends the given file to the 1505 for conversion into the HEX format used in the 1505.It then reboots the 1505's processors and tests the language file. If the file is correct , it is stored in the FLASH memory of the 1505
        /// </summary>
        /// <param name="iPortNR">Comport number index</param>
        /// <param name="fileName">Filename of the G630 languagefile</param>
        /// <returns>Error code 0 No error, -1 File ist not found. 3 Timeout expired</returns>
        public static short WrapMacbethLanguageDownload(short iPortNR, string fileName)
        {
            short res = MacBethG630Dll.MacbethLanguageDownload(iPortNR, fileName);
            return res;
        }

        /// <summary>
        /// Turns native driver logging on or off and returns the native result.
        /// </summary>
        public static short WrapEnableLogging(bool enable)
        {
            return MacBethG630Dll.EnableLogging(enable);
        }

        /// <summary>
        /// Looks for MB32.dll first in the application base folder and then in the system folder.
        /// Throws DllNotFoundException if the file is in neither place.
        /// </summary>
        public static string GetDllVersion()
        {
            string path;

            //Can't get the version if MB32.dll is missing.
            if (!DllFoundInApplicationFolder(out path) && !DllFoundInSystemFolder(out path))
            {
                throw new DllNotFoundException("MB32.dll was not found on this system");
            }

            return FileVersionInfo
                .GetVersionInfo(path)
                    .FileVersion.Replace(",", ".");
        }

        private static bool DllFoundInApplicationFolder(out string path)
        {
            //find file in Application folder
            string progFolder = AppDomain.CurrentDomain.BaseDirectory;
            // Path is set even when the file does not exist. The out value is only meaningful when
            // the method returns true.
            path = Path.Combine(progFolder, "MB32.dll");
            return File.Exists(path);
        }

        private static bool DllFoundInSystemFolder(out string path)
        {
            //find file in System folder
            string systemFolder = Environment.GetFolderPath(Environment.SpecialFolder.System);
            // Environment.SpecialFolder.System is the Windows system directory. As with the
            // application folder, path is assigned whether or not the file exists.
            path = Path.Combine(systemFolder, "MB32.dll");
            return File.Exists(path);
        }

        #region Worklist

        /// <summary>
        /// This function Transfers a worklist for the G630(G631)
        /// </summary>
        /// <param name="iPortNR">Comport number index</param>
        /// <param name="sWorklist">Mostly automatch/suttons but can contain a custom worklist</param>
        /// <param name="sPanelName">The first panel name in the worklist</param>
        /// <param name="sOwnerName">Worklist tolerance value in CIELAB DEFAULT Must be 101 chars long First two chars must be 0 to 99 Chars 3-101 can be int and char combined in a string</param>
        /// <param name="freeSlots">Number of available worklist slots</param>
        /// <returns>Error code 0 No error, 1: Com port not open ,2 Cannot connect with instrumentNOTE The worklist will time out after 10 seconds when using the parallel or migalux. Make sure connections are clean and CO NO DISCONNECT when transferring the worklist.</returns>
        public static short WrapMacbethWorklistDownloadFirst(short iPortNR, string sWorklist, string sPanelName, string sOwnerName, ref short freeSlots)
        {
            // freeSlots is passed by reference. The native call sets it to the number of free
            // slots, and TransferWorklistToDevice compares that against the record count.
            short res = MacBethG630Dll.MacbethWorklistDownloadFirst(iPortNR, sWorklist, sPanelName, sOwnerName, ref freeSlots);
            return res;
        }

        /// <summary>
        /// This function adds further panels to the default worklist after initial calling of MacbethWorklistDownloadFirst. This function must be called for each additional panel to be added to the list before the timeout expires. The timeout is 10 seconds and during that time the worklist is only capable of being updated using this function. A maximum of 20 panels can be transferred in total.
        /// </summary>
        /// <param name="iPortNR">Comport number index</param>
        /// <param name="sPanelName">Paneldetails in format ABS AB S#0000 Order : 000 Date : 18-10-01 Tolernace : CIELAB DEFAULT</param>
        /// <param name="sOwnerName">Worklist tolerance value in CIELAB DEFAULT Must be 101 chars long First two chars must be 0 to 99 Chars 3-101 can be int and char combined in a string</param>
        /// <returns>Error code 0 No error,1 Comport not open Worklist timeout1 NOTE The worklist will time after 10 seconds when using the parallel or migalux.</returns>
        public static short WrapMacbethWorklistDownloadNext(short iPortNR, string sPanelName, string sOwnerName)
        {
            // Must follow a successful DownloadFirst, with one call for each remaining record, in
            // order.
            short res = MacBethG630Dll.MacbethWorklistDownloadNext(iPortNR, sPanelName, sOwnerName);
            return res;
        }

        /// <summary>
        /// This function stops the current upload operation collection mode. It uses the upload flag and uninstall flag to exist from worklist upload mode properly. It is mandatory to follow this function call.
        /// </summary>
        /// <param name="iPortNR">Comport number index</param>
        /// <returns>Error code 0 No error,-1 Comport not open</returns>
        public static short WrapMacbethWorklistUploadEnd(short iPortNR)
        {
            // Ends upload mode. The callers send this after UploadFirst whether it succeeded or
            // not, so the device is not left in upload mode.
            short res = MacBethG630Dll.MacbethWorklistUploadEnd(iPortNR);
            return res;
        }

        /// <summary>
        ///  This function uploads a worklist from the G630(G631). Clients must use this function and not MacbethUpload (uses MacBethMeasure internally and cannot be used in conjunction with this command)
        /// </summary>
        /// <param name="iPortNR">Comport number index</param>
        /// <param name="sWorklist">Worklist name 😯 = no work list, 😯Can be user defined up to 250 chars long</param>
        /// <param name="sPanelName">Panelname returned by Instrument</param>
        /// <param name="sMeasDate">Measurement date returned by Instrument</param>
        /// <param name="sMeasTime">Measurement time returned by Instrument</param>
        /// <param name="reflections">Reflections returned array must be 48 floats long</param>
        /// <param name="sOwnerName">Worklist tolerance - if  used dated in which the worklist is transferred (YMD) as all number string</param>
        /// <param name="sCoarseness">-1 = Error, 💯0 = Fine, 💯1 = Medium, 💯2 = Coarse, 💯3 = Very Coarse 4 = Fine + gloss, 💯5 = Medium + gloss, 💯6 = Coarse + gloss, 💯7 = Very  Coarse+gloss</param>
        /// <param name="sInstrument">Name of the instrument as contained in the worklist</param>
        /// <param name="FreeSlots">number of available worklist entries must be 0 to 20</param>
        /// <returns>Error code 0 No error</returns>
        public static short WrapMacbethWorklistUploadFirst(short iPortNR, out string sWorklist, out string sPanelName, out string sMeasDate, out string sMeasTime, ref double[] reflections, out string sOwnerName, out string sCoarseness, out string sInstrument, ref short FreeSlots)
        {

            // Every text field gets a 200-character buffer. A longer value written by the native
            // side would not fit.
            StringBuilder sWorklist1 = new StringBuilder(200);
            StringBuilder sPanelName1 = new StringBuilder(200);
            StringBuilder sMeasDate1 = new StringBuilder(200);
            StringBuilder sMeasTime1 = new StringBuilder(200);
            StringBuilder sOwnerName1 = new StringBuilder(200);
            StringBuilder sCoarseness1 = new StringBuilder(200);
            StringBuilder sInstrument1 = new StringBuilder(200);
            // The array must be at least as long as the data the instrument returns. The callers
            // in this driver pass 48 elements.
            double[] reflections1 = new double[reflections.Length];


            short res = MacBethG630Dll.MacbethWorklistUploadFirst(iPortNR, sWorklist1, sPanelName1, sMeasDate1, sMeasTime1, reflections1, sOwnerName1, sCoarseness1, sInstrument1, ref FreeSlots);
            sWorklist = sWorklist1.ToString();
            sPanelName = sPanelName1.ToString();
            sMeasDate = sMeasDate1.ToString();
            sMeasTime = sMeasTime1.ToString();
            sOwnerName = sOwnerName1.ToString();
            sCoarseness = sCoarseness1.ToString();
            sInstrument = sInstrument1.ToString();

            // Raw values arrive as percentages and are scaled to fractions, for example 45.0
            // becomes 0.45. Measure does not scale its values like this.
            for (int i = 0; i < reflections1.Length; i++)
            {
                reflections1[i] = reflections1[i] / 100.0;
            }

            reflections = reflections1;
            return res;
        }

        /// <summary>
        /// This command is called repeatedly until all panels have been uploaded. In the event that there are no more panels the return value will be 0 indicating that the upload has been completed.Once the MacbethWorklistUploadNext function call returns 0, the upload operation is complete and the upload mode is exited by the instrument. If it is desired to abort the upload process before a normal 0 return from MacbethWorkListUploadNext the WorcklistUplyaodEnd call should be called.
        /// </summary>
        /// <param name="iPortNR">Comport number index</param>
        /// <param name="sPanelName">Panelname returned by Instrument</param>
        /// <param name="sMeasDate">Measurement date returned by Instrument</param>
        /// <param name="sMeasTime">Measurement time returned by Instrument</param>
        /// <param name="reflections">Reflections if more worklist entries available</param>
        /// <param name="sOwnerName">Worklist tolerance</param>
        /// <param name="sCoarseness">-1 = Error, 💯0 = Fine, 💯1 = Medium, 💯2 = Coarse, 💯3 = Very Coarse 4 = Fine + gloss, 💯5 = Medium + gloss, 💯6 = Coarse + gloss, 💯7 = Very  Coarse+gloss</param>
        /// <param name="sInstrument">Name of the instrument as contained in the worklist that was downloaded to the instrument. Unused memory is filled with zero's false If the Comport is not open</param>
        /// <returns>Error code 0 No error -1 Comport not open</returns>
        public static short WrapMacbethWorklistUploadNext(short iPortNR, out string sPanelName, out string sMeasDate, out string sMeasTime, ref double[] reflections, out string sOwnerName, out string sCoarseness, out string sInstrument)
        {

            // Same 200-character buffers as UploadFirst, minus the worklist name, which is only
            // reported on the first call.
            StringBuilder sPanelName1 = new StringBuilder(200);
            StringBuilder sMeasDate1 = new StringBuilder(200);
            StringBuilder sMeasTime1 = new StringBuilder(200);
            StringBuilder sOwnerName1 = new StringBuilder(200);
            StringBuilder sCoarseness1 = new StringBuilder(200);
            StringBuilder sInstrument1 = new StringBuilder(200);
            double[] reflections1 = new double[reflections.Length];


            short res = MacBethG630Dll.MacbethWorklistUploadNext(iPortNR, sPanelName1, sMeasDate1, sMeasTime1, reflections1, sOwnerName1, sCoarseness1, sInstrument1);
            sPanelName = sPanelName1.ToString();
            sMeasDate = sMeasDate1.ToString();
            sMeasTime = sMeasTime1.ToString();
            sOwnerName = sOwnerName1.ToString();
            sCoarseness = sCoarseness1.ToString();
            sInstrument = sInstrument1.ToString();

            // Same percentage-to-fraction scaling as UploadFirst, so both upload paths return
            // values on the same scale.
            for (int i = 0; i < reflections1.Length; i++)
            {
                reflections1[i] = reflections1[i] / 100.0;
            }

            reflections = reflections1;


            return res;
        }

        #endregion

        #endregion



        
    }
}
