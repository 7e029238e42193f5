using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Instrument.Domain;
using System;
using System.Collections;
using System.Globalization;

namespace SELROTEC.Instruments.Drivers.Byk
{
    /// <summary>
    /// Driver for the AM3 unit; every device call goes through ExecuteCommand, which turns a
    /// nonzero wrapper result into a BykInstrumentException.
    /// </summary>
    public class BykInstrumentAM3 : BaseInstrument, IPreferences, IDisposable
    {

        #region enum DLLErrorCode
        /// <summary>
        /// Values are offset by cErrorCodeOffset so that they match the keys in m_dllErrorText;
        /// GetException(int) adds the same offset to the raw low word, so a raw code of 257
        /// surfaces as FailedOpeningUSB (3257).
        /// </summary>
        public enum DllErrorCode
        {
            NoError = cErrorCodeOffset,
            NotEnoughMemoryForRequest = cErrorCodeOffset + 1,
            IllegalArgument = cErrorCodeOffset + 2,
            MoreSpaceNeededForOutput = cErrorCodeOffset + 3,
            FailedOpeningUSB = cErrorCodeOffset + 257,
            NoUnit = cErrorCodeOffset + 258,
            CannotWriteToUnit = cErrorCodeOffset + 513,
            InvalidResponse = cErrorCodeOffset + 516,
            InvalidCalibrationType = cErrorCodeOffset + 900,
            EmptyResult = cErrorCodeOffset + 901,
            InvalidFormatWorkListItem = cErrorCodeOffset + 902,
            EmptyWorkList = cErrorCodeOffset + 903,
            EmptyCarList = cErrorCodeOffset + 904,
            FailedToDetectDevices = cErrorCodeOffset + 905,
            NotEnoughFreeCarmakeSlotsAvailable = cErrorCodeOffset + 906,
            NotEnoughFreeWorklistSlotsAvailable = cErrorCodeOffset + 907,
            FailedClosingUSB = cErrorCodeOffset + 908,
            IncorrectDateTimeFormat = cErrorCodeOffset + 909,
            CyanCheckIntervalOutOfBoundary = cErrorCodeOffset + 910,
            CalibrationIntervalOutOfBoundary = cErrorCodeOffset + 911,
            SwitchOffTimeoutOutOfBoundary = cErrorCodeOffset + 912,
            NotSupported = cErrorCodeOffset + 913,
            FileNotFound = cErrorCodeOffset + 914,
            EmptyWorklistNameOrItem = cErrorCodeOffset + 915,
            EmptyCarlistItem = cErrorCodeOffset + 916

        }
        #endregion enum

        #region enum UnitAndMeasurementErrorCode
        /// <summary>
        /// Raw values as returned by the unit, without the offset; these are compared against
        /// GetUnitAndMeasurementErrorCode.
        /// </summary>
        public enum UnitAndMeasurementErrorCode
        {
            NoError = 0,
            PinsNotPressed = 1,
            LEDdefect = 10,
            ErrorBlackCalibration = 11,
            BatteryEmpty = 16,
            SampleTempOutOfRange = 19
        }
        #endregion enum

        #region enum UnitErrorCode
        /// <summary>
        /// Offset in the same way as DllErrorCode, matching the keys in m_unitErrorText and the
        /// high word decoded in GetException(int).
        /// </summary>
        public enum UnitErrorCode
        {
            NoError = cErrorCodeOffset,
            InvalidCommand = cErrorCodeOffset + 1,
            CommandNotImplemented = cErrorCodeOffset + 2,
            InvalidCommandParameter = cErrorCodeOffset + 3,
            ChecksumError = cErrorCodeOffset + 4,
        }
        #endregion enum

        #region Constants 
        /// <summary>
        /// Shared base for the DLL and unit error codes; an offset code of exactly 3000 means no
        /// error.
        /// </summary>
        private const int cErrorCodeOffset = 3000;


        /// <summary>
        /// The start of the spectrum number of values
        /// </summary>
        private const int START = 400;

        /// <summary>
        /// Step of the spectra wavelength values
        /// </summary>
        private const int STEP = 10;

        /// <summary>
        /// Nur of values per spectra
        /// </summary>
        private const int COUNT = 31;

        /// <summary>
        /// The geometries array built in this class holds three entries, which matches this count.
        /// </summary>
        private const int GEOMETRY_COUNT = 3;

        private const string cAM3TypeID = "AM3";

        #endregion


        /**********************MEMBER VARIABLES*********************/
        #region Member Variables
        /// <summary>
        /// referenct to te byk mac wrapper
        /// </summary>
        private readonly BykAM3Wrap m_bykMacWrapper;

        /// <summary>
        /// error text for error codes returned from the DLL driver
        /// </summary>
        private static readonly Hashtable m_dllErrorText;

        /// <summary>
        /// error text for error codes returned from the unit itself
        /// </summary>
        private static readonly Hashtable m_unitErrorText;

        #endregion

        /// <summary>
        /// This static Function will return a list of connected instrument on the PC.
        /// </summary>
        /// <returns> List of connected Instrument objects</returns>
        public static ConnectionSettingsCollection ScanForInstruments()
        {
            // An empty collection is returned when the device string is null or empty; a nonzero
            // result from GetDevices throws instead.
            ConnectionSettingsCollection connectionSettingsCollection = new ConnectionSettingsCollection();

            string instruments;
            int error = BykAM3Wrap.GetDevices(out instruments);

            if (error == 0)
            {
                // Devices are separated by CRLF and fields by tabs; empty lines are skipped, and
                // each other line needs at least five fields, otherwise indexing currentInstr[4]
                // throws IndexOutOfRangeException.
                string[] instrumentsArr = new string[] { "\r\n" };
                string[] instrArr = new string[] { "\t" };
                //instruments: IDD_COUNT\t IDD_TYPE\t IDD_DESC\t IDD_SER_NO\t IDD_MAC_NO\t 
                if (string.IsNullOrEmpty(instruments)==false)
                {
                foreach (string instr in instruments.Split(instrumentsArr,
                    StringSplitOptions.RemoveEmptyEntries))
                {
                    BykAM3ConnectionSettings settings = new BykAM3ConnectionSettings();
                    
                    //gets device info's
                    string[] currentInstr = instr.Split(instrArr,
                        StringSplitOptions.None);
                    // The fifth field becomes the InstrumentId, which the constructor later parses
                    // as an Int32 and IsConnected compares with the product id.
                    settings.InstrumentId = currentInstr[4].Trim();

                    //only adds the spectrophotometer type instruments to the collection
                    if (currentInstr[1].Replace(" ", string.Empty)
                        .Equals(cAM3TypeID))
                    {
                        connectionSettingsCollection.Add(settings);
                    }
                }
                }
            }
            else
            {
                throw GetException(DllErrorCode.FailedToDetectDevices); 
            }
         return connectionSettingsCollection;
        }

        #region constructor
     /// <summary>
     /// constructor for class BykInstrumentAM3.
     /// </summary>
     /// <param name="setting">setting which is need to create a byk instrument am3 instance</param>
        public BykInstrumentAM3(BykAM3ConnectionSettings setting)
        {
            m_connectionSettings = setting;
            // InstrumentId must be numeric, because Convert.ToInt32 throws FormatException on any
            // other value.
            m_bykMacWrapper = new BykAM3Wrap(Convert.ToInt32(setting.InstrumentId));
        }

        #endregion


        #region properties

        /// <summary>
        /// interface property for the instruments connection setting
        /// </summary>
        public BykAM3ConnectionSettings ConnectionSettings
        {
            get
            {
                return(BykAM3ConnectionSettings) m_connectionSettings;            
           }
        }

        #endregion


        /// <summary>
        /// Static constructor for BykInstrumentAM3 class
        /// </summary>
        static BykInstrumentAM3()
        {
            // Only codes present in these tables get text; any other code produces an "Unknown ...
            // Errornumber" message. The code 3908 (FailedClosingUSB) has no entry.
            m_dllErrorText = new Hashtable();
            m_unitErrorText = new Hashtable();

            //possible dll errorcodes
            m_dllErrorText.Add(cErrorCodeOffset, "No error");
            m_dllErrorText.Add(cErrorCodeOffset + 1, "Not enough memory for request");
            m_dllErrorText.Add(cErrorCodeOffset + 2, "Illegal argument in function call");
            m_dllErrorText.Add(cErrorCodeOffset + 3, "More space is needed for the output");
            m_dllErrorText.Add(cErrorCodeOffset + 257, "Cannot open USB port");
            m_dllErrorText.Add(cErrorCodeOffset + 258, "Probably no unit");
            m_dllErrorText.Add(cErrorCodeOffset + 513, "Cannot write to unit");
            m_dllErrorText.Add(cErrorCodeOffset + 516, "Not a valid response");
            m_dllErrorText.Add(cErrorCodeOffset + 900, "Invalid calibration type");
            m_dllErrorText.Add(cErrorCodeOffset + 901, "Empty result string received from the AM3 device");
            m_dllErrorText.Add(cErrorCodeOffset + 902, "The worklist item has an invalid format");
            m_dllErrorText.Add(cErrorCodeOffset + 903, "The worklist is empty");
            m_dllErrorText.Add(cErrorCodeOffset + 904, "The carlist is empty");
            m_dllErrorText.Add(cErrorCodeOffset + 905, "Failed to detect devices");
            m_dllErrorText.Add(cErrorCodeOffset + 906, "Failed while trying to upload carmake entries. There are not enough free slots avaliable.");
            m_dllErrorText.Add(cErrorCodeOffset + 907, "Failed while trying to upload worklist entries. There are not enough free slots avaliable.");
            m_dllErrorText.Add(cErrorCodeOffset + 909, "The given datetime does not have the correct format");
            m_dllErrorText.Add(cErrorCodeOffset + 910, "The Cyan check interval can only have a value between 1 and 65535 days");
            m_dllErrorText.Add(cErrorCodeOffset + 911, "The Calibration interval can only have a value between 1 and 65535 days");
            m_dllErrorText.Add(cErrorCodeOffset + 912, "The switch off time can only have a value of zero(no time out) or between 10 and 255 seconds");
            m_dllErrorText.Add(cErrorCodeOffset + 913, "This functionality is not supported by the instrument driver.");
            m_dllErrorText.Add(cErrorCodeOffset + 914, "The language file is not found!");
            m_dllErrorText.Add(cErrorCodeOffset + 915, "Invalid worklist format! Worklistname or worklistitemname is empty...");
            m_dllErrorText.Add(cErrorCodeOffset + 916, "Invalid carlistitem format! Carlistitem cannot be empty ...");
            //possible unit errorcodes
            m_unitErrorText.Add(cErrorCodeOffset, "No error");
            m_unitErrorText.Add(cErrorCodeOffset + 1, "Command invalid or not allowed");
            m_unitErrorText.Add(cErrorCodeOffset + 2, "Command not implemented");
            m_unitErrorText.Add(cErrorCodeOffset + 3, "Command parameter invalid");
            m_unitErrorText.Add(cErrorCodeOffset + 4, "Checksum error");
        }

        #region IDisposable Overrides
        /// <summary>
        /// IDisposable Implementation
        /// </summary>
        public void Dispose()
        {   //close the connection
            // Closes the device connection held by the wrapper; any later command fails once this
            // has run.
            m_bykMacWrapper.Dispose();

            GC.SuppressFinalize(this);
        }
        #endregion

        #region IInstrument

        public override int GetWorkListItemsCount()
        {
            // Throws FormatException when the device answer is not an integer.
            return Convert.ToInt32(ExecuteCommand(BykAM3Wrap.Command.CMDUPLOADWORKLISTCOUNT));
        }

        /// <summary>
        /// Removes the worklist from the device
        /// </summary>
        public override void ClearWorkListOnDevice()
        {
            //delete all measurements and the worklist
            ExecuteCommand(BykAM3Wrap.Command.CMDDELETEWORKLISTALL);
            // Both commands are sent, deleting the worklist entries first and then the name.
            ExecuteCommand(BykAM3Wrap.Command.CMDDELETENAME);
        }

        /// <summary>
        /// Removes the carlist from the device
        /// </summary>
        public override void ClearCarListOnDevice()
        {
            ExecuteCommand(BykAM3Wrap.Command.CMDDELETECARLIST);
        }

        /// <summary>
        /// Uploads the given carlist to the current device
        /// </summary>
        /// <param name="carList">The carlist defintion</param>
        public override void TransferCarlistToDevice(CarList carList)
        {
            try
            {
                // The base check throws InstrumentException for an invalid item, and it is
                // rethrown here as the AM3-specific EmptyCarlistItem.
                base.TransferCarlistToDevice(carList);
            }
            catch (InstrumentException)
            {
                throw GetException(DllErrorCode.EmptyCarlistItem);
            }
            if (carList.CarListRecords.Count > 0)
            {
                // The first record is sent with the FIRST command, and its reply gives the number
                // of free slots. Names are padded to 20 characters, so the device expects
                // fixed-width fields.
                string buffer = InstrumentsHelper.FillSpaces(
                    carList.CarListRecords[0].RecordName, 20);
                int nrFree = Convert.ToInt32(ExecuteCommand(
                    BykAM3Wrap.Command.CMDUPLOADCARTFIRST, buffer));

               
                // The first record has already been sent when this check runs, so it remains on
                // the device even if the check fails and the call throws.
                if (nrFree >= carList.CarListRecords.Count)
                {
                    //free slots should not be less than the entries we want to upload...

                    for (int i = 1; i < carList.CarListRecords.Count; i++)
                    {
                        buffer = InstrumentsHelper.FillSpaces(
                    carList.CarListRecords[i].RecordName, 20);

                        // Remaining records are sent in list order with the NEXT command, starting
                        // from index 1.
                        ExecuteCommand(BykAM3Wrap.Command.CMDUPLOADCARTNEXT, buffer);
                    }

                    return;

                }
                else
                {
                    throw GetException(DllErrorCode.NotEnoughFreeCarmakeSlotsAvailable);
                }

            }
            else
            {
                throw GetException(DllErrorCode.EmptyCarList);
            }
        }

        /// <summary>
        /// Upload the worklist from worklist measurement(s)
        /// </summary>
        /// <returns></returns>
        public override WorkList TransferWorklistFromDevice()
        {
            string WorkListName =string.Empty ;
            string PanelName = string.Empty;
            string Date = string.Empty;
            string Time = string.Empty;
            string Name = string.Empty;
            string Coarseness = string.Empty;
            string Instrument = string.Empty;
            short FreeSlots = 0;
            WorkList workList =null ;

            // FreeSlots is set only by the FIRST reply and reused as the record count; a reply of
            // "0" leaves it at 0, and the method then returns null.
            Measurement measurement = UploadMeasureColorFirst(out WorkListName, out PanelName, out Date,
                out Time, out Name, out Coarseness, out Instrument, ref FreeSlots);

            if (FreeSlots > 0) //atleast first record returned. 
            {
                workList = new WorkList(WorkListName, Instrument);

                // Every record read back is corrected to the same level as MeasureColor output
                // (D65, 10 degrees).
                measurement = Conversion.CorrectAM3ToBykMacLevel(measurement, IlluminantType.D65,
                        ObserverType.Degrees_10);

                WorkListRecord workListRecord = new WorkListRecord(PanelName, measurement,
                    Name, Coarseness, null);
                workListRecord.Measurement.MeasureDate =
                    InstrumentsHelper.StringToDate(Date + " " + Time);

                workList.WorkListRecords.Add(workListRecord);

                // Starting at 1 because the first record was already read with the FIRST command.
                for (int tel = (short)1; tel < FreeSlots; tel++)
                {
                    //get next record
                    measurement = UploadMeasureColorNext(out PanelName, out Date, out Time,
                        out Name, out Coarseness, out Instrument);
                    measurement = Conversion.CorrectAM3ToBykMacLevel(measurement, IlluminantType.D65,
                        ObserverType.Degrees_10);
                        workListRecord = new WorkListRecord(PanelName,
                        measurement, Name, Coarseness, null); workListRecord.Measurement.MeasureDate =
                            InstrumentsHelper.StringToDate(Date + " " + Time);

                        workList.WorkListRecords.Add(workListRecord);

                }
            }
            return workList;
        }
       /// <summary>
       /// Transfer Worklist to the device. In this version of the device initially the existing 
       /// Worklist from the AM3 device needs to be deleted and then the new worklist can be 
       /// uploaded
       /// </summary>
        /// <param name="workList"></param>
        public override void TransferWorklistToDevice(WorkList workList)
        {
            try
            {
                base.TransferWorklistToDevice(workList);
            }
            catch (InstrumentException)
            {
                throw GetException(DllErrorCode.EmptyWorklistNameOrItem);
            }
            if (workList.WorkListRecords.Count > 0)
            {
                // Each record is sent as three fixed-width fields concatenated together: the
                // worklist name (8), the record name (20) and the owner name (20).
                string buffer =
                    InstrumentsHelper.FillSpaces(workList.WorkListName, 8) +
                    InstrumentsHelper.FillSpaces(workList.WorkListRecords[0].RecordName, 20) +
                    InstrumentsHelper.FillSpaces(workList.WorkListRecords[0].OwnerName, 20);

                int nrFree = Convert.ToInt32(ExecuteCommand(
                    BykAM3Wrap.Command.CMDUPLOADWORKLISTFIRST, buffer));


                // The first record has already been uploaded when this check runs, so it is left
                // on the device if the check throws.
                if (nrFree >= workList.WorkListRecords.Count)
                {
                    //free slots should not be less than the entries we want to upload...

                    for (int i = 1; i < workList.WorkListRecords.Count; i++)
                    {
                        buffer = InstrumentsHelper.FillSpaces(workList.WorkListName, 8)
                            + InstrumentsHelper.FillSpaces(
                            workList.WorkListRecords[i].RecordName, 20) +
                            InstrumentsHelper.FillSpaces(
                                workList.WorkListRecords[i].OwnerName, 20);
                       
                        ExecuteCommand(BykAM3Wrap.Command.CMDUPLOADWORKLISTNEXT, buffer);
                    }
                }
                else
                {
                    throw GetException(DllErrorCode.NotEnoughFreeWorklistSlotsAvailable);
                }

            }
            else
            {
                throw GetException(DllErrorCode.EmptyWorkList);
            }
        }

        /// <summary>
        /// Load language specific command definitions
        /// </summary>
        /// <param name="fileName">language specific command file path</param>
        public override void LoadLanguageFile(string fileName)
        {
            throw GetException(DllErrorCode.NotSupported);
        }
        #endregion //IInstrumentAccess

        #region IStatus

        /// <summary>
        /// Check if the instrument connection is established sucessfully.
        /// After installing the USB driver, the GetVersion command must 
        /// return Product ID, for instance “AM3”.
        /// </summary>
        /// <returns>
        /// True if the instrument is connected else returns false.
        /// </returns>
        public override bool IsConnected()
        {
            string buffer = string.Empty;

            //test findings: GetAM3Version errors with code 3257 when 
            //there is no instrument connected to the system
            //we can use this information to implement the method
            try
            {
                buffer = ExecuteCommand(BykAM3Wrap.Command.CMDGETPRODUCTID);

            }
            catch (BykInstrumentException ex)
            {
                // Only a failure to open USB is read as "not connected"; every other device error
                // is passed on to the caller.
                if (ex.DllErrorCode == (int)DllErrorCode.FailedOpeningUSB)
                {
                    return false;
                }
                else
                {
                    // Rethrowing with "throw ex" resets the exception's stack trace.
                    throw ex;
                }
            }

            //the AM3 is connected so compare his instrumentid from the actual connection setting
            //with the connection setting of this instance. Making sure it is really our device 
            //who is conected. If a device of the wrong type is connected, the buffer
            //will contain AM3 while our connectionsettings instrument id is for example 11111253
            return (buffer == this.ConnectionSettings.InstrumentId);
        }


        /// <summary>
        /// General information about instrument communication
        /// </summary>
        /// <returns>
        /// A dedicated status information instance StatusInfo
        /// </returns>
        public override StatusInfo GetInstrumentStatus()
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.DllVersion = BykAM3Wrap.GetDllVersion();
            statusInfo.InstrumentID = ExecuteCommand(BykAM3Wrap.Command.CMDGETPRODUCTID);
            statusInfo.CatalogNR = ExecuteCommand((BykAM3Wrap.Command.CMDGETCATALOGNUMBER));
            statusInfo.DeviceType = DeviceType.Spectrometer;
            //The firmware version is returned tab separated. Replace the tabs with dots.
            statusInfo.FirmwareVersion = ExecuteCommand((BykAM3Wrap.Command.CMDGETFIRMWAREVERSION))
                .Replace("\t", ".");

            string calStatus = ExecuteCommand(
                BykAM3Wrap.Command.CMDGETDATETIMEOFCALIBRATION);
            statusInfo.DateTimeLastCalibrated =
                InstrumentsHelper.ParseBCDDate(calStatus);

            calStatus = ExecuteCommand(BykAM3Wrap.Command.CMDGETDATETIMEOFLASTCYANCHECK);
            statusInfo.DateTimeLastCyanCheck =
                InstrumentsHelper.ParseBCDDate(calStatus);

            //the AM3 hardware will not return a value for the next required calibration or cyan

            //test. We have to calculate them based on the last calibration or Cyancheck and the

            //intervals which are returned by the AM3
            string calIntervalText =
                ExecuteCommand(BykAM3Wrap.Command.CMDGETCALINTERVAL);
            string cyanIntervalText =
                ExecuteCommand(BykAM3Wrap.Command.CMDGETCYANINTERVAL);
            // The next due dates are the last date plus the interval in days. For example, a
            // calibration on 1 March with an interval of 30 gives 31 March.
            statusInfo.DateTimeNextCalibration = statusInfo.DateTimeLastCalibrated
                .AddDays(Convert.ToInt32(calIntervalText));
            statusInfo.DateTimeNextCyanCheck = statusInfo.DateTimeLastCyanCheck
                .AddDays(Convert.ToInt32(cyanIntervalText));
            int nrOfCalsLeft = 0;
            int.TryParse(ExecuteCommand(
                BykAM3Wrap.Command.CMDGETNEWCALREQUIREDBHRS), out nrOfCalsLeft);
            statusInfo.NrOfCorrectCalibrations = nrOfCalsLeft;

            int nrReadings = 0;
            int.TryParse(ExecuteCommand(BykAM3Wrap.Command.CMDGETAMOUNT), out nrReadings);
            statusInfo.NumberOfTotalReading = nrReadings;
            statusInfo.SerialOfWhiteTile = ExecuteCommand(BykAM3Wrap.Command.CMDGETWHITETILESERIALNUMBER);
            // The result of this call is discarded.
            ExecuteCommand(BykAM3Wrap.Command.CMDGETSELLABLEID);
            statusInfo.UnitTemprature = Convert.ToDouble(ExecuteCommand(BykAM3Wrap.Command.CMDGETTEMP),
                CultureInfo.InvariantCulture);
            statusInfo.TempratureOfLastCyanCheck =
                Convert.ToDouble(ExecuteCommand(BykAM3Wrap.Command.CMDGETLASTCYANCHECKTEMPERATURE),
                CultureInfo.InvariantCulture);
            //the spectrum of the last cyan check
            double[] spec = FilterReflectances(ExecuteCommand(BykAM3Wrap.Command.CMDGETLASTCYANCHECKSPECTRUM).Split('\t'), 0);
            int[] geometries = new int[] { 11, 6, STEP };
            Measurement spectrumOfLastCyanCheck = InstrumentsHelper
                .CreateMeasurementInstance(spec, geometries, COUNT, START, STEP, true);
            statusInfo.SpectrumOfLastCyanCheck = spectrumOfLastCyanCheck;
            return statusInfo;
        }

        /// <summary>
        /// Get the unit and measurement error status code. 
        /// </summary>
        /// <returns>
        /// An integer value (see UnitAndMeasurementErrorCode for possible values)
        /// </returns>
        public override int GetUnitAndMeasurementErrorCode()
        {
            return Convert.ToInt32(ExecuteCommand(BykAM3Wrap.Command.CMDCHECKERROR16));
        }
        #endregion //IStatus

        #region IPreferences
        public void SetPreferences(InstrumentPreferences instrumentPreferences)
        {
            // The accepted range is 1 to 65534, because the upper bound is exclusive. The value is
            // sent as two characters, low byte first; for example, 300 is sent as 44 then 1.
            if (instrumentPreferences.IntervalDaysBetweenCyanCheck > 0 &&
                instrumentPreferences.IntervalDaysBetweenCyanCheck<65535)
            {
                 ExecuteCommand(BykAM3Wrap.Command.CMDSETCYANINTERVAL, 
                     ((char)(instrumentPreferences.IntervalDaysBetweenCyanCheck % 256)).ToString() +
                    ((char)(instrumentPreferences.IntervalDaysBetweenCyanCheck / 256)).ToString());
            }
            else
            {
                throw GetException(DllErrorCode.CyanCheckIntervalOutOfBoundary);
            }
            if (instrumentPreferences.IntervalDaysBetweenBWcalibration > 0 && 
                instrumentPreferences.IntervalDaysBetweenBWcalibration<65535)
            {
                ExecuteCommand(BykAM3Wrap.Command.CMDSETCALINTERVAL,
                    ((char)(instrumentPreferences.IntervalDaysBetweenBWcalibration % 256)).ToString() + 
                    ((char)(instrumentPreferences.IntervalDaysBetweenBWcalibration /256)).ToString());
            }
            else
            {
                throw GetException(DllErrorCode.CalibrationIntervalOutOfBoundary);
            }
            // Boolean settings are sent as a single character with code 0 or 1, not as the digit
            // text "0" or "1".
            int serverOnOffBeeper = instrumentPreferences.BeeperIsOn ? 1 : 0;
            ExecuteCommand(BykAM3Wrap.Command.CMDSETBEEPERONOFF, 
                ((char)serverOnOffBeeper).ToString());
             
            int pinCheckEnabled = instrumentPreferences.PinCheckEnabled ? 1 : 0;
            ExecuteCommand(BykAM3Wrap.Command.CMDSETPINCHECKONOFF,
                ((char)pinCheckEnabled).ToString());

            int autoMeasureControl = instrumentPreferences.AutoMeasureControlIsOn ? 1 : 0;
            ExecuteCommand(BykAM3Wrap.Command.CMDSETMCONONOFF, ((char)autoMeasureControl).ToString());
            // The value must be 0 or between 10 and 255, because it is sent as a single character
            // code.
            if (instrumentPreferences.AutoSwitchOffTimeInSeconds == 0 ||
                (instrumentPreferences.AutoSwitchOffTimeInSeconds > 9 &&
                instrumentPreferences.AutoSwitchOffTimeInSeconds < 256))
            {
                ExecuteCommand(BykAM3Wrap.Command.CMDSETSWITCHOFF, 
                    ((char)instrumentPreferences.AutoSwitchOffTimeInSeconds).ToString());
            }
            else
            {
                throw GetException(DllErrorCode.SwitchOffTimeoutOutOfBoundary);
            }

            // The preferences are applied in sequence, so an invalid date throws only after all
            // the earlier settings have already been written to the device.
            string bcdDate = InstrumentsHelper.ConvertDateTimeToBCD(instrumentPreferences.InstrumentDateTime);
            if (string.IsNullOrEmpty(bcdDate) == false)
            {
                ExecuteCommand(BykAM3Wrap.Command.CMDSETDATETIME, bcdDate);
            }
            else
            {
                throw GetException(DllErrorCode.IncorrectDateTimeFormat);
            }
        }
        #endregion

        #region IMeasure

        /// <summary>
        /// Invoke the immediate measurment
        /// </summary>
        /// <returns>
        /// A measurement instance with spectral values D65/10 degrees
        /// </returns>
        public override Measurement MeasureColor()
        {
       
            // The measurement must be triggered first; the last-measurement command only reads
            // back the stored result.
            ExecuteCommand(BykAM3Wrap.Command.CMDMEASURE);
            double[] spectrumValues = FilterReflectances(
                ExecuteCommand(BykAM3Wrap.Command.CMDGETLASTMEASUREMENT).Split('\t'), 
                0);
            //the resulting spectrumvalue from the byk are sceled from 0-100% - scale from 0 - 1;
            int[] geometries = new int[] { 11, 6, STEP };

            //create an instance of type measurment
           return   Conversion
                    .CorrectAM3ToBykMacLevel
                    (
                        InstrumentsHelper.CreateMeasurementInstance(spectrumValues, geometries, COUNT, START, STEP, true),
                       IlluminantType.D65, 
                       ObserverType.Degrees_10
                    );
        }
        #endregion //IMeasure        

        #region ICalibrate


        /// <summary>
        /// Calibrate the instrument
        /// </summary>
        /// <param name="CalibrationType">
        ///     BlackTrapOrWhiteTile
        ///     WhiteTile
        ///     CyanCheck
        ///     BlackTrap
        /// </param>
        /// <returns>
        /// True if calibration succeeded for the given type else false.
        /// </returns>
        public override bool Calibrate(CalibrateOptions options)
        {
            // Each single calibration runs OnPrepareCalibration before its command, which gives
            // listeners a chance to prompt for the tile or trap.
            bool blackCalibRequired;
            bool whiteCalibRequired;

            switch (options.CalibrationType)
            {
                case CalibrationType.BlackTrap:
                    OnPrepareCalibration(CalibrationType.BlackTrap);
                     ExecuteCommand(BykAM3Wrap.Command.CMDCALBLACKTRAP);

                    CheckWhiteTileBlackTrapCalibrationState(out blackCalibRequired,
                        out whiteCalibRequired);

                    // After a black trap calibration, success is judged by the white state only,
                    // and after a white tile calibration by the black state only.
                    return (!whiteCalibRequired);
                
                case CalibrationType.WhiteTile:
                    OnPrepareCalibration(CalibrationType.WhiteTile);
                    ExecuteCommand(BykAM3Wrap.Command.CMDCALWHITETILE);

                    CheckWhiteTileBlackTrapCalibrationState(out blackCalibRequired,
                        out whiteCalibRequired);

                    return (!blackCalibRequired);
                
                case CalibrationType.CyanCheck:
                    OnPrepareCalibration(CalibrationType.CyanCheck);
                    //issue the command to the byk device and check the result
                    ExecuteCommand(BykAM3Wrap.Command.CMDCALCYAN);
                    return (IsCyanCheckOk());
                
                case CalibrationType.BlackTrapAndWhiteTile:
                    // White runs before black. The non-short-circuit & means both calibrations
                    // always run, even when the first one fails.
                    bool wTile = Calibrate(new CalibrateOptions(CalibrationType.WhiteTile));
                    bool bTrap = Calibrate(new CalibrateOptions(CalibrationType.BlackTrap));
                    //return the result of all two calibrations
                  return ( wTile &  bTrap );
                     
                default:
                    // BlackTrapOrWhiteTile, which is listed in the doc comment, ends up in this
                    // default branch.
                    throw GetException(DllErrorCode.InvalidCalibrationType);
            }
        }

        /// <summary>
        /// Checks if calibration is required. 
        /// The following criterias should be checked before checking if white tile calibration id required.
        ///Preconditions
        /// 1)this.IsConnected == false --> throw exception because we are not connected to instrument. 
        ///2)this.GetUnitAndMeasurementErrorCode() == "16"-->Raise event  because battery level is low. 
        /// </summary>
        /// <returns>
        /// True if calibration is required else returns false.
        /// </returns>
        public override bool RequiresCalibration()
        {
            bool blackCalibRequired;
            bool whiteCalibRequired;
           
            //check if black or whitetile calibrations are required 
            CheckWhiteTileBlackTrapCalibrationState(out blackCalibRequired,
                out whiteCalibRequired);

            //check if the date of the new required calibration lies beyond the next calibration date
            DateTime dtNewCalRequired = InstrumentsHelper.ParseBCDDate(
                ExecuteCommand(BykAM3Wrap.Command.CMDGETDATETIMEOFNEWCALREQUIRED));
            // GetInstrumentStatus issues many device commands, so this check is comparatively
            // slow.
            StatusInfo statuusInfo = this.GetInstrumentStatus();

            bool dateTimeStatus = dtNewCalRequired > statuusInfo.DateTimeNextCalibration;

            return (blackCalibRequired || whiteCalibRequired || dateTimeStatus);
        }

        /// <summary>
        /// Cyan-test is required, if:
        /// a) there is a defined blackTrap datetime in the past, 
        ///     visible in AM3 software toolbox/preferences/ device
        ///     for example:
        ///          Next Black and White Calibration required on: 20/05/2007 09:42 (dd/mm/yyyy hh:mm)
        ///          Next Cyan check required on: 10/07/2008 14:02 (dd/mm/yyyy hh:mm)
        /// b) the instrument-shield was detached in the meantime (#13023)
        /// c) Result of AM3.GetLastCyanCheckResult is not equal OK
        /// </summary>
        /// <returns>
        /// True if cyan test is required else returns false.
        /// </returns>
        public override bool RequiresCyanCheck()
        {
            bool cyanCheckRequired = (!IsCyanCheckOk());

            // This uses the same command as the calibration check, but compares the result against
            // the next cyan check date.
            DateTime dtNewCyanCheckRequired = InstrumentsHelper.ParseBCDDate(
                ExecuteCommand(BykAM3Wrap.Command.CMDGETDATETIMEOFNEWCALREQUIRED));
            StatusInfo statuusInfo = this.GetInstrumentStatus();
            bool dateTimeStatus = dtNewCyanCheckRequired > statuusInfo.DateTimeNextCyanCheck;

            // The non-short-circuit | has no effect here, because both operands have already been
            // evaluated.
            return (cyanCheckRequired | dateTimeStatus );
        }

        #endregion //ICalibrate

        #region Private Methods
        /// <summary>
        /// Utility method to get formatted BykMacException 
        /// for unsuccessful operation
        /// </summary>
        /// <param name="errorCode">The error code which was returned</param>
        /// <returns>An InstrumentException</returns>
        private static BykInstrumentException GetException(int errorCode)
        {
            //get the low word servers as the dll error code
            int dllError = errorCode & 0xffff;
            // The high word holds the unit error. A negative code is sign-extended here, which is
            // why Math.Abs is applied below.
            int unitError = errorCode >> 0x10;

            return new BykInstrumentException((cErrorCodeOffset + Math.Abs(dllError)),
                GetDllErrorText((cErrorCodeOffset + Math.Abs(dllError))),
                (cErrorCodeOffset + Math.Abs(unitError)),
                GetUnitErrorText((cErrorCodeOffset + Math.Abs(unitError))));
        }

        /// <summary>
        /// Get an exception for the specified DLL error code
        /// </summary>
        /// <param name="dllErrorCode">The error code returned by the DLL driver</param>
        /// <returns>An initialized BykMacException for the specified error code</returns>
        private static BykInstrumentException GetException(DllErrorCode dllErrorCode)
        {
            // Driver-side errors report the unit part as 3000, meaning no unit error.
            return new BykInstrumentException(
                (int)dllErrorCode,
                GetDllErrorText((int)(dllErrorCode)),
                cErrorCodeOffset,
                GetUnitErrorText(cErrorCodeOffset));
        }
        
        /// <summary>
        /// Return the DLL error text for specified errorcode
        /// </summary>
        /// <param name="errorNumber">The errorcode returned by the DLL driver</param>
        /// <returns>The error text for the specified errorcode</returns>
        private static string GetDllErrorText(int errorNumber)
        {
            if (m_dllErrorText.ContainsKey(errorNumber))
            {
                return m_dllErrorText[errorNumber].ToString();
            }
            else
            {
                return "Unknown DLL Errornumber : " + errorNumber;
            }
        }

        /// <summary>
        /// Return the unit error text for specified errorcode
        /// </summary>
        /// <param name="errorNumber">Errorcode returned by the UnitAndMeasurementErrorCode</param>
        /// <returns>The error text for the specified errorcode</returns>
        private static string GetUnitErrorText(int errorNumber)
        {
            if (m_unitErrorText.ContainsKey(errorNumber))
            {
                return m_unitErrorText[errorNumber].ToString();
            }
            else
            {
                return "Unknown unit Errornumber : " + errorNumber;
            }
        }

        /// <summary>
        /// Check the white and blacktrap calibrationstate
        /// </summary>
        /// <param name="blackCalibrationRequired">If black calibration is required</param>
        /// <param name="whiteCalibrationRequired">If white calibration is required</param>
        private void CheckWhiteTileBlackTrapCalibrationState(
            out bool blackCalibrationRequired, out bool whiteCalibrationRequired)
        {
            blackCalibrationRequired = true;
            whiteCalibrationRequired = true;

            string calstatus = ExecuteCommand(BykAM3Wrap.Command.CMDCHECKERROR03);

            // The expected answer is "black\twhite", where "0" means that calibration is still
            // required; an answer without a tab throws IndexOutOfRangeException.
            if (calstatus.Length > 0)
            {
                string[] states = calstatus.Split('\t');
                blackCalibrationRequired = (states[0] == "0");
                whiteCalibrationRequired = (states[1] == "0");
            }
            else
            {
                throw GetException(DllErrorCode.EmptyResult);
            }
        }

        /// <summary>
        /// Retrieves if cyan check was ok by calling GetAM3LastCyanCheckResult on wrapper.
        /// </summary>
        /// <returns>True if cyancheck succeeded else returns false.</returns>
        private bool IsCyanCheckOk()
        {
            // Only the exact answer "1" counts as a passed cyan check.
            return (ExecuteCommand(BykAM3Wrap.Command.CMDLASTCYANCHECKRESULT).Equals("1"));
        }
        /// <summary>
        /// Although using one calling convention for all device commands. 
        /// The AM3 Hardware using different result methods for commands that return an answer from 
        /// the AM3 e.g. CMDGETSERIALNUMBER does require the application to call 
        /// CMDGETLASTMEASUREMENT to retrieve the result string (aka this.MeasureColor()). For 
        /// commands that do not return a result string (for example: CMDCALBLACKTRAP) the result 
        /// can be checked using an per command error function. So every command that does NOT 
        /// return a result string has to be followed by a specific error function call. #13016
        /// </summary>
        /// <param name="command">byk command to issue to the AM3 hardware</param>
        private string ExecuteCommand(BykAM3Wrap.Command command)
        {
            string resultString;

            //Expected answer is in format TAB[answer](TAB)\r\nEnd
            int dllErrorCode = m_bykMacWrapper.ExecuteAndHandleFormattedCommand(
                ((char) ((short) command)).ToString(), out resultString);

            if (dllErrorCode == 0)
            {
                return resultString;
            }
            else
            {
                throw GetException(dllErrorCode);
            }
        }

        /// <summary>
        /// Sends a command and parameter to the instrument.
        /// </summary>
        /// <param name="command">
        /// Command byte to be sent to AM3.
        /// </param>
        /// <param name="parameters">
        /// Params to be sent to AM3.
        /// </param>
        private string ExecuteCommand(BykAM3Wrap.Command command, string parameters)
        {
            string resultString;
            //Expected answer is in format TAB[answer](TAB)\r\nEnd
            int dllErrorCode = m_bykMacWrapper.ExecuteAndHandleFormattedCommand(
                ((char)((short)command)).ToString() + parameters, out resultString);

            if (dllErrorCode == 0)
            {
                return resultString;
            }
            else
            {
                throw GetException(dllErrorCode);
            }
        } 
        #endregion

        #region Private CarMake/Worklist Upload Methods

        /// <summary>
        ///Upload measure color to worklist for the first time.
        /// </summary>
        /// <param name="szWorklist">
        /// Need to be used in AM3's worklist upload mechanism. Received from AM3
        /// </param>
        /// <param name="szPanelName">
        /// Panel name
        /// </param>
        /// <param name="szMeasDate">
        /// Measurement date
        /// </param>
        /// <param name="szMeasTime">
        /// Measurement time
        /// </param>
        /// <param name="szOwnerName">
        /// Owner name
        /// </param>
        /// <param name="szCoarseness">
        /// coarseness of the item in the record
        /// </param>
        /// <param name="szInstrument">
        /// Instrument name/id
        /// </param>
        /// <param name="FreeSlots">
        /// Indicates how many free slots are available
        /// </param>
        /// <returns>
        /// A measurment instance
        /// </returns>
        private Measurement UploadMeasureColorFirst(out string szWorklist, out string szPanelName,
            out string szMeasDate, out string szMeasTime, out string szOwnerName,
            out string szCoarseness, out string szInstrument, ref short FreeSlots)
        {
            return UploadMeasureColor(true, out szWorklist, out szPanelName, out szMeasDate,
                out szMeasTime, out szOwnerName, out szCoarseness,
                out szInstrument, ref FreeSlots);
        }

        /// <summary>
        /// Upload measure color to worklist for the subsequent calls. 
        /// </summary>
        /// <param name="szPanelName">
        /// Panel name
        /// </param>
        /// <param name="szMeasDate">
        /// Measurement date
        /// </param>
        /// <param name="szMeasTime">
        /// Measurement time
        /// </param>
        /// <param name="szOwnerName">
        /// Owner name
        /// </param>
        /// <param name="szCoarseness">
        /// coarseness of the item in the record
        /// </param>
        /// <param name="szInstrument">
        /// Instrument name/id
        /// </param>
        /// <returns>
        /// A measurment instance
        /// </returns>
        private Measurement UploadMeasureColorNext(out string szPanelName,
            out string szMeasDate, out string szMeasTime, out string szOwnerName,
            out string szCoarseness, out string szInstrument)
        {
            string szWorklist;
            short FreeSlots = 0;

            return UploadMeasureColor(false, out szWorklist, out szPanelName, out szMeasDate,
                out szMeasTime, out szOwnerName, out szCoarseness,
                out szInstrument, ref FreeSlots);
        }

        /// <summary>
        /// Uploads the measured color to the worklist. 
        /// </summary>
        /// <param name="first">
        /// Flag indicating whether it is a first in the series of worklist upload.
        /// </param>
        /// <param name="szWorklist">
        /// Need to be used in AM3's worklist upload mechanism. Received from AM3
        /// </param>
        /// <param name="szPanelName">
        /// Panel name
        /// </param>
        /// <param name="szMeasDate">
        /// Measurement date
        /// </param>
        /// <param name="szMeasTime">
        /// Measurement time
        /// </param>
        /// <param name="szOwnerName">
        /// Owner name
        /// </param>
        /// <param name="szCoarseness">
        /// coarseness of the item in the record
        /// </param>
        /// <param name="szInstrument">
        /// Instrument name/id
        /// </param>
        /// <param name="FreeSlots">
        /// Indicates how many free slots are available
        /// </param>
        /// <returns>
        /// A measurment instance
        /// </returns>
        private Measurement UploadMeasureColor(bool first, out string szWorklist, out string szPanelName,
            out string szMeasDate, out string szMeasTime, out string szOwnerName,
            out string szCoarseness, out string szInstrument, ref short FreeSlots)
        {
            szWorklist = string.Empty;
            Measurement measurement = new Measurement();
            BykAM3Wrap.Command command;

            if (first)
            {
                command = BykAM3Wrap.Command.CMDUPLOADWORKLISTFIRST;
            }
            else
            {
                command = BykAM3Wrap.Command.CMDUPLOADWORKLISTNEXT;
            }

            string resultString = ExecuteCommand(command);

            // A reply of 100 fields has no free-slots field, and only a FIRST reply reads
            // fields[100]; a 100-field FIRST reply would throw IndexOutOfRangeException.
            if (resultString.Length > 0)
            {
                string[] fields = resultString.Split('\t');
                if ((fields.Length == 100) || (fields.Length == 101))
                {
                    szWorklist = fields[0].Trim();
                    szPanelName = fields[1].Trim();
                    szMeasDate = fields[2].Trim();
                    szMeasTime = fields[3].Trim();
                    // The fields are laid out as 0–3 header, 4–96 spectrum (93 values), and 97–99
                    // owner, coarseness and instrument.
                    szOwnerName = fields[97].Trim();
                    szCoarseness = fields[98].Trim();
                    szInstrument = fields[99].Trim();

                    //check if it is the first command
                    if (command.Equals(BykAM3Wrap.Command.CMDUPLOADWORKLISTFIRST))
                    {
                        FreeSlots = Convert.ToInt16(fields[100]);
                    }

                    double[] spectrumValues = FilterReflectances(fields, 4);
                    int[] geometries = new int[] { 11, 6, STEP };

                    measurement = InstrumentsHelper.CreateMeasurementInstance(
                        spectrumValues, geometries, COUNT, START, STEP, true);
                }
                else if (resultString.Equals("0"))
                {
                    szWorklist = string.Empty;
                    szPanelName = string.Empty;
                    szMeasDate = string.Empty;
                    szMeasTime = string.Empty;
                    szOwnerName = string.Empty;
                    szCoarseness = string.Empty;
                    szInstrument = string.Empty;
                    FreeSlots = 0;

                    // A reply of "0" means the device has no worklist records left.
                    return null;
                }
                else
                {
                    throw GetException(DllErrorCode.InvalidFormatWorkListItem);
                }

            }
            else
            {
                throw GetException(DllErrorCode.EmptyResult);
            }
            // This point is reached only on the parsed 100- or 101-field path.
            return measurement;
        }  

        /// <summary>
        /// Converts all the available spectra values from 0-100% format to 0-1 format
        /// </summary>
        /// <param name="spectrumValues">Raw spectrum values</param>
        /// <param name="offset">The offset from the start <c>spectrumValues</c></param>
        /// <returns>A double array with 0-1 assigned to spectrum values</returns>
        private static double[] FilterReflectances(string[] spectrumValues,
            int offset)
        {
            //The byk instrument sends 93 values
            const int SPECTRUM_VALUE_COUNT = 93;

            // The device sends 93 values as percentages; each is divided by 100, so that for
            // example 52.3 becomes 0.523. Invariant culture is used so that a decimal point always
            // parses.
            double[] spectrum = new double[SPECTRUM_VALUE_COUNT];

            for (int i = offset; i < SPECTRUM_VALUE_COUNT + offset; i++)
            {
                spectrum[i - offset] = double.Parse(spectrumValues[i],
                    CultureInfo.InvariantCulture);
                //values in the array are scaled to range between 0-100%
                spectrum[i - offset] /= 100;
            }

            return spectrum;

        }
        #endregion
    }
}
