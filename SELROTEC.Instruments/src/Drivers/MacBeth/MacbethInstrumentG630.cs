/*
 * Drives a G630 color instrument for the BaseInstrument contract by calling the static
 * MacBethG630Wrap functions on the COM port held in MacBethConnectionSettings. Most public
 * operations first sign on and then issue one or more driver calls. Any nonzero driver result
 * becomes a MacbethException through GetException, which adds 2000 to the absolute result so it
 * lands in the ErrorCode range and takes its text from the shared static table. Measurements and
 * uploaded worklist entries arrive as 48 values, which InstrumentsHelper turns into a Measurement
 * for three geometries of 16 points each. Worklist transfers run as first/next sequences that must
 * keep that order, and the calibration time stored back into the settings drives
 * RequiresCalibration.
 */
using System;
using System.Collections;
using System.Text;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Instrument.Domain;

namespace SELROTEC.Instruments.Drivers.MacBeth
{
    public class MacbethInstrumentG630 : BaseInstrument
    {
        /// <summary>
        /// Driver results land on these values by adding cErrorCodeOffset to their absolute value,
        /// so a result of -12 becomes RequiresCalibration (2012) and -4 becomes CannotConnect
        /// (2004). Members from 2030 up are raised directly by this class through
        /// GetException(ErrorCode). Every member has an entry in m_errorText, so a new member needs
        /// a matching entry there.
        /// </summary>
        public enum ErrorCode
        {
            ///<summary>
            ///Everything went fine.
            ///</summary>
            NoError = 2000,

            ///<summary>
            ///Unknown comport.
            ///</summary>
            UnknownComport = 2001,

            ///<summary>
            ///Comport already open.
            ///</summary>
            ComportAlreayOpen = 2002,

            ///<summary>
            ///Comport write timeout occured.
            ///</summary>
            WriteTimeout = 2003,

            ///<summary>
            ///Failed to connect to instrument.
            ///</summary>
            CannotConnect = 2004,

            ///<summary>
            ///Colorchecker does not respond with expected string.
            ///</summary>
            InvalidState = 2005,

            ///<summary>
            ///Colorchecker does not respond with expected string.
            ///</summary>
            InvalidErrorCode = 2006,

            ///<summary>
            ///Calibration canceled.
            ///</summary>
            CalibrationCanceled = 2007,

            /// <summary>
            /// These two have empty text in the error table; a driver result of -8 or -9 maps onto
            /// them.
            /// </summary>
            Reserved1 = 2008,
            Reserved2 = 2009,

            ///<summary>
            ///Flash voltage low.
            ///</summary>
            FlashVoltageLow = 2010,

            ///<summary>
            ///Voltage problem.
            ///</summary>
            VoltageProblem = 2011,

            ///<summary>
            /// Colorchecker is not calibrated requires calibration.
            ///</summary>
            RequiresCalibration = 2012,

            ///<summary>
            ///Colorchecker floating point error.
            ///</summary>
            FloatingpointError = 2013,

            ///<summary>
            ///Colorchecker red or blue limits are low.
            ///</summary>
            RedBlueLimitsLow = 2014,

            ///<summary>
            ///Colorchecker centroid calculations failed.
            ///</summary>
            CentriodCalculationsFailed = 2015,

            ///<summary>
            ///Colorchecker no free worklist entries available.
            ///</summary>
            NoFreeWorklistEntries = 2016,

            /// <summary>
            /// Expiration date ended.
            /// </summary>
            ExpirationDateEnded = 2017,

            /// <summary>
            /// Language file load failed... Cannot open language file.
            /// </summary>
            FailedToOpenLanguageFile = 2018,
            
            /// <summary>
            /// Language file load failed... Invalid file format.
            /// </summary>
            InvalidLanguageFileFormat = 2019,

            /// <summary>
            /// Timeout occured while uploading the carlist.
            /// </summary>
            TransferCarlistToDeviceTimeOut = 2020,

            /// <summary>
            /// Colorchecker no free carlist entries available.
            /// </summary>
            NoFreeCarlistEntries = 2021,

            /// <summary>
            /// The given worklist contains 0 worklistitems.
            /// </summary>
            EmptyWorkList = 2030,

            /// <summary>
            /// This calibrationtype is not supported by this instrument.
            /// </summary>
            InvalidCalibrationType = 2031,

            /// <summary>
            /// The given carlist contains 0 carlistitems.
            /// </summary>
            EmptyCarList = 2032,

            ///<summary>
            /// This functionality is not supported by the MacBeth firmware.
            ///</summary>
            NotSupported = 2033,

            ///<summary>
            ///The language file is not found.
            ///</summary>
            FileNotFound = 2034,

            ///<summary>
            /// Invalid worklist format. Worklistname or worklistitemname is empty.
            ///</summary>
            EmptyWorklistNameOrItem = 2035,

            ///<summary>
            /// Invalid carlistitem format. Carlistitem cannot be empty.
            ///</summary>
            EmptyCarlistItem = 2036
        }

        #region Constants

        /// <summary>
        /// Base for mapping driver results: GetException(int) yields cErrorCodeOffset + |result|,
        /// so -3 becomes 2003 (WriteTimeout).
        /// </summary>
        private const int cErrorCodeOffset = (int)ErrorCode.NoError;

        /// <summary>
        /// START, STEP and COUNT go to InstrumentsHelper.CreateMeasurementInstance as the layout of
        /// each geometry's block: 16 points from 400 to 400 + 15 × 20 = 700. Multiplied by
        /// GEOMETRY_COUNT this gives the 48 values the reflection buffers hold.
        /// </summary>
        private const int START = 400;
        private const int STEP = 20;
        private const int COUNT = 16;
        private const int GEOMETRY_COUNT = 3;

        /// <summary>
        /// Name of the placeholder worklist that ClearWorkListOnDevice sends to overwrite the
        /// device's list.
        /// </summary>
        private const string cDefaultWorkListName = "DEFAULT";

        /// <summary>
        /// Driver result that Calibrate and RequiresCalibration treat as a plain negative answer
        /// instead of throwing.
        /// </summary>
        private const short cCalibrationFailed = -12;
        /// <summary>
        /// Sign-on result that IsConnected reports as false instead of throwing.
        /// </summary>
        private const short cNotConnected = -4;

        #endregion

        #region Fields

        /// <summary>
        /// Text for each ErrorCode value, keyed by its int value rather than the enum. It is filled
        /// once in the static constructor and read by GetErrorText.
        /// </summary>
        private static Hashtable m_errorText;

        #endregion

        /// <summary>
        /// Scan the available MacBeth COM ports and return the ones it found.
        /// </summary>
        public static ConnectionSettingsCollection ScanForInstruments()
        {
            // Always throws NotSupported; this driver offers no port scan.
            throw GetException(ErrorCode.NotSupported);
        }

        #region Constructor

        /// <summary>
        /// Runs once before the type is first used. Hashtable.Add throws on a repeated key, so two
        /// entries for the same code would make the type initializer fail.
        /// </summary>
        static MacbethInstrumentG630()
        {
            m_errorText = new Hashtable();
            m_errorText.Add((int)ErrorCode.NoError, "OK");
            m_errorText.Add((int)ErrorCode.UnknownComport, "Unknown comport");
            m_errorText.Add((int)ErrorCode.ComportAlreayOpen, "Comport already open");
            m_errorText.Add((int)ErrorCode.WriteTimeout, "Error during write (timeout)");
            m_errorText.Add((int)ErrorCode.CannotConnect, "Unable to connect to instrument." + "Make sure it is powered.");
            m_errorText.Add((int)ErrorCode.InvalidState, "Invalid status string from color checker");
            m_errorText.Add((int)ErrorCode.InvalidErrorCode, "Errorcode not in use!");
            m_errorText.Add((int)ErrorCode.CalibrationCanceled, "Calibration canceled");
            m_errorText.Add((int)ErrorCode.Reserved1, "");
            m_errorText.Add((int)ErrorCode.Reserved2, "");
            m_errorText.Add((int)ErrorCode.FlashVoltageLow, "Flash voltage low");
            m_errorText.Add((int)ErrorCode.VoltageProblem, "Voltage problem");
            m_errorText.Add((int)ErrorCode.RequiresCalibration, "Colorchecker needs calibration");
            m_errorText.Add((int)ErrorCode.FloatingpointError, "Colorchecker floating point error");
            m_errorText.Add((int)ErrorCode.RedBlueLimitsLow, "Colorchecker red&blue limits low");
            m_errorText.Add((int)ErrorCode.CentriodCalculationsFailed, "Centriod calculations failed");
            m_errorText.Add((int)ErrorCode.NoFreeWorklistEntries, "Colorchecker no free worklist entries available");
            m_errorText.Add((int)ErrorCode.TransferCarlistToDeviceTimeOut, "Timeout occured while uploading the carlist");
            m_errorText.Add((int)ErrorCode.NoFreeCarlistEntries, "Colorchecker no free carlist entries available");
            m_errorText.Add((int)ErrorCode.ExpirationDateEnded, "Expiration date ended");
            m_errorText.Add((int)ErrorCode.FailedToOpenLanguageFile, "Language file load failed... Cannot open language file.");
            m_errorText.Add((int)ErrorCode.InvalidLanguageFileFormat, "Language file load failed... Invalid file format.");
            m_errorText.Add((int)ErrorCode.EmptyWorklistNameOrItem, "Invalid worklist format! Worklistname or worklistitemname is empty...");
            m_errorText.Add((int)ErrorCode.EmptyCarlistItem, "Invalid carlistitem format! Carlistitem cannot be empty ...");
            m_errorText.Add((int)ErrorCode.EmptyWorkList, "The given worklist contains 0 worklistitems!");
            m_errorText.Add((int)ErrorCode.InvalidCalibrationType, "This calibrationtype is not supported by this instrument");
            m_errorText.Add((int)ErrorCode.EmptyCarList, "The given carlist contains 0 carlistitems!");
            m_errorText.Add((int)ErrorCode.NotSupported, "This functionality is not supported by the MacBeth firmware");
            m_errorText.Add((int)ErrorCode.FileNotFound, "The language file is not found!");


        }

        /// <summary>
        /// Keeps the settings in the base field; the ConnectionSettings property casts them back,
        /// and every driver call reads COMPort from them.
        /// </summary>
        public MacbethInstrumentG630(MacBethConnectionSettings setting)
        {
            m_connectionSettings = setting;
        }

        #endregion

        #region Properties

        public MacBethConnectionSettings ConnectionSettings
        {
            get { return (MacBethConnectionSettings)m_connectionSettings; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the device's free worklist slot count by starting a worklist upload. It keeps only
        /// freeSlots and sends every string into the one version variable, discarding them and the
        /// 48 reflection values.
        /// </summary>
        public override int GetWorkListItemsCount()
        {
            string version = string.Empty;
            double[] reflection = new double[48];
            short freeSlots = -1;

            short res = MacBethG630Wrap.WrapMacbethSignOn(ConnectionSettings.COMPort, out version);
            if (res == 0)
            {
                res = MacBethG630Wrap.WrapMacbethWorklistUploadFirst(ConnectionSettings.COMPort, out version, out version, out version, out version, ref reflection, out version, out version, out version, ref freeSlots);
                // Ends upload mode whatever the first upload returned; its own result is ignored.
                MacBethG630Wrap.WrapMacbethWorklistUploadEnd(ConnectionSettings.COMPort);
                if (res == 0)
                {
                    return (int)freeSlots;
                }
            }

            // Reached when sign-on fails, which throws the sign-on result, or when the upload
            // fails, which throws the upload result.
            throw GetException((int)res);
        }

        /// <summary>
        /// Overwrites the device's worklist with a DEFAULT list of three placeholder records. The
        /// device must report at least three free slots, otherwise TransferWorklistToDevice throws
        /// NoFreeWorklistEntries.
        /// </summary>
        public override void ClearWorkListOnDevice()
        {
            WorkList wk = new WorkList(cDefaultWorkListName, string.Empty);
            wk.WorkListRecords.Add(new WorkListRecord("CAR #01", null, string.Empty, string.Empty));
            wk.WorkListRecords.Add(new WorkListRecord("CAR #02", null, string.Empty, string.Empty));
            wk.WorkListRecords.Add(new WorkListRecord("CAR #03", null, string.Empty, string.Empty));

            TransferWorklistToDevice(wk);
        }

        /// <summary>
        /// Each step runs only if the previous one returned 0, and the first nonzero result is
        /// thrown after mapping.
        /// </summary>
        public override void ClearCarListOnDevice()
        {
            string version = string.Empty;
            int res = MacBethG630Wrap.WrapMacbethSignOn(ConnectionSettings.COMPort, out version);

            if (res == 0)
            {
                res = MacBethG630Wrap.WrapMacbethCarMakeClear(ConnectionSettings.COMPort);
            }

            if (res != 0)
            {
                throw GetException(res);
            }
        }

        /// <summary>
        /// Any InstrumentException from the base check is replaced by EmptyCarlistItem, so callers
        /// see one MacBeth code for every base validation failure.
        /// </summary>
        public override void TransferCarlistToDevice(CarList carList)
        {
            try 
            { 
                base.TransferCarlistToDevice(carList); 
            }
            catch (InstrumentException) 
            { 
                throw GetException(ErrorCode.EmptyCarlistItem); 
            }

            string version = string.Empty;
            int abortCounter = 0;

            // An empty list is rejected with EmptyCarList before any port traffic.
            if (carList.CarListRecords.Count > 0)
            {

                short res = MacBethG630Wrap.WrapMacbethSignOn(ConnectionSettings.COMPort, out version);

                if (res == 0)
                {
                    for (int i = 0; i < carList.CarListRecords.Count; i++)
                    {
                        // Records are added one at a time in list order; a failure on record i
                        // leaves records 0 to i-1 already on the device.
                        res = MacBethG630Wrap.WrapMacbethCarMakeAdd(ConnectionSettings.COMPort, carList.CarListRecords[i].RecordName);

                        if (res != 0)
                        {
                            // A result of 20 or -20 maps to 2020 (TransferCarlistToDeviceTimeOut)
                            // and is retried; any other nonzero result is thrown at once.
                            if ((Math.Abs(res) + cErrorCodeOffset) == (int)ErrorCode.TransferCarlistToDeviceTimeOut)
                            {
                                //Counter to abort process in case the timeout error appears a lot..
                                i--;
                                // i-- makes the loop resend the same record. abortCounter counts
                                // timeouts over the whole list, not per record, and the limit uses
                                // integer division. With 10 records the limit is 3, so the fourth
                                // timeout throws; with 1 or 2 records the limit is 0, so the first
                                // timeout throws.
                                abortCounter++;
                                // Signs on again before the retry; this result is not checked.
                                MacBethG630Wrap.WrapMacbethSignOn(ConnectionSettings.COMPort, out version);

                                //Only try 1/3 of the carlist antal records a a maximum...
                                //Machine can be "stupid" in some cases need to retransmit...
                                //Part of the management carlist fix..
                                if (abortCounter > (carList.CarListRecords.Count / 3))
                                {
                                    throw GetException((int)res);
                                }

                            }
                            else
                            {
                                throw GetException((int)res);
                            }
                        }
                    }
                }
                else
                {
                    throw GetException((int)res);
                }
            }
            else
            {
                throw GetException(ErrorCode.EmptyCarList);
            }
        }

        /// <summary>
        /// Reads the device worklist. UploadFirst returns the first entry plus the worklist name,
        /// instrument and freeSlots, and UploadNext is then called freeSlots - 1 more times. Each
        /// record's MeasureDate is set to the local time of the transfer, because the date and time
        /// strings read from the device are not stored.
        /// </summary>
        public override WorkList TransferWorklistFromDevice()
        {
            string sWorkList = string.Empty;
            string sPanelName = string.Empty;
            string sMeasDate = string.Empty;
            string sMeasTime = string.Empty;
            string sOwnerName = string.Empty;
            string sCoarseness = string.Empty;
            string sInstrument = string.Empty;
            short freeSlots = 0;

            short res = -1;
            string version = string.Empty;
            Measurement m;
            WorkList wl = null;

            res = MacBethG630Wrap.WrapMacbethSignOn(ConnectionSettings.COMPort, out version);

            if (res == 0)
            {
                m = UploadMeasureColorFirst(ConnectionSettings.COMPort, out sWorkList, out sPanelName, out sMeasDate, out  sMeasTime, out sOwnerName, out sCoarseness, out  sInstrument, ref  freeSlots);
                // freeSlots serves here as the number of records to read: 3 gives one first call
                // and two next calls. When it is 0 or less the method returns null.
                if (freeSlots > 0)
                {
                    wl = new WorkList(sWorkList, sInstrument);
                    WorkListRecord rec = new WorkListRecord(sPanelName, m, sOwnerName, sCoarseness);
                    rec.Measurement.MeasureDate = DateTime.Now;
                    wl.WorkListRecords.Add(rec);

                    for (int i = 1; i < freeSlots; i++)
                    {
                        m = UploadMeasureColorNext(ConnectionSettings.COMPort, out sPanelName, out sMeasDate, out sMeasTime, out sOwnerName, out sCoarseness, out sInstrument);
                        rec = new WorkListRecord(sPanelName, m, sOwnerName, sCoarseness);
                        rec.Measurement.MeasureDate = DateTime.Now;
                        wl.WorkListRecords.Add(rec); 
                    }

                    
                }
                // Leaves upload mode after the last entry. This is reached only if no upload call
                // threw, since UploadMeasureColor throws on any nonzero result.
                MacBethG630Wrap.WrapMacbethWorklistUploadEnd(ConnectionSettings.COMPort);
                return wl;
            }
            else
            {
                throw GetException((int)res);
            }
        }

        /// <summary>
        /// Sends the first record together with the worklist name through DownloadFirst, which also
        /// reports the free slots. Each further record then goes through DownloadNext in list
        /// order.
        /// </summary>
        public override void TransferWorklistToDevice(WorkList workList)
        {
            try 
            { 
                base.TransferWorklistToDevice(workList); 
            }
            catch (InstrumentException) 
            { 
                // Any InstrumentException from the base check becomes EmptyWorklistNameOrItem.
                throw GetException(ErrorCode.EmptyWorklistNameOrItem); 
            }

            short sFreeSlots = -1;
            short res = -1;
            string version = string.Empty;

            if (workList.WorkListRecords.Count > 0)
            {
                res = MacBethG630Wrap.WrapMacbethSignOn(ConnectionSettings.COMPort, out version);

                if (res == 0)
                {
                    res = MacBethG630Wrap.WrapMacbethWorklistDownloadFirst(ConnectionSettings.COMPort, workList.WorkListName, workList.WorkListRecords[0].RecordName, workList.WorkListRecords[0].OwnerName, ref sFreeSlots);

                    if (res == 0)
                    {
                        // The slot check runs only after DownloadFirst has already sent record 0.
                        // With 3 records and 2 free slots, NoFreeWorklistEntries is thrown here.
                        if (sFreeSlots >= workList.WorkListRecords.Count)
                        {
                            // Starts at 1 because record 0 went with DownloadFirst; the first
                            // nonzero result stops the loop and is thrown after mapping.
                            for (int i = 1; i < workList.WorkListRecords.Count; i++)
                            {
                                res = MacBethG630Wrap.WrapMacbethWorklistDownloadNext(ConnectionSettings.COMPort, workList.WorkListRecords[i].RecordName, workList.WorkListRecords[i].OwnerName);

                                if (res != 0)
                                {
                                    throw GetException((int)res);
                                }
                            }
                        }
                        else
                        {
                            throw GetException(ErrorCode.NoFreeWorklistEntries);
                        }

                    }
                    else
                    {
                        throw GetException((int)res);
                    }
                }
                else
                {
                    throw GetException((int)res);
                }
            }
            else
            {
                throw GetException(ErrorCode.EmptyWorkList);
            }
        }

        /// <summary>
        /// Base check failures map to FileNotFound. Otherwise sign-on and download run in order,
        /// and the first nonzero result is thrown as 2000 + |result|.
        /// </summary>
        public override void LoadLanguageFile(string fileName)
        {
            try
            {
                base.LoadLanguageFile(fileName);
            }
            catch (InstrumentException)
            {
                throw GetException(ErrorCode.FileNotFound);
            }

            string version = string.Empty;
            int res = MacBethG630Wrap.WrapMacbethSignOn(ConnectionSettings.COMPort, out version);

            if (res == 0)
            {
                res = MacBethG630Wrap.WrapMacbethLanguageDownload(ConnectionSettings.COMPort, fileName);
            }

            if (res != 0)
            {
                throw GetException(res);
            }
        }

        /// <summary>
        /// Uses sign-on as the connection probe: 0 means connected and cNotConnected (-4) means not
        /// connected. Any other result throws, so -3 becomes 2003 (WriteTimeout).
        /// </summary>
        public override bool IsConnected()
        {
            string version = string.Empty;
            int res = MacBethG630Wrap.WrapMacbethSignOn(ConnectionSettings.COMPort, out version);
            
            if (res == 0)
            {
                return true;
            }
            else
            if (res == cNotConnected)
            {
                return false;
            }
            else
            {
                throw GetException(res);
            }
        }

        /// <summary>
        /// Warning: Expensive operation, use sparsely!
        /// </summary>
        /// <returns>Instrument status data</returns>
        public override StatusInfo GetInstrumentStatus()
        {
            // Gathers status in a fixed order: sign-on, then reset (which fills idVersion with the
            // instrument ID), then firmware version, then the DLL file version. The first driver
            // failure throws and leaves the rest unread.
            StatusInfo info = new StatusInfo();
            string version = string.Empty;
            StringBuilder idVersion = new StringBuilder();
            int res = MacBethG630Wrap.WrapMacbethSignOn(ConnectionSettings.COMPort, out version);

            if (res == 0)
            {
                res = MacBethG630Wrap.WrapMacbethReset(ConnectionSettings.COMPort, idVersion);

                if (res != 0)
                {
                    throw GetException(res);
                }
                else
                {
                    info.InstrumentID = idVersion.ToString();
                }

                res = MacBethG630Wrap.WrapMacbethVersion(ConnectionSettings.COMPort, out version);

                if (res != 0)
                {
                    throw GetException(res);
                }
                else
                {
                    info.FirmwareVersion = version;
                }

                // Reads the file version of MB32.dll from the application folder or else the
                // system folder and throws DllNotFoundException if neither has it; commas in the
                // version become dots.
                info.DllVersion = MacBethG630Wrap.GetDllVersion();
                info.DeviceType = DeviceType.MacBeth;
                info.DateTimeLastCalibrated = this.ConnectionSettings.LastCalibratedDate;
                // Computed from the stored settings, not the device: a last calibration at 08:00
                // with MaxHoursBetweenCalibration 8 gives 16:00 the same day.
                info.DateTimeNextCalibration = info.DateTimeLastCalibrated.AddHours(this.ConnectionSettings.MaxHoursBetweenCalibration);
            }
            else
            {
                throw GetException(res);
            }

            return info;
        }

        /// <summary>
        /// Always returns 0 without calling the driver.
        /// </summary>
        public override int GetUnitAndMeasurementErrorCode()
        {
            return 0;
        }

        public override Measurement MeasureColor()
        {
            Measurement m = null;
            // These builders are replaced by the ones WrapMacbethMeasure allocates and hands back
            // through its out parameters, so their capacity of 32 is not what the driver writes
            // into.
            StringBuilder status25 = new StringBuilder(32);
            StringBuilder status45 = new StringBuilder(32);
            StringBuilder status110 = new StringBuilder(32);
            string versionString = string.Empty;
            double[] reflection = new double[48];
            // Single-measurement command, sent with handle 1 as the final argument.
            string command = "M";

            //Make sure comport is opened an ready to accept commands.
            int res = MacBethG630Wrap.WrapMacbethSignOn(ConnectionSettings.COMPort, out versionString);

            if (res == 0)
            {
                res = MacBethG630Wrap.WrapMacbethMeasure(ConnectionSettings.COMPort, command, out status25, out status45, out status110, ref reflection, 1);
                if (res == 0)
                {
                    // Unlike UploadMeasureColor, this passes false as the last helper argument.
                    // The measure wrapper returns the driver's values unscaled, while the upload
                    // wrappers divide each one by 100.
                    int[] geometries = new int[GEOMETRY_COUNT] { 2, 3, 4 };

                    m = InstrumentsHelper.CreateMeasurementInstance(reflection, geometries, COUNT, START, STEP, false);
                }
                else
                {
                    throw GetException(res);
                }
            }
            else
            {
                throw GetException(res);
            }
            return m;
        }

        /// <summary>
        /// Returns false when ConnectionSettings is null. Otherwise it decides from the stored
        /// calibration time first and asks the device only while that time is still recent.
        /// </summary>
        public override bool RequiresCalibration()
        {
            int res;

            if (this.ConnectionSettings != null)
            {
                DateTime lastCalibration = this.ConnectionSettings.LastCalibratedDate;

                DateTime nuTime = DateTime.Now;
                TimeSpan duration = nuTime.Subtract(lastCalibration);

                // duration.Hours is the hour component (0–23), not total hours, so after the Days
                // test it only matters below one day. Calibrated 5 h 30 min ago with a limit of 4
                // gives Hours 5 > 4 and returns true; with a limit of 23 or more, only the one-day
                // rule applies.
                if ((duration.Days >= 1) || (duration.Hours > Convert.ToDouble(this.ConnectionSettings.MaxHoursBetweenCalibration)))
                {
                    // no need to call the driver if calibration date time is already old:
                    return true;
                }

                string version;
                string status25, status45, status110;
                // The sign-on result stored in v is not used; the status call runs regardless of
                // it.
                int v;

                //Make sure comport is opened an ready to accept commands.
                v = MacBethG630Wrap.WrapMacbethSignOn(ConnectionSettings.COMPort, out version);

                //Get status data
                res = MacBethG630Wrap.WrapMacbethStatus(ConnectionSettings.COMPort, out status25, out status45, out status110);

                int statusOne, statusTwo, statusThree;
                // Each status string is checked separately, and the checks run before res is
                // looked at, so they also run on strings from a failed status call.
                statusOne = MacBethG630Wrap.WrapMacbethStatusCheck(status25);
                statusTwo = MacBethG630Wrap.WrapMacbethStatusCheck(status45);
                statusThree = MacBethG630Wrap.WrapMacbethStatusCheck(status110);

                // A result of 0 returns true only if one of the three checks gives
                // cCalibrationFailed (-12). A negative result throws, and a positive one falls
                // through to false.
                if (res == 0)
                {
                    if (statusOne == cCalibrationFailed || statusTwo == cCalibrationFailed || statusThree == cCalibrationFailed)
                    {
                        return true;
                    }
                }
                else if (res < 0)
                {
                    throw GetException(res);
                }
            }
            return false;
        }

        /// <summary>
        /// Always throws NotSupported.
        /// </summary>
        public override bool RequiresCyanCheck()
        {
            throw GetException(ErrorCode.NotSupported);
        }

        /// <summary>
        /// White and Black each run one driver calibration; Normal runs white and then black only
        /// if white returned 0. Before each driver call, OnPrepareCalibration receives the type
        /// about to run.
        /// </summary>
        public override bool Calibrate(CalibrateOptions options)
        {


            // This initial value is always overwritten, since every case assigns it and the
            // default case throws InvalidCalibrationType.
            short calibrationResult = cCalibrationFailed;
            switch (options.CalibrationType)
            {
                case CalibrationType.White:
                    {
                        OnPrepareCalibration(CalibrationType.White);
                        calibrationResult = MacBethG630Wrap.WrapMacbethCalibrateWhite(ConnectionSettings.COMPort);
                        break;
                    }
                case CalibrationType.Black:
                    {
                        OnPrepareCalibration(CalibrationType.Black);
                        calibrationResult = MacBethG630Wrap.WrapMacbethCalibrateBlack(ConnectionSettings.COMPort);
                        break;
                    }
                case CalibrationType.Normal:
                    {
                        OnPrepareCalibration(CalibrationType.White);
                        calibrationResult = MacBethG630Wrap.WrapMacbethCalibrateWhite(ConnectionSettings.COMPort);
                        if (calibrationResult == 0)
                        {
                            OnPrepareCalibration(CalibrationType.Black);
                            calibrationResult = MacBethG630Wrap.WrapMacbethCalibrateBlack(ConnectionSettings.COMPort);
                        }
                        break;
                    }
                default:
                    {
                        throw GetException(ErrorCode.InvalidCalibrationType);
                    }
            }

            // -12 returns false without updating LastCalibratedDate. Any other nonzero result
            // throws, so -3 becomes 2003; only 0 stores the current time and returns true.
            if (calibrationResult == cCalibrationFailed)
            {
                return false;
            }

            if (calibrationResult != 0)
            {
                throw GetException((int)calibrationResult);
            }

            // save calibration time...
            ConnectionSettings.LastCalibratedDate = DateTime.Now;

            return true;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Reads the first worklist entry, which also returns the worklist name and fills
        /// FreeSlots.
        /// </summary>
        private Measurement UploadMeasureColorFirst(short IPortNr, out string szWorklist, out string szPanelName, out string szMeasDate, out string szMeasTime, out string szOwnerName, out string szCoarseness, out string szInstrument, ref short FreeSlots)
        {
            return UploadMeasureColor(true, IPortNr, out szWorklist, out szPanelName, out szMeasDate, out szMeasTime, out szOwnerName, out szCoarseness, out szInstrument, ref FreeSlots);
        }

        /// <summary>
        /// Reads a following entry. The next call carries no worklist name or slot count, so local
        /// dummies fill those parameters of UploadMeasureColor.
        /// </summary>
        private Measurement UploadMeasureColorNext(short IPortNr, out string szPanelName, out string szMeasDate, out string szMeasTime, out string szOwnerName, out string szCoarseness, out string szInstrument)
        {
            string szWorkList;
            short nNone = 0;
            return UploadMeasureColor(false, IPortNr, out szWorkList, out szPanelName, out szMeasDate, out szMeasTime, out szOwnerName, out szCoarseness, out szInstrument, ref nNone);
        }

        /// <summary>
        /// Dispatches to the first or next upload wrapper, which return 48 values already divided
        /// by 100 (85.0 becomes 0.85). It builds a Measurement from them with the three geometries,
        /// and any nonzero driver result throws. Being protected virtual, it lets a subclass change
        /// how uploaded entries are read.
        /// </summary>
        protected virtual Measurement UploadMeasureColor(bool first, short IPortNr, out string szWorklist, out string szPanelName, out string szMeasDate, out string szMeasTime, out string szOwnerName, out string szCoarseness, out string szInstrument, ref short FreeSlots)
        {
            short res = (short)1;
            szWorklist = string.Empty;

            Measurement reflectionCurve = new Measurement();
            double[] REFL = new double[48];

            if (first)
            {
                res = MacBethG630Wrap.WrapMacbethWorklistUploadFirst(IPortNr, out szWorklist, out szPanelName, out szMeasDate, out szMeasTime, ref REFL, out szOwnerName, out szCoarseness, out szInstrument, ref FreeSlots);
            }
            else
            {
                res = MacBethG630Wrap.WrapMacbethWorklistUploadNext(IPortNr, out szPanelName, out szMeasDate, out szMeasTime, ref REFL, out szOwnerName, out szCoarseness, out szInstrument);
            }

            if (res == 0)
            {
                int[] geometries = new int[GEOMETRY_COUNT] { 2, 3, 4 };
                reflectionCurve = InstrumentsHelper.CreateMeasurementInstance(REFL, geometries, COUNT, START, STEP, true);
            }
            else
            {
                throw GetException((int)res);
            }
            return reflectionCurve;
        }

        #endregion

        #region static methods

        /// <summary>
        /// Falls back to "Unknown Error." for codes with no table entry, such as a driver result of
        /// -50, which becomes 2050.
        /// </summary>
        private static string GetErrorText(int errorNumber)
        {
            if (m_errorText.ContainsKey(errorNumber))
            {
                return m_errorText[errorNumber].ToString();
            }

            return "Unknown Error.";
        }

        /// <summary>
        /// Uses the absolute value, so -12 and 12 both become 2012 (RequiresCalibration).
        /// </summary>
        private static MacbethException GetException(int errorCode)
        {
            return new MacbethException(cErrorCodeOffset + Math.Abs(errorCode), GetErrorText(cErrorCodeOffset + Math.Abs(errorCode)));
        }

        /// <summary>
        /// Uses the enum value as is, without adding the offset.
        /// </summary>
        private static MacbethException GetException(ErrorCode errorCode)
        {
            return new MacbethException((int)errorCode, GetErrorText((int)errorCode));
        }

        #endregion
    }
}
