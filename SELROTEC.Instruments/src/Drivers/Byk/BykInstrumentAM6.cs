/*
 * Connects one USB colour instrument, found by serial number, to the instrument framework by
 * sending single-character commands through BykAM6Wrap and parsing its tab-separated text replies.
 * Every device call goes through the two ExecuteCommand overloads. They prefix the command code to
 * any parameters, and any non-zero wrapper return becomes a BykInstrumentException, with message
 * text taken from two static tables. Worklists, status, preferences, calibration and colour
 * measurement are each a fixed sequence of these calls. Responses are split on tabs and read by
 * position, and spectra are turned into Measurement objects by the overridable CreateMeasurement.
 * The port stays open between calls and is released only by Dispose.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;

using SELROTEC.Automatchic.Common;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Instrument.Domain;

using Command = SELROTEC.Instruments.Drivers.Byk.BykAM6Wrap.Command;

namespace SELROTEC.Instruments.Drivers.Byk

{
    #region BykInstrumentAM6 Class

    public class BykInstrumentAM6 : BaseInstrument, IPreferences, IDisposable

    {
        #region DLLErrorCode Enum

        /// <summary>
        /// Represents DLL return values + defined exception errors
        /// </summary>
        public enum DllErrorCode

        {
            /// <summary>
            /// Each value is cErrorCodeOffset plus the raw DLL return code. GetException(int)
            /// builds codes the same way, so 4257 (FailedOpeningUSB) matches a raw low-16-bit
            /// return of 257; the values from 4900 on are raised only by this class.
            /// </summary>
            NoError = 4000,
            NotEnoughMemoryForRequest = 4001,
            IllegalArgument = 4002,
            MoreSpaceNeededForOutput = 4003,
            FailedOpeningUSB = 4257,
            NoUnit = 4258,
            CannotWriteToUnit = 4513,
            InvalidResponse = 4516,
            InvalidCalibrationType = 4900,
            EmptyResult = 4901,
            InvalidFormatWorkListItem = 4902,
            EmptyWorkList = 4903,
            EmptyCarList = 4904,
            FailedToDetectDevices = 4905,
            NotEnoughFreeCarmakeSlotsAvailable = 4906,
            NotEnoughFreeWorklistSlotsAvailable = 4907,
            FailedClosingUSB = 4908,
            IncorrectDateTimeFormat = 4909,
            CyanCheckIntervalOutOfBoundary = 4910,
            CalibrationIntervalOutOfBoundary = 4911,
            SwitchOffTimeoutOutOfBoundary = 4912,
            NotSupported = 4913,
            FileNotFound = 4914,
            EmptyWorklistNameOrItem = 4915,
            EmptyCarlistItem = 4916,
            MeasureConverterPropertyNotSetOrContainsInvalidObject = 4917,
        }

        #endregion

        #region UnitErrorCode Enum

        /// <summary>
        /// Represents Unit errorcodes
        /// </summary>
        public enum UnitErrorCode

        {
            /// <summary>
            /// Unit codes share the 4000 offset with the DLL codes, so GetException adds it to the
            /// upper 16 bits of a return value as well.
            /// </summary>
            NoError = cErrorCodeOffset,
            InvalidCommand = 4001,
            CommandNotImplemented = 4002,
            InvalidCommandParameter = 4003,
            ChecksumError = 4004,
            BlackCalibrationInvalid = 4005,
            MemoryFull = 4006,
            MaxNumberOverflow = 4007,
        }

        #endregion

        #region UnitAndMeasurementErrorCode Enum

        /// <summary>
        /// Bit flags: one device value can carry several at once, e.g. 65 is PinsNotPressed (1)
        /// plus BatteryEmpty (64). GetUnitAndMeasurementErrorCode returns the plain int for testing
        /// against these bits.
        /// </summary>
        public enum UnitAndMeasurementErrorCode

        {
            NoError = 0,
            PinsNotPressed = 1 << 0,
            MotorDefect = 1 << 1,
            LEDdefect = 1 << 2,
            SpectroMeterOnLightTrapError = 1 << 3,
            SpectroMeterOnWhiteTileError = 1 << 4,
            UnitTempTooHighOrLow = 1 << 5,
            BatteryEmpty = 1 << 6,
            OffsetReadingTooHigh = 1 << 7,
            LEDdefectRefReadingTooLow = 1 << 8,
            CalibrationIntervalExpired = 1 << 9,
            CameraCalibrationWhiteError = 1 << 10,
            CyanCheckIntervalExpired = 1 << 11,
            FPGDAdefect = 1 << 12,
            MotorDefectRightPositionNotFound = 1 << 13,
            MotorDefectEncoderDefect = 1 << 14,
            MotorDefectLightBarrier = 1 << 15,
            SpectroOnCyanTileError = 1 << 16,
            LEDdefectAnodeShifted = 1 << 17,
            UnitNotBlackWhiteAndCameraCalibrated = 1 << 18,
            HumidityTooHigh = 1 << 19,
            SurfaceTempratureTooHighOrLow = 1 << 20,
            BatteryLow = 1 << 21,
            CameraDefect = 1 << 22
        }

        #endregion

        #region Constants

        /// <summary>
        /// START, STEP and COUNT go to InstrumentsHelper.CreateMeasurementInstance and describe 31
        /// spectral points, from 400 to 400 + 30 × 10 = 700. Each spectrum read here holds 31
        /// values for each of the six geometries, 186 in all.
        /// </summary>
        protected const int cErrorCodeOffset = 4000;
        protected const int START = 400;
        protected const int STEP = 10;
        protected const int COUNT = 31;

        /// <summary>
        /// A worklist item must split into at least 250 tab fields.
        /// FilterReflectancesOutOfWorklistitem with offset 54 reads up to index 245, so this check
        /// covers it. The same number is the slot count compared against in
        /// TransferWorklistToDevice.
        /// </summary>
        protected const int cMinimalExpectedArraySize = 250;
        protected const int cMaxNumberOfFreeSlots = 250;
        protected const int GEOMETRY_COUNT = 6;

        #endregion Constants

        #region Fields

        /// <summary>
        /// Compared against the second tab field of each device-list line after its spaces are
        /// removed, so "BYK - mac" also matches.
        /// </summary>
        private const string cAM6TypeID = "BYK-mac";
        protected BykAM6Wrap m_bykMacWrapper;

        #endregion Fields

        #region Static Methods

        /// <summary>
        /// Relies on BykAM6Wrap.GetDevices, which retries the listing up to ten times and returns
        /// an empty string if no bytes were written. A non-zero final return throws
        /// FailedToDetectDevices, while an empty list returns an empty collection.
        /// </summary>
        public static ConnectionSettingsCollection ScanForInstruments()

        {
            var collection = new ConnectionSettingsCollection();

            string deviceList;
            int success = BykAM6Wrap.GetDevices(out deviceList);

            if (success == 0)

            {
                string[] delimiter = {"\r\n"};

                string[] delimiter2 = {"\t"};

                if (!string.IsNullOrEmpty(deviceList))

                {
                    // Lines are split on CRLF, and each line must have at least 5 tab-separated
                    // fields. Empty lines are skipped; a shorter non-empty line makes split[4]
                    // throw.
                    string[] deviceSettings = deviceList.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string strDeviceSettings in deviceSettings)

                    {
                        var connSetting = new BykAM6ConnectionSettings();

                        // StringSplitOptions.None keeps empty fields, so the type and id stay at
                        // fixed positions 1 and 4 even when a field is blank.
                        string[] split = strDeviceSettings.Split(delimiter2, StringSplitOptions.None);

                        //Strip all white spaces from instrument id
                        connSetting.InstrumentId = split[4].Trim();

                        // The id is filled in for every line, but only lines whose type matches
                        // are added, so other USB devices in the list are dropped.
                        if (split[1].Replace(" ", string.Empty).Equals(cAM6TypeID))
                            collection.Add(connSetting);
                    }
                }
            }
            else
            {
                throw GetException(DllErrorCode.FailedToDetectDevices);
            }

            return collection;
        }

        #endregion

        #region Constructor

        public BykInstrumentAM6(BykAM6ConnectionSettings setting)

        {
            m_connectionSettings = setting;
            // The wrapper opens the port by numeric serial, so InstrumentId must be an integer
            // string; Convert.ToInt32 throws on anything else. No device I/O happens here, because
            // the port opens lazily on the first command.
            m_bykMacWrapper = new BykAM6Wrap(Convert.ToInt32(setting.InstrumentId));
        }


        /// <summary>
        /// Casts the base-class settings field, which the constructor sets to a
        /// BykAM6ConnectionSettings.
        /// </summary>
        public BykAM6ConnectionSettings ConnectionSettings
        {
            get 
            {
                return (BykAM6ConnectionSettings)m_connectionSettings;
            }
        }
        #endregion

        #region DLL error text

        /// <summary>
        /// Keyed by offset codes (4000 + raw code) and filled once by the static constructor.
        /// </summary>
        protected static Hashtable m_dllErrorText = new Hashtable();

        /// <summary>
        /// m_unitErrorText is declared further down, but its initializer still runs before this
        /// body, because static field initializers run before a static constructor, so the adds
        /// below find an existing table.
        /// </summary>
        static BykInstrumentAM6()
        {
            m_dllErrorText.Add(cErrorCodeOffset, "No error");
            m_dllErrorText.Add(4001, "Not enough memory for request");
            m_dllErrorText.Add(4002, "Illigal argument in function call");
            m_dllErrorText.Add(4003, "More space is needed for the output");
            //DLL connection flags
            m_dllErrorText.Add(4257, "Cannot open USB port.");
            m_dllErrorText.Add(4258, "Probably no unit.");
            m_dllErrorText.Add(4513, "Cannot write to unit.");
            m_dllErrorText.Add(4516, "Not a valid response.");
            //Extended errors
            m_dllErrorText.Add(4900, "Invalid calibration type.");
            m_dllErrorText.Add(4901, "Empty result string received from the AM6 device.");
            m_dllErrorText.Add(4902, "The worklist item has an invalid format.");
            m_dllErrorText.Add(4903, "The worklist is empty.");
            m_dllErrorText.Add(4904, "The carlist is empty.");
            m_dllErrorText.Add(4905, "Failed to detect devices..");
            m_dllErrorText.Add(4906, "Failed while trying to upload carmake entries. " +
                                     "There are not enough free slots avaliable.");
            m_dllErrorText.Add(4907, "Failed while trying to upload worklist entries. " +
                                     "There are not enough free slots avaliable.");
            m_dllErrorText.Add(4909, "The given datetime does not have the correct format.");
            m_dllErrorText.Add(4910, "The Cyan check interval can only have a value between 1 and 65535 days");
            m_dllErrorText.Add(4911, "The Calibration interval can only have a value between 1 and 65535 days");
            m_dllErrorText.Add(4912, "The switch off time can only have a value of zero(no time out) or between 10 and 255 seconds");
            m_dllErrorText.Add(4913, "This functionality is not supported by the instrument driver.");
            m_dllErrorText.Add(4914, "The language file is not found!");
            m_dllErrorText.Add(4915, "Invalid worklist format! Worklistname or worklistitemname is empty...");
            m_dllErrorText.Add(4916, "Invalid carlistitem format! Carlistitem cannot be empty ...");

            m_unitErrorText.Add(cErrorCodeOffset, "No error");
            m_unitErrorText.Add(4001, "Command invalid or not allowed");
            m_unitErrorText.Add(4002, "Command not implemented");
            m_unitErrorText.Add(4003, "Command parameter invalid");
            m_unitErrorText.Add(4004, "Checksum error");
        }

        /// <summary>
        /// Splits a raw wrapper return into two codes and offsets each by 4000. For example,
        /// 0x00030002 gives DLL code 2 → 4002 ("Illigal argument…") and unit code 3 → 4003
        /// ("Command parameter invalid"). A return of 257 gives 4257 and unit 4000 ("No error").
        /// </summary>
        protected static BykInstrumentException GetException(int errorCode)
        {
            //The unit error code is in the upper 16 bits and the dll error code is in the lower 16 bits.
            int dllErrorCode = (errorCode & 0xffff);
            int unitErrorCode = (errorCode >> 16);

            return new BykInstrumentException(
                cErrorCodeOffset + Math.Abs(dllErrorCode),
                BykInstrumentAM6.GetDllErrorText(cErrorCodeOffset + Math.Abs(dllErrorCode)),
                cErrorCodeOffset + Math.Abs(unitErrorCode),
                BykInstrumentAM6.GetUnitErrorText(cErrorCodeOffset + Math.Abs(unitErrorCode)));
        }

        /// <summary>
        /// Overloaded get exception will return a new instrumentexception.
        /// </summary>
        /// <param name="dllErrorCode"></param>
        /// <returns></returns>
        protected static BykInstrumentException GetException(DllErrorCode dllErrorCode)
        {
            // Used for errors found in this class, not returned by the device; the unit part is
            // fixed at the 4000 "No error" entry.
            return new BykInstrumentException((int)dllErrorCode,
                BykInstrumentAM6.GetDllErrorText((int)dllErrorCode),
                (int)DllErrorCode.NoError,
                BykInstrumentAM6.GetUnitErrorText((int)DllErrorCode.NoError));
        }

        /// <summary>
        /// Codes with no entry, for example 4908 or 4917, fall back to the "Unknown DLL
        /// Errornumber" text instead of throwing.
        /// </summary>
        protected static string GetDllErrorText(int errorNumber)
        {
            if (m_dllErrorText.ContainsKey(errorNumber))
                return m_dllErrorText[errorNumber].ToString();

            return "Unknown DLL Errornumber : " + errorNumber.ToString();
        }

        #endregion

        #region Unit error text

        protected static Hashtable m_unitErrorText = new Hashtable();

        protected static string GetUnitErrorText(int errorNumber)
        {
            if (m_unitErrorText.ContainsKey(errorNumber))
                return m_unitErrorText[errorNumber].ToString();
            return "Unknown unit Errornumber : " + errorNumber.ToString();
        }

        #endregion

        #region Globals

        public override int GetWorkListItemsCount()
        {
            // The device answers with a decimal count as text; Convert.ToInt32 throws on a
            // non-numeric reply.
            return Convert.ToInt32(ExecuteCommand(Command.GETWORKLISTITEMSCOUNT));
        }

        #endregion

        #region Construction

        /// <summary>
        /// The wrapper's Dispose closes the USB port and throws BykInstrumentException
        /// FailedClosingUSB if the DLL reports a failure.
        /// </summary>
        public void Dispose()

        {
            m_bykMacWrapper.Dispose();
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Carlist/Worklist support

        public override void ClearWorkListOnDevice()

        {
            // Measurements are cleared second; if the worklist clear throws, the measurement clear
            // is never sent.
            ExecuteCommand(Command.CMDCLEARWORKLIST);
            ExecuteCommand(Command.CMDCLEARMEASUREMENTS);
        }

        public override void ClearCarListOnDevice()

        {
            // Carlists are rejected outright for this device, and nothing is sent.
            throw GetException(DllErrorCode.NotSupported);
        }

        public override void TransferCarlistToDevice(CarList carList)

        {
            throw GetException(DllErrorCode.NotSupported);
        }

        /// <summary>
        /// Transfers an worklist from an AM6REGDevice into an SELROTEC.Instrument.Domain.WorkList object. Only available for AM6.
        /// </summary>
        /// <returns></returns>
        public override WorkList TransferWorklistFromDevice()

        {
            // Stays null when the device reports zero items, so callers receive null rather than
            // an empty WorkList.
            WorkList workList = null;

            //Get the amount of worklist items.
            int workListItemsCount = GetWorkListItemsCount();
            for (int i = 0; i <= workListItemsCount - 1; i++)
            {
                // The item index goes as two characters, low byte then high byte, for example
                // index 300 → char 44 then char 1. The wrapper sends parameter characters as ASCII
                // after the UTF-16 command code.
                string workListItemInformation = ExecuteCommand(Command.CMDUPLOADWORKLISTITEM,
                        (((char)(i % 256)).ToString()) + (((char)(i / 256)).ToString()));
                // The name is queried on every pass, but it is only used when i is 0.
                string workListName = ExecuteCommand(Command.CMDGETWORKLISTNAME);

                if (workListItemInformation.Length > 0)
                {
                    string[] workListItemInformationArray = workListItemInformation.Split(new[] { '\t' });
                    // Any item that is too short or empty throws at once, so a partially read
                    // worklist is never returned.
                    if (workListItemInformationArray.Length >= cMinimalExpectedArraySize)
                    {
                        // The list is created from the first item and takes its id from field 4.
                        // Later items are only appended, which is safe because item 0 either
                        // creates the list or throws.
                        if (i == 0)
                        {
                            workList = new WorkList(workListName, ConnectionSettings.InstrumentId);
                            workList.WorkListId = workListItemInformationArray[4];
                        }

                        // The spectrum begins at field 54; see FilterReflectancesOutOfWorklistitem
                        // for how 186 values are taken from 192 fields.
                        double[] reflectances = FilterReflectancesOutOfWorklistitem(workListItemInformationArray, 54);
                        int[] geometryAngles = { 7, 8, 11, 6, 9, 10 };

                        Measurement sample = CreateMeasurement(reflectances, geometryAngles);

                        // Field 1 becomes the record name and field 53 the fourth constructor
                        // argument.
                        var record = new WorkListRecord(workListItemInformationArray[1],
                                                        sample, string.Empty,
                                                        workListItemInformationArray[53], null);

                        // Dots and commas are stripped and the remaining digits are read as
                        // DateTime ticks, e.g. "1.234,5" → 12345 ticks; any other non-digit throws
                        // FormatException.
                        record.Measurement.MeasureDate =
                            new DateTime(Convert.ToInt64(workListItemInformationArray[3].Replace(
                                ".",
                                string.Empty).Replace(
                                    ",", "")));

                        workList.WorkListRecords.Add(record);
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
            }

            return workList;
        }

        protected virtual Measurement CreateMeasurement(double[] reflectances, int[] geometryAngles)
        {
            // Virtual so a subclass can post-process every spectrum from MeasureColor and
            // TransferWorklistFromDevice in one place.
            return InstrumentsHelper.CreateMeasurementInstance(reflectances, geometryAngles, COUNT, START, STEP, true);
        }

        /// <summary>
        /// Transfers an worklist object onto an AM6REGDevice. Only available for AM6.
        /// </summary>
        /// <param name="workList"></param>
        public override void TransferWorklistToDevice(WorkList workList)

        {
            try
            {
                // Any InstrumentException from the base validation is replaced by
                // EmptyWorklistNameOrItem, so callers see a single code for invalid input.
                base.TransferWorklistToDevice(workList);
            }
            catch (InstrumentException)
            {
                throw GetException(DllErrorCode.EmptyWorklistNameOrItem);
            }

            if (workList.WorkListRecords.Count > 0)

            {
                // Compares only the count already on the device against 250; the number of records
                // being sent is not part of the check.
                if (GetWorkListItemsCount() < cMaxNumberOfFreeSlots)

                {
                    //Upload the worklist name
                    ExecuteCommand(Command.CMDSETJOBLISTNAME, workList.WorkListName);

                    //Set worklist item index for all worklistrecords.
                    for (var i = 0; i <= workList.WorkListRecords.Count - 1; i++)
                        ExecuteCommand(Command.CMDSETJOBLISTRECORD,
                                       (((char)(i % 256)).ToString()) + (((char)(i / 256)).ToString()) +
                                       (workList.WorkListRecords[i]).RecordName);
                }
                else
                {
                    // Nothing has been sent yet when this or the EmptyWorkList error is thrown; by
                    // contrast, a failure part-way through the record loop leaves the name and
                    // earlier records on the device.
                    throw GetException(
                        DllErrorCode.NotEnoughFreeWorklistSlotsAvailable);
                }
            }
            else
            {
                throw GetException(DllErrorCode.EmptyWorkList);
            }
        }

        #endregion

        #region Language support

        public override void LoadLanguageFile(string fileName)

        {
            throw GetException(DllErrorCode.NotSupported);
        }

        #endregion

        #region Status

        /// <summary>
        /// Gets the connection status.
        /// </summary>
        /// <returns>Returns a boolean indicator if the connection is still alive.</returns>
        public override bool IsConnected()
        {
            string deviceIdentifier = string.Empty;

            try
            {
                // Any command would open the port, and GETSERIAL also returns the id to compare.
                deviceIdentifier = ExecuteCommand(Command.GETSERIAL);
            }
            catch (BykInstrumentException bykInstrumentException)
            {
                // Only a port-open failure (raw code 257) means "not connected"; any other device
                // error is rethrown.
                if (bykInstrumentException.DllErrorCode == (int)DllErrorCode.FailedOpeningUSB)
                {
                    return false;    
                }
                throw;
            }
            
            // The trimmed serial reply must equal InstrumentId exactly, so a different instrument
            // on the same handle reports false.
            return (deviceIdentifier == ConnectionSettings.InstrumentId);
        }

        /// <summary>
        /// Gets the instrument status.
        /// </summary>
        /// <returns></returns>
        public override StatusInfo GetInstrumentStatus()
        {
            var instrStatus = new StatusInfo();

            // Reads the DLL file version from disk, and throws DllNotFoundException if
            // bykusbcom.dll is in neither the application folder nor the system folder.
            instrStatus.DllVersion = BykAM6Wrap.GetDllVersion();
            instrStatus.InstrumentID = ExecuteCommand(Command.GETSERIAL);
            instrStatus.CatalogNR = ExecuteCommand(Command.GETCATALOG);
            instrStatus.DeviceType = DeviceType.AM6;
            // Firmware parts arrive tab-separated, e.g. "1\t2\t3" becomes "1.2.3".
            instrStatus.FirmwareVersion = ExecuteCommand(Command.GETFIRMWARE).Replace("\t", ".");

            string response = ExecuteCommand(Command.GETDATELASTCALIBRATED);
            instrStatus.DateTimeLastCalibrated = InstrumentsHelper.ParseBCDDate(response);

            response = ExecuteCommand(Command.GETDATELASTCYANCHECK);
            instrStatus.DateTimeLastCyanCheck = InstrumentsHelper.ParseBCDDate(response);

            string response1 = ExecuteCommand(Command.GETCALIBRATIONINTERVAL);
            string response2 = ExecuteCommand(Command.GETCYANCHECKINTERVAL);
            // Next due dates are the last dates plus the device-reported intervals in days, e.g.
            // last calibrated plus "30" gives 30 days later.
            instrStatus.DateTimeNextCalibration = instrStatus.DateTimeLastCalibrated.AddDays(Convert.ToInt32(response1));
            instrStatus.DateTimeNextCyanCheck = instrStatus.DateTimeLastCyanCheck.AddDays(Convert.ToInt32(response2));
            instrStatus.NrOfCorrectCalibrations = 0;

            instrStatus.NumberOfTotalReading = Convert.ToInt32(ExecuteCommand(Command.GETNUMBERTOTALREADINGS));
            instrStatus.SerialOfWhiteTile = ExecuteCommand(Command.GETSERIALOFWHITTILE);

            // Sent before the temperature read, and its reply is discarded; the reading is parsed
            // with the invariant culture, so it needs a '.' decimal point.
            ExecuteCommand(Command.CMDMEASUREUNITTEMPRATURE);
            instrStatus.UnitTemprature = Convert.ToDouble(ExecuteCommand(Command.GETUNITTEMPRATURE), CultureInfo.InvariantCulture);

            //If you use a Cyancheck cartouche, you get the temprature of the white tile sensor.
            instrStatus.TempratureOfLastCyanCheck = 0;

            //If you use a Cyancheck cartouche, you get the last color spectrum of the white tile.
            instrStatus.SpectrumOfLastCyanCheck = null;

            return instrStatus;
        }

        public override int GetUnitAndMeasurementErrorCode()

        {
            return Convert.ToInt32(ExecuteCommand(Command.GETUNITANDMEASUREMENTERRORCODE));
        }

        #endregion

        #region Preferences

        /// <summary>
        /// Settings are validated and sent one at a time in this order, so an invalid later value,
        /// such as a switch-off time of 5, throws after the earlier settings have already reached
        /// the device. Intervals must be 1–65534 days and go as low byte then high byte, e.g. 365 →
        /// char 109 then char 1. The switch-off time must be 0 or 10–255.
        /// </summary>
        public void SetPreferences(InstrumentPreferences instrumentPreferences)
        {
            //Set the Cyan check interval.
            if (instrumentPreferences.IntervalDaysBetweenCyanCheck > 0 &&
                instrumentPreferences.IntervalDaysBetweenCyanCheck < 65535)
                ExecuteCommand(Command.SETCYANCHECKINTERVALDAYS,
                               (
                                   (char)(instrumentPreferences.IntervalDaysBetweenCyanCheck % 256)).ToString() + (
                                                                                                                      (char)
                                                                                                                      (instrumentPreferences.IntervalDaysBetweenCyanCheck/256)).ToString());
            else
                throw GetException(DllErrorCode.CyanCheckIntervalOutOfBoundary);

            //Set the interval days between bwcalibration.
            if (instrumentPreferences.IntervalDaysBetweenBWcalibration > 0 &&
                instrumentPreferences.IntervalDaysBetweenBWcalibration < 65535)
                ExecuteCommand(Command.SETCALIBRATIONINTERVALDAYS,
                                   (
                                       (char)(instrumentPreferences.IntervalDaysBetweenBWcalibration%256)).ToString() + (
                                                                                                                      (char)
                                                                                                                      (instrumentPreferences.IntervalDaysBetweenBWcalibration/256)).ToString());
            else
                throw GetException(DllErrorCode.CalibrationIntervalOutOfBoundary);

            //Set the beeper on or off
            var isBeeperOn = instrumentPreferences.BeeperIsOn ? 1 : 0;
            // On/off flags go as a single character with code 0 or 1, not as the digit characters
            // '0' or '1'.
            ExecuteCommand(Command.SETBEEPER, ((char)isBeeperOn).ToString());

            //Set the pin check on or off
            var isPinCheckEnabled = instrumentPreferences.PinCheckEnabled ? 1 : 0;
            ExecuteCommand(Command.SETENABLEPINCHECK, ((char)isPinCheckEnabled).ToString());

            //Set the autocontrol on or off
            var autoControlIsOn = instrumentPreferences.AutoMeasureControlIsOn ? 1 : 0;
            ExecuteCommand(Command.SETAUTOMEASURE, ((char)autoControlIsOn).ToString());

            //Set the max switch off time
            if (instrumentPreferences.AutoSwitchOffTimeInSeconds == 0 ||
                instrumentPreferences.AutoSwitchOffTimeInSeconds > 9 &&
                instrumentPreferences.AutoSwitchOffTimeInSeconds < 256)
                ExecuteCommand(Command.SETSWITCHOFFTIME,
                               ((char)instrumentPreferences.AutoSwitchOffTimeInSeconds).ToString());
            else
                throw GetException(DllErrorCode.SwitchOffTimeoutOutOfBoundary);

            //Set the instrument date and time.
            string instrBCDDate = InstrumentsHelper.ConvertDateTimeToBCD(instrumentPreferences.InstrumentDateTime);
            // An empty BCD string from the helper is treated as an unconvertible date and raises
            // IncorrectDateTimeFormat after all other settings were sent.
            if (!string.IsNullOrEmpty(instrBCDDate))
            {
                ExecuteCommand(Command.SETDATETIME, instrBCDDate);
            }
            else
            {
                throw GetException(DllErrorCode.IncorrectDateTimeFormat);
            }
        }

        #endregion

        #region Measure

        public override Measurement MeasureColor()

        {
            ExecuteCommand(Command.CMDMEASURECOLOR);
            // The measurement is triggered first and then fetched; the reply must hold at least
            // 186 tab-separated numbers, of which the first 186 are used.
            var reflectances = FilterReflectances(ExecuteCommand(Command.CMDGETMEASUREMENT).Split(new[] { '\t' }));
            int[] geometryAngles = { 7, 8, 11, 6, 9, 10 };
            return CreateMeasurement(reflectances, geometryAngles);
        }

        #endregion

        #region Cailibration

        /// <summary>
        /// Each single type returns true when the device no longer flags that calibration as
        /// required after the command. OnPrepareCalibration is raised before each device command.
        /// </summary>
        public override bool Calibrate(CalibrateOptions options)

        {
            bool bBlack, bWhite;
            switch (options.CalibrationType)

            {
                case CalibrationType.WhiteTile:
                    OnPrepareCalibration(CalibrationType.WhiteTile);
                    ExecuteCommand(Command.CMDCALIBRATEWHITETILE);
                    CheckWhiteTileBlackTrapCalibrationState(out bBlack, out bWhite);
                    // CheckWhiteTileBlackTrapCalibrationState sets its flags when the device
                    // reports "0" in a field, so a false flag means the calibration succeeded.
                    return !bWhite;

                case CalibrationType.TrapTile:
                    OnPrepareCalibration(CalibrationType.TrapTile);
                    ExecuteCommand(Command.CMDCALIBRATEBLACKTRAP);
                    CheckWhiteTileBlackTrapCalibrationState(out bBlack, out bWhite);
                    return !bBlack;

                case CalibrationType.CyanTile:
                    OnPrepareCalibration(CalibrationType.CyanTile);
                    ExecuteCommand(Command.CMDCALIBRATECYANTILE);
                    return IsCyanCheckOk();
                    
                case CalibrationType.All:
                    // Both recursive calls run, trap first and then white, before the results are
                    // combined, so the white calibration is still attempted when the trap
                    // calibration fails.
                    bool blackCalibration = Calibrate(new CalibrateOptions(CalibrationType.TrapTile));
                    bool whiteCalibration = Calibrate(new CalibrateOptions(CalibrationType.WhiteTile));
                    return (blackCalibration & whiteCalibration);

                default:
                    // Reached for any type not listed above, with no device command sent.
                    throw GetException(DllErrorCode.InvalidCalibrationType);
            }
        }

        /// <summary>
        /// True if the device clock is past the next calibration date or if either the black or the
        /// white calibration is flagged. This issues many commands, because GetInstrumentStatus
        /// reads the full status.
        /// </summary>
        public override bool RequiresCalibration()

        {
            bool bBlack, bWhite;
            CheckWhiteTileBlackTrapCalibrationState(out bBlack, out bWhite);

            // The device clock reply must match "dd.MM.yy HH:mm:ss" exactly; ParseExact throws on
            // any other layout.
            var currentDateTime = DateTime.ParseExact(ExecuteCommand(Command.GETCURRENTDEVICEDATETIME), @"dd.MM.yy HH:mm:ss",
                                                      new CultureInfo("en-GB"));
            var status = GetInstrumentStatus();

            // A strict comparison: at the exact due moment no calibration is required yet by date.
            var retVal = currentDateTime > status.DateTimeNextCalibration;
            retVal = retVal | bBlack;
            retVal = retVal | bWhite;

            return (retVal);
        }

        public override bool RequiresCyanCheck()

        {
            // True when the stored cyan check result is not exactly "1"; the date test below is
            // added with OR.
            var requiredDoCheck = !(IsCyanCheckOk());

            var currentDateTime = DateTime.ParseExact(ExecuteCommand(Command.GETCURRENTDEVICEDATETIME), @"dd.MM.yy HH:mm:ss",
                                                                  new CultureInfo("en-GB"));
            var status = GetInstrumentStatus();

            var retVal = currentDateTime > status.DateTimeNextCyanCheck;

            retVal = retVal | requiredDoCheck;

            return (retVal);
        }

        /// <summary>
        /// Gets the state of the white tile and black trap calibration.
        /// </summary>
        /// <param name="blackCalibrationRequired">is set to the state of the black calibration.</param>
        /// <param name="whiteCalibrationRequired">is set to the state of the white calibration.</param>
        protected void CheckWhiteTileBlackTrapCalibrationState(out bool blackCalibrationRequired, out bool whiteCalibrationRequired)
        {
            // Both stay true if parsing never sets them, but an empty reply throws instead.
            blackCalibrationRequired = true;
            whiteCalibrationRequired = true;

            //Get device info
            var result = ExecuteCommand(Command.GETCALIBRATIONSTATE);

            //Exctract answer keys.
            if (result.Length > 0)
            {
                var listResult = result.Split(new[] { '\t' });

                // Field 0 is the black trap state and field 1 the white tile state; "0" means that
                // calibration is required. A reply with no tab has no field 1.
                blackCalibrationRequired = (listResult[0] == "0");
                whiteCalibrationRequired = (listResult[1] == "0");
            }
            else
            {
                throw GetException(DllErrorCode.EmptyResult);
            }
        }

        /// <summary>
        /// Is the cyan check ok?
        /// </summary>
        /// <returns></returns>
        protected bool IsCyanCheckOk()
        {
            // Compared after the wrapper removes quotes and trims, so a reply of "\"1\" " still
            // counts as ok.
            return (ExecuteCommand(Command.GETCYANCHECKRESULT).Equals("1"));
        }

        #endregion

        #region Execute Command String Method

        /// <summary>
        /// Evokes an specific command using the \DLL wrapper.
        /// </summary>
        /// <param name="command">Command to call</param>
        /// <returns>string containing the result of the evoked command</returns>
        protected string ExecuteCommand(Command command)

        {
            string returnString;
            // The command code becomes one char; the wrapper encodes it as two UTF-16
            // little-endian bytes, e.g. CMDUPLOADWORKLISTITEM 0x1501 → bytes 0x01 0x15. The
            // wrapper opens the port if needed and retries the DLL call up to three times.
            var success = m_bykMacWrapper.ExecuteAndHandleFormattedCommand(((char)(short)command).ToString(),
                                                                           out returnString);

            if (success == 0)
                return returnString;
            //Return the results
            throw GetException(success);
        }

        /// <summary>
        /// Evokes an specific command using the \DLL wrapper.
        /// </summary>
        /// <param name="command">Command to execute</param>
        /// <param name="parameters">Parameters of command</param>
        /// <returns>string containing the result of the evoked command</returns>
        protected string ExecuteCommand(Command command, string parameters)

        {
            string returnString;
            // Parameters are appended right after the code character with no separator, so their
            // length and meaning depend on the command.
            var success = m_bykMacWrapper.ExecuteAndHandleFormattedCommand(((char)(short)command) + parameters,
                                                                           out returnString);

            if (success == 0)
                return (returnString);
            throw GetException(success);
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Filters the spectrum out of the worklistitem by an specific offset.
        /// </summary>
        /// <param name="spectrumValues"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        protected static double[] FilterReflectancesOutOfWorklistitem(string[] spectrumValues, int offset)
        {
            // Reads 192 consecutive fields starting at offset and skips every 32nd one, starting
            // with the field at offset itself. With offset 54, indexes 54, 86, 118, 150, 182 and
            // 214 are skipped, which leaves 6 × 31 = 186 values.
            var refl = new double[31 * 6];
            var increment = 0;
            for (var i = offset; i < ((31 * 6) + offset + 6); i++)
            {
                if ((offset - i) % 32 != 0)
                {
                    refl[increment] = Double.Parse(spectrumValues[i], CultureInfo.InvariantCulture); increment++;
                    // Divides by 100, so a field "85.3" is stored as 0.853; parsing uses the
                    // invariant culture.
                    refl[increment - 1] /= 100.0;
                }
            }

            return refl;
        }

        /// <summary>
        /// Filters an spectrum array from the execute commandstring method
        /// </summary>
        /// <param name="spectrumValues"></param>
        /// <returns></returns>
        protected static double[] FilterReflectances(string[] spectrumValues)
        {
            // Unlike the worklist variant, no fields are skipped; the first 186 fields are taken
            // in order, and fewer fields throw IndexOutOfRangeException.
            var refl = new double[31 * 6];
            for (int i = 0; i < (31 * 6); i++)
            {
                refl[i] = Double.Parse(spectrumValues[i], CultureInfo.InvariantCulture);
                refl[i] /= 100.0;
            }
            return refl;
        }

        #endregion
    }

    #endregion

}
