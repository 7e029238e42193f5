/*
 * Adapts an instrument driver object from the JalriTec library to the BaseInstrument contract and
 * to optional interfaces for preferences, car make lists, pin status and diagnostics. The
 * constructor stores the connection settings and the connection object taken from them. Every
 * device operation then creates a fresh driver with automatic connect off, connects it to that
 * stored connection, makes one or a few calls, and disposes it when the using block ends, so no
 * session stays open between calls. Device measurements become domain Measurements through
 * Convert, and worklists and car lists are mapped record by record between device and domain
 * types. Dispose only clears the stored connection, after which IsConnected returns false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Instrument.Domain;
using SELROTEC.Instruments.Spectrometer;
using JalriTec.Drivers.AutomatchicVision;
using DeviceType = SELROTEC.Instrument.Domain.DeviceType;

namespace SELROTEC.Instruments.Drivers.Byk
{
    public class AutomatchicVision : BaseInstrument, IPreferences, ICarMakeRetrieval, IPinStatusInfo, IInstrumentDiagnostics, IDisposable
    {
        /// <summary>
        /// The cast works because the constructor stores an AutomatchicVisionConnectionSettings in
        /// m_connectionSettings.
        /// </summary>
        public AutomatchicVisionConnectionSettings ConnectionSettings
        {
            get
            {
                return (AutomatchicVisionConnectionSettings)m_connectionSettings;
            }
        }
        /// <summary>
        /// Taken from the settings at construction and handed to Connect in every device method;
        /// set to null by Dispose and the finalizer, and IsConnected tests only this field.
        /// </summary>
        private JalriTec.Drivers.AutomatchicVision.AutomatchicVisionConnection _currentConnection;

        /// <summary>
        /// START, STEP and COUNT are passed to the measurement helper in Convert; together they
        /// describe 31 points from 400 in steps of 10, so the last point is 400 + 30 * 10 = 700.
        /// </summary>
        private const int START  = 400;
        private const int STEP   = 10;
        private const int COUNT  = 31;
        private const int GEOMETRY_COUNT = 3;

        /// <summary>
        /// The trace reads setting.InstrumentConnection.ConnectionType before anything is stored,
        /// so a null setting or a null InstrumentConnection throws here.
        /// </summary>
        public AutomatchicVision(AutomatchicVisionConnectionSettings setting )
        {
            Trace.TraceInformation(string.Format(" - - - 1. Constructor called with connection type {0}", setting.InstrumentConnection.ConnectionType));
            m_connectionSettings = setting;
            _currentConnection = setting.InstrumentConnection;
        }

        #region the stuff that is a must to have.

        /// <summary>
        /// All five preferences are written in one connected session and in this order; if one
        /// setter throws, the ones before it are already applied on the device and the rest are not
        /// sent.
        /// </summary>
        public void SetPreferences(InstrumentPreferences instrumentPreferences)
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */ false))
            {
                instrument.Connect(_currentConnection );

                instrument.SetDateTime  (instrumentPreferences.InstrumentDateTime);
                instrument.SetPinCheck  (instrumentPreferences.PinCheckEnabled);
                instrument.SetSwitchOffTime(instrumentPreferences.AutoSwitchOffTimeInSeconds);
                instrument.SetWhiteCalibrationInterval(instrumentPreferences.IntervalDaysBetweenBWcalibration);
                instrument.SetGreenTileCheckInterval(instrumentPreferences.IntervalDaysBetweenGreenTileCheck);
            }
        }

        /// <summary>
        /// Unsupported calibration types are rejected before any connection is made, so they never
        /// reach the device.
        /// </summary>
        public override bool Calibrate(CalibrateOptions options)
        {
            if (options.CalibrationType != CalibrationType.WhiteCalibration && options.CalibrationType != CalibrationType.GreenTileCheck)
            {
                throw new NotSupportedException("AutomatchicVision only supports White calibration and Green Check.");
            }

            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(/* automatic connect =*/false))
            {
                instrument.Connect(_currentConnection );
                // Only WhiteCalibration can reach the else branch, because of the check above; the
                // boolean result comes straight from the driver.
                if (options.CalibrationType == CalibrationType.GreenTileCheck)
                {
                    return instrument.PerformGreenTileCheck();
                }
                else
                {
                    return instrument.PerformWhiteCalibration();
                }

            }
        }
        /// <summary>
        /// A false result from the driver is turned into an InstrumentException with
        /// SpecifiedError.
        /// </summary>
        public override void ClearCarListOnDevice()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */ false))
            {
                instrument.Connect(_currentConnection );
                if (!instrument.DeleteCarMakeList())
                    throw new InstrumentException(InstrumentExceptionReason.SpecifiedError, "Could not clear car list from device.");
            }
        }
        public override void ClearWorkListOnDevice()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(/* automatic connect =*/false))
            {
                instrument.Connect(_currentConnection);
                if (!instrument.DeleteWorkList( /* deletelist on instrument=*/false))
                    throw new InstrumentException(InstrumentExceptionReason.SpecifiedError,
                                                  "Could not clear worklist on device.");
            }
        }
        /// <summary>
        /// All five device queries run in one session before StatusInfo is built, so an exception
        /// from any of them aborts the whole status. InstrumentID and FirmwareVersion come from the
        /// stored connection settings, not from these queries.
        /// </summary>
        public override StatusInfo GetInstrumentStatus()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(/* automatic connect =*/false))
            {
                instrument.Connect(_currentConnection );
              
                AutomatchicVisionInstrument device = instrument.GetInstrumentInfo();
                InstrumentVersionInfo versionInfo = instrument.GetVersionInfo();
                CalibrationInfo calibrationDetails = instrument.GetCalibrationDetails();
                JalriTec.Drivers.AutomatchicVision.Measurement greenTileCheckMeasurement = instrument.GetGreenTileCheckMeasurement();
                double surfaceTemperature = instrument.MeasureSurfaceTemperature();

                StatusInfo status = new StatusInfo();
                status.InstrumentID = this.ConnectionSettings.InstrumentConnection.SerialNumber;
                status.CatalogNR = device.CatalogNumber.ToString();
                status.DeviceType = SELROTEC.Instrument.Domain.DeviceType.AutomatchicVision;

                status.DllVersion = string.Format("{0}.{1}.{2}.{3}", versionInfo.MainVersion, versionInfo.SubVersion, versionInfo.FormatVersion, versionInfo.BuildVersion ); 
                status.FirmwareVersion = ConnectionSettings.InstrumentConnection.FirmwareVersion.ToString();
              
                status.DateTimeLastCalibrated = calibrationDetails.CalibrationDate; 
                status.DateTimeLastCyanCheck = calibrationDetails.GreenTileCheckDate;

                // The next due date is the last date plus the days left, for example a calibration
                // on day 10 with 5 days left gives day 15; the same rule is used for the green
                // tile check below.
                status.DateTimeNextCalibration = calibrationDetails.CalibrationDate.AddDays(calibrationDetails.CalibrationDaysLeft); 
                status.DateTimeNextCyanCheck = calibrationDetails.GreenTileCheckDate.AddDays(calibrationDetails.GreenTileCheckDaysLeft);

                // The green tile check spectrum goes through the same Convert as normal
                // measurements; the domain's cyan check fields carry the green tile data.
                status.SpectrumOfLastCyanCheck = Convert       (greenTileCheckMeasurement); 
                status.TempratureOfLastCyanCheck = greenTileCheckMeasurement.SurfaceTemperature;

                status.UnitTemprature = surfaceTemperature; 
                status.SerialOfWhiteTile = "Not implemented";
                
                // These two counters are set to -1 here rather than read from the device.
                status.NrOfCorrectCalibrations = -1;
                status.NumberOfTotalReading = -1;
                // The "F" format gives the full date and long time pattern of the current culture.
                status.AddInformation("Dll Build date", versionInfo.BuildTimestamp.ToString("F"));
                status.AddInformation("Dll Build type", versionInfo.BuildType);
                status.AddInformation("Dll App type", versionInfo.AppType);
                status.AddInformation("Dll Family type", string.Format("{0}, {1}", versionInfo.FamilyType, versionInfo.SubFamilyType));
                status.AddInformation("Boot loader version", device.BootloaderVersion);
                status.AddInformation("Mech Optic version", device.MechOpticVersion);
                status.AddInformation("Unit identity code", device.UnitIdentCode);


                return status;
            }
        }
        public override int GetUnitAndMeasurementErrorCode()
        {
            return 0;// There is no command of this nature for BYK.
        }
        /// <summary>
        /// The count comes from a full worklist download without measurements, so its cost grows
        /// with the list length.
        /// </summary>
        public override int GetWorkListItemsCount()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(/* automatic connect =*/false))
            {
                instrument.Connect(_currentConnection );

                JalriTec.Drivers.AutomatchicVision.WorkList worklist = instrument.TransferWorklistFromDevice(/* dowload measurements too=*/false);
                return worklist.Count;
            }

        }
        /// <summary>
        /// No device contact is made; this is true whenever the stored connection is not null.
        /// </summary>
        public override bool IsConnected()
        {
            return _currentConnection != null;
        }
        public override bool RequiresCalibration()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(/* automatic connect =*/false))
            {
                instrument.Connect(_currentConnection );

                CalibrationInfo info = instrument.GetCalibrationDetails();

                // Uses the device clock, not the PC clock. Example: last calibration on day 10
                // with 5 days left gives day 15, so a device date after day 15 makes checkDate
                // true.
                bool checkDate = instrument.GetDateTime() > info.CalibrationDate.AddDays(info.CalibrationDaysLeft);

                // The non short-circuit | is harmless because both operands are already computed;
                // calibration is required when the status flag is false or the due date has
                // passed.
                return !info.CalibrationStatus | checkDate;
            }


        }
        /// <summary>
        /// Starts a measurement on the device and returns it converted to the domain type.
        /// </summary>
        public override SELROTEC.Automatchic.Domain.Measurement MeasureColor()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(/* automatic connect =*/false))
            {
                instrument.Connect(_currentConnection );

                JalriTec.Drivers.AutomatchicVision.Measurement measurement = instrument.Measure();
                return Convert(measurement);
            }
        }
        /// <summary>
        /// Same rule as RequiresCalibration, using the green tile check date, days left and status
        /// flag.
        /// </summary>
        public override bool RequiresCyanCheck()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(/* automatic connect =*/false))
            {
                instrument.Connect(_currentConnection );

                CalibrationInfo info = instrument.GetCalibrationDetails();
                bool checkDate = instrument.GetDateTime() > info.GreenTileCheckDate.AddDays(info.GreenTileCheckDaysLeft);
                return !info.GreenTileCheckStatus | checkDate;  
            }
        }
        /// <summary>
        /// Downloads the worklist with measurements and keeps the device's record order; each
        /// record becomes a domain record, and only records flagged as measured get a converted
        /// measurement.
        /// </summary>
        public override SELROTEC.Instrument.Domain.WorkList TransferWorklistFromDevice()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(/* automatic connect =*/false))
            {
                instrument.Connect(_currentConnection );

                var deviceWorkList = instrument.TransferWorklistFromDevice(/* dowload measurements too=*/true);

                var workList = new SELROTEC.Instrument.Domain.WorkList(deviceWorkList.WorkListName, deviceWorkList.InstrumentID);
                foreach(var deviceRecord in deviceWorkList)
                {
                    if (deviceRecord.Measured)
                    {
                        var measurement = deviceRecord.Measurement;
                        // Coarseness becomes invariant-culture text when it is defined or
                        // positive, otherwise an empty string; for example an undefined 0 gives
                        // "", a defined 0 gives "0".
                        workList.WorkListRecords.Add(new SELROTEC.Instrument.Domain.WorkListRecord (
                                                        deviceRecord.Name, 
                                                        Convert(measurement), 
                                                        deviceRecord.Carmake, 
                                                        deviceRecord.CoarsenessDefined || deviceRecord.Coarseness > 0 ? deviceRecord.Coarseness.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty,
                                                        null)
                            {ColorCode=deviceRecord.ColorCode});

                    }
                    else
                    {
                        // Unmeasured records keep name, car make, coarseness and color code, with
                        // a null measurement.
                        workList.WorkListRecords.Add(new SELROTEC.Instrument.Domain.WorkListRecord(
                                                        deviceRecord.Name, 
                                                        null, 
                                                        deviceRecord.Carmake,
                                    deviceRecord.CoarsenessDefined || deviceRecord.Coarseness > 0 ? deviceRecord.Coarseness.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty,
                                                        null)
                            {ColorCode=deviceRecord.ColorCode});
                    }
                }

                return workList;
            }
        }
        /// <summary>
        /// The device worklist is built before connecting, so parsing problems surface before any
        /// device traffic.
        /// </summary>
        public override void TransferWorklistToDevice(SELROTEC.Instrument.Domain.WorkList workList)
        {
            var byk = new JalriTec.Drivers.AutomatchicVision.WorkList(workList.WorkListName, ConnectionSettings.InstrumentConnection.SerialNumber);

            // Sample numbers follow list position, starting at 0.
            int sampleNumber = 0;            
            foreach (var record in workList.WorkListRecords)
            {
                int value;
                // Coarseness that is not a whole number becomes -1, for example "3" gives 3 while
                // "" and "2.5" give -1; the empty string written by TransferWorklistFromDevice for
                // an undefined coarseness therefore maps back to -1.
                byk.Add(new JalriTec.Drivers.AutomatchicVision.WorkListRecord(record.RecordName, sampleNumber, record.OwnerName, (int.TryParse(record.Coarseness, out value)) ? value : -1, record.ColorCode ));
                sampleNumber++;
            }

            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(/* automatic connect =*/false))
            {
                instrument.Connect(_currentConnection );

                instrument.TransferWorklistToDevice(byk, true);
            }
        }
        #endregion

        /// <summary>
        /// Joins the reflection values for 25, 45 and 110 into one flat list in that order before
        /// the helper splits them again.
        /// </summary>
        private SELROTEC.Automatchic.Domain.Measurement Convert(JalriTec.Drivers.AutomatchicVision.Measurement measurement)
        {
            var fieldList = new List<double>();
            fieldList.AddRange(measurement.GetReflection25());
            fieldList.AddRange(measurement.GetReflection45());
            fieldList.AddRange(measurement.GetReflection110());

            // The array {11, 6, 10} describes the geometries for the helper; it must stay in step
            // with the order of the reflection arrays above. The device gives percent, scaled here to 0-1.
            SELROTEC.Automatchic.Domain.Measurement  m = InstrumentsHelper.CreateMeasurementInstance(fieldList.ConvertAll(r => r / 100).ToArray(), new[] { 11, 6, 10 }, COUNT, START, STEP, true);
            // The measurement date is the device's timestamp, not the time of conversion.
            m.MeasureDate = measurement.TimeStamp;
            return m;
        }

        /// <summary>
        /// Always throws; this device takes no language files.
        /// </summary>
        public override void LoadLanguageFile(string fileName)
        {
            throw new NotSupportedException("Language files cannot be uploaded to the Automatchic Vision device.");

        }

        /// <summary>
        /// Only RecordName is sent to the device; any other CarListRecord fields are dropped. The
        /// names are collected before connecting.
        /// </summary>
        public override void TransferCarlistToDevice(CarList carList)
        {
            List<String> carListBYK = new List<string>();
            foreach (CarListRecord record in carList.CarListRecords)
            {
                carListBYK.Add(record.RecordName);
            }

            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(/* automatic connect =*/ false))
            {
                instrument.Connect(_currentConnection );
                instrument.TransferCarmakeListToDevice(carListBYK);
            }
        }
        
        #region IDisposable Members

        /// <summary>
        /// No driver call is made here, since every method disposes its own driver; clearing the
        /// field makes IsConnected false and passes null to any later Connect.
        /// </summary>
        public void Dispose()
        {
            _currentConnection = null;
            GC.Collect();

        }

        /// <summary>
        /// Only clears the stored connection.
        /// </summary>
        ~AutomatchicVision()
        {
            _currentConnection = null;
        }

        #endregion

        #region ICarMakeRetrieval Members

        /// <summary>
        /// Each car make name is wrapped in a CarListRecord with id 0; order and duplicates are
        /// kept as the device returns them.
        /// </summary>
        public CarList RetrieveCarmakesFromDevice()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */ false))
            {
                instrument.Connect(_currentConnection );
                List<string> bykCarmakes = instrument.TransferCarmakeListFromDevice();

                CarList carList = new CarList();
                foreach (var carMake in bykCarmakes)
                {
                    carList.CarListRecords.Add(new CarListRecord(0, carMake));
                }

                return carList;
            }
        }

        #endregion

        #region IPinStatusInfo Members

        /// <summary>
        /// Maps the four driver flags to labelled keys; returns null when the driver returns no pin
        /// status, so callers must check for null.
        /// </summary>
        public Dictionary<string, bool> GetPinStatus()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */ false))
            {
                instrument.Connect(_currentConnection );

                JalriTec.Drivers.AutomatchicVision.PinStatusInfo statusInfo = instrument.GetPinStatus();
                if (statusInfo != null)
                {
                    return new Dictionary<string, bool>
                               {
                                   {"Pin 1 (top-right)", statusInfo.Pin1},
                                   {"Pin 2 (top-left)", statusInfo.Pin2},
                                   {"Pin 3 (centre bottom)", statusInfo.Pin3},
                                   {"All OK", statusInfo.StatusOk},
                               };
                }

                return null;
            }

        }

        #endregion

        #region IInstrumentDiagnostics Members



        /// <summary>
        /// Returns the driver's register dump unchanged.
        /// </summary>
        public IEnumerable<int> GetRegisterDump()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */ false))
            {
                instrument.Connect(_currentConnection );

                return instrument.GetRegisterDump();
            }
        }

        /// <summary>
        /// A false result is reported as a plain Exception, unlike the list clearing methods, which
        /// use InstrumentException.
        /// </summary>
        public void DeleteRegisterDump()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */ false))
            {
                instrument.Connect(_currentConnection );

                if (!instrument.DeleteRegisterDump())
                {
                    throw new Exception("Could not delete register dump.");
                }
            }
        }

        /// <summary>
        /// Returns the log file text as the driver gives it.
        /// </summary>
        public string GetLogFiles()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */ false))
            {
                instrument.Connect(_currentConnection );

                return instrument.GetLogfiles();
            }
        }

        /// <summary>
        /// A false result from the driver is reported as a plain Exception.
        /// </summary>
        public void DeleteLogFiles()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */ false))
            {
                instrument.Connect(_currentConnection );

                if (!instrument.DeleteLogfiles())
                {
                    throw new Exception("Could not delete register files.");
                }
            }
        }

        /// <summary>
        /// Returns the value from GetHeapMemory unchanged.
        /// </summary>
        public int GetFreeMemory()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */false))
            {
                instrument.Connect(_currentConnection );

                return instrument.GetHeapMemory();
            }
        }

        /// <summary>
        /// The converted spectrum and three Lab values all come from one green tile check
        /// measurement; in each Lab array, index 0 is L, 1 is A and 2 is B.
        /// </summary>
        public void GetGreenTileMeasurement(out SELROTEC.Automatchic.Domain.Measurement measurement, out Lab lab25, out Lab lab45, out Lab lab110)
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */ false))
            {
                instrument.Connect(_currentConnection );

                var greenPlate = instrument.GetGreenTileCheckMeasurement();
                measurement = Convert(greenPlate);
                lab25 = new Lab { L = greenPlate.Lab25()[0], A = greenPlate.Lab25()[1], B = greenPlate.Lab25()[2] };
                lab45 = new Lab { L = greenPlate.Lab45()[0], A = greenPlate.Lab45()[1], B = greenPlate.Lab45()[2] };
                lab110 = new Lab { L = greenPlate.Lab110()[0], A = greenPlate.Lab110()[1], B = greenPlate.Lab110()[2] };
            }
        }

        /// <summary>
        /// OperatingCounter is read as seconds, for example 3725 gives 1 hour, 2 minutes and 5
        /// seconds; returns null when the driver returns no diagnosis data.
        /// </summary>
        public DiagnosticInformation GetDiagnostics()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */false))
            {
                instrument.Connect(_currentConnection);

                DiagnosisDataInfo diagnoses = instrument.GetDiagnosisData();
                if (diagnoses != null)
                {
                    return new DiagnosticInformation
                               {
                                   CustomerNoMeasurements = diagnoses.CustomerNoMeasurements,
                                   MaxTempLimit = diagnoses.MaxTempLimit,
                                   MinTempLimit = diagnoses.MinTempLimit,
                                   NoGreenCheck = diagnoses.NoGreenCheck,
                                   NoWhiteCalibration = diagnoses.NoWhiteCalibration,
                                   OperationalTime = new TimeSpan(0, 0, diagnoses.OperatingCounter),
                                   TotalNoMeasurements = diagnoses.TotalNoMeasurements
                               };
                }

                return null;
            }
        }

        /// <summary>
        /// Only the state query is inside the try, so connection failures still propagate while a
        /// failing query yields an empty string.
        /// </summary>
        public string GetSystemState()
        {
            using (var instrument = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision( /* automatic connect = */ false))
            {
                instrument.Connect(_currentConnection );
                try
                {
                    return instrument.GetSystemState().ToString();
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }
        #endregion
    }
}
