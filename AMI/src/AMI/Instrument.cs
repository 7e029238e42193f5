/*
 * Wraps one colour instrument behind text-based commands. The constructor reads the instrument
 * type and options from an argument list, picks connection settings, and reports "Connected" or
 * "Not Connected" to a writer. The instrument object is created lazily by TheInstrument: through
 * InstrumentFactory, as a NoInstrument, or as an AMVIMInstrument reached through a registered
 * InstrumentManager. Public operations write result lines to a writer, ending with "OK" on
 * success. On an exception they return it through an out parameter and call DisposeInstrument, so
 * the next access builds the instrument again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Facade;
using SELROTEC.Instrument.Domain;
using SELROTEC.Instruments;
using ValtaDex;
using MixLogicSettings;

namespace AMI
{
    public partial class Instrument : IDisposable
    {
        /// <summary>
        /// TheInstrument caches the instrument here; null means the next access creates it again.
        /// </summary>
        private IInstrument _theInstrument;
        private IConnectionSettings _connectionSettings;
        private string _serialNumber;
        /// <summary>
        /// This is set once from the arguments and decides whether TheInstrument uses the manager
        /// or the factory.
        /// </summary>
        private readonly bool _useInstrumentManager;
        private InstrumentManager _instrumentManager;
        /// <summary>
        /// This is held separately so DisposeInstrument can release it even when _theInstrument is
        /// null.
        /// </summary>
        private AMVIMInstrument _amvimInstrument;
        
        public void Dispose()
        {
            DisposeInstrument();
        }

        /// <summary>
        /// Exceptions from parsing or connecting are returned in error instead of escaping. sw
        /// receives "Not Connected" when no usable settings were found.
        /// </summary>
        public Instrument(List<string> args, StringWriter sw, out Exception error)
        {
            Logger.LogNet.Info("Instrument.Instrument");
            error = null;
            try
            {
                // The culture is set first, so conversions below, such as the COM port number, use
                // the default culture.
                Thread.CurrentThread.CurrentCulture = SetDefaultCulture.DefaultCulture;
                Facade.SetConnection(AMI.AutomatchicConnectionString);
                string instrumentType;
                string comPort;
                // args[1] is read directly, so a list with fewer than two entries fails here and
                // comes back through error.
                GetArgs(args, out instrumentType, out comPort, out _useInstrumentManager);
                Logger.LogNet.Info("InstrumentType={0}", instrumentType);
                Logger.LogNet.Info("ComPort={0}", comPort);
                Logger.LogNet.Info("UseInstrumentManager={0}", _useInstrumentManager);
                bool ok = false;
                // Type matching ignores case. An unknown type leaves ok false and produces only
                // "Not Connected".
                switch (instrumentType.ToUpper())
                {
                    case "AM3":
                        _connectionSettings = new BykAM3ConnectionSettings
                        {
                            InstrumentId = GetInstrumentId(DeviceType.AM3)
                        };
                        // Only an id equal to string.Empty is treated as no instrument found; any
                        // other value, null included, counts as found.
                        if (_connectionSettings.InstrumentId != string.Empty) ok = true;
                        break;
                    case "AM6":
                        _connectionSettings = new BykAM6ConnectionSettings
                        {
                            InstrumentId = GetInstrumentId(DeviceType.AM6)
                        };
                        if (_connectionSettings.InstrumentId != string.Empty) ok = true;
                        break;
                    case "AMV":
                        // The manager path already creates the instrument here. The factory path
                        // only picks the first AMV connection setting and leaves creation to
                        // TheInstrument.
                        ok = _useInstrumentManager ? OpenInstrumentManager() : OpenInstrumentFactory();
                        break;
                    case "MB":
                        // COMPort comes from a CCOM argument or defaults to "1". Non-numeric text
                        // makes Convert.ToInt16 throw, which ends in the catch below.
                        _connectionSettings = new MacBethAsAM3ConnectionSettings
                        {
                            COMPort = Convert.ToInt16(comPort),
                            LastCalibratedDate = DateTime.Now,
                            InstrumentId = string.Empty
                        };
                        ok = true;
                        break;
                    case "NONE":
                        _connectionSettings = new NoDevice();
                        ok = true;
                        break;
                }
                // Disposing here also unregisters a manager that OpenInstrumentManager created but
                // could not register.
                if (!ok)
                {
                    Logger.LogNet.Warn("Not Connected");
                    sw.WriteLine("Not Connected");
                    DisposeInstrument();
                    return;
                }
                // This catches a successful branch that still left no settings, and writes an
                // extra line naming the cause.
                if (_connectionSettings == null)
                {
                    Logger.LogNet.Warn("Not Connected Invalid instrument type");
                    sw.WriteLine("Not Connected");
                    sw.WriteLine("Invalid instrument type.");
                    DisposeInstrument();
                    return;
                }
                Logger.LogNet.Info("Connected");
                sw.WriteLine("Connected");
            }
            catch (Exception ex)
            {
                error = ex;
                Logger.LogNet.Exception(ex);
                DisposeInstrument();
            }
        }

        /// <summary>
        /// Every entry is scanned, including args[0] and the type. Scanning stops at the first
        /// entry starting with CIM, or with CCOM plus at least one more character, so only that one
        /// option applies. For example, with x, MB, CCOM3, CIM the port becomes "3" and the manager
        /// stays off.
        /// </summary>
        private void GetArgs(List<string> args, out string instrumentType, out string comPort, out bool useInstrumentManager)
        {
            instrumentType = args[1];
            comPort = "1";
            useInstrumentManager = false;
            foreach (string arg in args)
            {
                if (arg.StartsWith("CIM"))
                {
                    useInstrumentManager = true;
                    break;
                }
                if (arg.StartsWith("CCOM") && arg.Length >= 5)
                {
                    comPort = Convert.ToString(arg.Substring(4));
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the instrument on first use and caches it. With the manager enabled, it relies on
        /// OpenInstrumentManager to assign _theInstrument. If registration fails, the property
        /// returns null, and callers then fail with a NullReferenceException inside their own try
        /// blocks.
        /// </summary>
        private IInstrument TheInstrument
        {
            get
            {
                Logger.LogNet.Info("Instrument.TheInstrument");
                try
                {
                    if (_theInstrument != null)
                    {
                        return _theInstrument;
                    }
                    if (_connectionSettings is NoDevice)
                    {
                        Logger.LogNet.Warn("No Device");
                        _theInstrument = new NoInstrument();
                    }
                    else if (_useInstrumentManager)
                    {
                        OpenInstrumentManager();
                    }
                    else
                    {
                        Logger.LogNet.Info(">> InstrumentFactory.CreateInstrument InstrumentId={0} DeviceType={1}",
                            _connectionSettings.InstrumentId, _connectionSettings.DeviceType);
                        _theInstrument = InstrumentFactory.CreateInstrument(_connectionSettings);
                        Logger.LogNet.Info("** CreateInstrument Done");
                    }
                    // Status is read only for logging, but an exception from it still discards the
                    // new instrument through the catch below.
                    if (_theInstrument != null)
                    {
                        Logger.LogNet.Info("GetInstrumentStatus");
                        StatusInfo statusInfo = _theInstrument.GetInstrumentStatus();
                        Logger.LogNet.Info("InstrumentID={0}", statusInfo.InstrumentID);
                        Logger.LogNet.Info("DeviceType={0}", statusInfo.DeviceType);
                        Logger.LogNet.Info("DllVersion={0}", statusInfo.DllVersion);
                        Logger.LogNet.Info("FirmwareVersion={0}", statusInfo.FirmwareVersion);
                    }
                    else
                    {
                        Logger.LogNet.Warn("TheInstrument=NULL");
                    }
                    return _theInstrument;
                }
                catch (Exception ex)
                {
                    Logger.LogNet.Exception(ex);
                    DisposeInstrument();
                    // The instrument is already disposed when the exception reaches the caller,
                    // whose own DisposeInstrument call then finds nothing left to release.
                    throw;
                }
            }
        }

        /// <summary>
        /// Exceptions are logged and swallowed, so this can be called from any catch block. On the
        /// manager path, _amvimInstrument and _theInstrument are the same object, whose Dispose
        /// does nothing.
        /// </summary>
        public void DisposeInstrument()
        {
            try
            {
                // The manager is unregistered before it is disposed. This step runs even when no
                // instrument object was ever created.
                if (_instrumentManager != null)
                {
                    _instrumentManager.Unregister();
                    _instrumentManager.Dispose();
                    _instrumentManager = null;
                }
                // Without a cached instrument, only the AMVIM wrapper, if one exists, needs
                // releasing.
                if (_theInstrument == null)
                {
                    if (_amvimInstrument != null)
                    {
                        _amvimInstrument.Dispose();
                        _amvimInstrument = null;
                    }
                    return;
                }
                Logger.LogNet.Info("<< Instrument.DisposeInstrument");
                _theInstrument.Dispose();
                Logger.LogNet.Info("** Dispose Done");
                if (_amvimInstrument != null)
                {
                    _amvimInstrument.Dispose();
                    _amvimInstrument = null;
                }
                _theInstrument = null;
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }

        /// <summary>
        /// Any earlier manager is torn down first, so only one registration is held. On success,
        /// the fixed id InstrumentManager is used as serial, firmware and InstrumentId, and
        /// IsConnected relies on that id. If registration fails or throws, this returns false and
        /// leaves the manager object for DisposeInstrument to clean up.
        /// </summary>
        public bool OpenInstrumentManager()
        {
            Logger.LogNet.Info("** Instrument.OpenInstrumentManager");
            try
            {
                if (_instrumentManager != null)
                {
                    _instrumentManager.Unregister();
                    _instrumentManager.Dispose();
                    _instrumentManager = null;
                }
                _instrumentManager = new InstrumentManager();
                _instrumentManager.Register(1);
                if (_instrumentManager.IsClientRegistered)
                {
                    _serialNumber = "InstrumentManager";
                    _amvimInstrument = new AMVIMInstrument(_serialNumber, "InstrumentManager", DateTime.Now);
                    _connectionSettings = new AMVIMConnectionSettings("InstrumentManager");
                    _theInstrument = _amvimInstrument;
                    Logger.LogNet.Info("SerialNumber={0} InstrumentId={1} DeviceType={2}", _serialNumber,
                        _connectionSettings.InstrumentId, _connectionSettings.DeviceType);
                    _instrumentManager.ShowNotification("Color Manager is connected with Instrument Manager");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            return false;
        }

        /// <summary>
        /// Only the first AMV connection found is used. The instrument itself is created later by
        /// TheInstrument.
        /// </summary>
        private bool OpenInstrumentFactory()
        {
            Logger.LogNet.Info("** Instrument.OpenInstrumentFactory");
            try
            {
                Logger.LogNet.Info("** InstrumentFactory.GetInstruments DeviceType={0}", DeviceType.AMV);
                ConnectionSettingsCollection settingsCollection = InstrumentFactory.GetInstruments(DeviceType.AMV);
                if (settingsCollection != null && settingsCollection.Count > 0)
                {
                    _connectionSettings = settingsCollection[0];
                    return true;
                }
                Logger.LogNet.Warn("** NO CONNECTIONS");
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            return false;
        }

        /// <summary>
        /// On the manager path, connection is reported without any check. Otherwise the instrument
        /// is created if needed and asked; any exception counts as not connected and disposes the
        /// instrument.
        /// </summary>
        public bool IsConnected()
        {
            Logger.LogNet.Info("Instrument.IsConnected");
            if (_connectionSettings.InstrumentId == "InstrumentManager") 
            {
                return true;       // assume connected ?
            }
            bool ok = false;
            try
            {
                ok = TheInstrument.IsConnected();
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
                DisposeInstrument();
            }
            if (ok) Logger.LogNet.Info("Connected");
            else Logger.LogNet.Warn("Not Connected");
            return ok;
        }

        /// <summary>
        /// Refreshes the stored status in Settings.gs from the instrument, then writes three lines
        /// per measured record. The first is a tab-separated line with name, owner, record number,
        /// coarseness, instrument id, calibration date, device type, firmware and colour code. The
        /// second is an RGB hex line, and the third is the stored measurement text. If an exception
        /// occurs, "OK" is not written, but earlier lines stay in sw.
        /// </summary>
        public void ReceiveWorkList(StringWriter sw, out Exception error)
        {
            Logger.LogNet.Info("Instrument.ReceiveWorkList");
            error = null;
            try
            {
                Thread.CurrentThread.CurrentCulture = SetDefaultCulture.DefaultCulture;
                string firmwareVersion = Settings.gs.AMFirmwareVersion;
                string deviceType = Settings.gs.AMDeviceType;
                long dateTimeLastCalibrated = Settings.gs.AMDateTimeLastCalibrated;
                long lastCalledStatus = Settings.gs.AMLastCalledStatus;
                // The values read from settings above are all replaced by the instrument's status
                // before they are used or written.
                var dtLastCalibrated = new DateTime(dateTimeLastCalibrated);
                Logger.LogNet.Debug("GetInstrumentStatus");
                StatusInfo info = TheInstrument.GetInstrumentStatus();
                Logger.LogNet.Info("InstrumentID={0}", info.InstrumentID);
                firmwareVersion = info.FirmwareVersion;
                deviceType = info.DeviceType.ToString();
                dateTimeLastCalibrated = info.DateTimeLastCalibrated.Ticks;
                Settings.gs.AMDeviceType = deviceType;
                Settings.gs.AMFirmwareVersion = firmwareVersion;
                Settings.gs.AMDateTimeLastCalibrated = dateTimeLastCalibrated;
                // This stamps when the status was last fetched, in DateTime ticks.
                Settings.gs.AMLastCalledStatus = DateTime.Now.Ticks;
                dtLastCalibrated = info.DateTimeLastCalibrated;
                Logger.LogNet.Debug("GetWorkListItemsCount");
                // On the manager path, this call fetches and caches the worklist, so
                // TransferWorklistFromDevice below returns it without a second request.
                int count = TheInstrument.GetWorkListItemsCount();
                Logger.LogNet.Info("WorkListItemsCount={0}", count);
                if (count > 0)
                {
                    Logger.LogNet.Info("TransferWorklistFromDevice");
                    // One timestamp is shared by every record written in this call.
                    string recordNo = Convert.ToString(DateTime.Now.Ticks);
                    WorkList workList = TheInstrument.TransferWorklistFromDevice();
                    if (workList != null)
                    {
                        Logger.LogNet.Info("WorkListRecordCount={0}", workList.WorkListRecords.Count);
                        foreach (WorkListRecord record in workList.WorkListRecords)
                        {
                            // Records without a measurement or without reflections produce no
                            // output lines at all.
                            if (record.Measurement == null || record.Measurement.Reflections == null)
                            {
                                // skip empty records
                            }
                            else
                            {
                                string coarseness = CheckCoarseness(record.Coarseness);
                                Logger.LogNet.Info("WorkListItem.Received RecordName={0} OwnerName={1} ColorCode={2} Coarseness={3} Measurement.Coarseness={4}",
                                    record.RecordName, record.OwnerName, record.ColorCode, coarseness, record.Measurement.Coarseness);
                                // The date is formatted with en-US rules, whatever the thread
                                // culture.
                                string strDate = dtLastCalibrated.ToString(new System.Globalization.CultureInfo("en-us"));
                                sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}", 
                                    record.RecordName, record.OwnerName, recordNo, coarseness, workList.InstrumentID, strDate, deviceType, firmwareVersion, record.ColorCode);
                                string measurement = AMI.MeasurementToDataStore(record.Measurement);
                                Logger.LogNet.Debug("Facade.CalculateRGB");
                                // RGB is computed from the reflection set at index 1 only.
                                var col = SELROTEC.Automatchic.Facade.Facade.CalculateRGB(record.Measurement.Reflections[1]);
                                string redHex = col.R.ToString("X2");
                                string greenHex = col.G.ToString("X2");
                                string blueHex = col.B.ToString("X2");
                                // Each channel gives two uppercase hex digits, so R=255, G=16, B=0
                                // becomes #FF1000.
                                string hex = String.Format("{3}{0}{1}{2}", redHex, greenHex, blueHex, redHex == string.Empty ? "" : "#");
                                sw.WriteLine(hex);
                                sw.WriteLine(measurement);
                            }
                        }
                    }
                }
                Logger.LogNet.Info("ReceiveWorkList Ready");
                sw.WriteLine("OK");
            }
            catch (Exception ex)
            {
                error = ex;
                Logger.LogNet.Exception(ex);
                DisposeInstrument();
            }
        }

        /// <summary>
        /// Non-empty text is kept only if it parses to an integer from 0 to 8, so "5" stays "5"
        /// while "9" and "x" become "-1". Missing coarseness becomes "-1" only for AMV devices; for
        /// other devices the null or empty value is returned as it is.
        /// </summary>
        private string CheckCoarseness(string coarseness)
        {
            if (!string.IsNullOrEmpty(coarseness))
            {
                int c;
                if (!Int32.TryParse(coarseness, out c))
                {
                    coarseness = "-1";
                }
                else
                {
                    coarseness = (c >= 0 && c <= 8) ? c.ToString() : "-1";
                }
            }
            else
            {
                if (_connectionSettings.DeviceType == DeviceType.AMV) coarseness = "-1";
            }
            return coarseness;
        }

        private static string GetInstrumentId(DeviceType deviceType)
        {
            // AM3 and AM6 ids for the constructor come from this lookup.
            return AMI.GetInstrumentId(deviceType);
        }

        /// <summary>
        /// Sends the work list read from sr (lines "name\tcarmake\tcoarseness\tcolorcode") to the
        /// instrument and writes "OK" to sw. Exceptions are returned through error.
        /// </summary>
        public void TransferWorkList(TextWriter sw, TextReader sr, out Exception error)
        {
            Logger.LogNet.Info("Instrument.TransferWorkList");
            error = null;
            try
            {
                // ReadWorkList pulls lines through sr.ReadLine and is given the connection
                // settings' InstrumentId, which is the fixed id InstrumentManager on the manager
                // path. If reading or sending throws, sw gets no "OK".
                TheInstrument.TransferWorklistToDevice(AMI.ReadWorkList(sr.ReadLine, _connectionSettings.InstrumentId));
                Logger.LogNet.Info("OK");
                sw.WriteLine("OK");
            }
            catch (Exception ex)
            {
                error = ex;
                Logger.LogNet.Exception(ex);
                DisposeInstrument();
            }
        }

        /// <summary>
        /// Writes "OK" whenever the instrument call returns. For AMVIMInstrument the clear does
        /// nothing, so the manager's list is unchanged.
        /// </summary>
        private void ClearWorkList(StringWriter sw, out Exception error)
        {
            Logger.LogNet.Info("Instrument.ClearWorkList");
            error = null;
            try
            {
                TheInstrument.ClearWorkListOnDevice();
                Logger.LogNet.Info("OK");
                sw.WriteLine("OK");
            }
            catch (Exception ex)
            {
                error = ex;
                Logger.LogNet.Exception(ex);
                DisposeInstrument();
            }
        }
    }
}
