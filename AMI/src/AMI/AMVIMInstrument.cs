/*
 * Adapts the Instrument Manager to the instrument interfaces for AMV devices. Worklists are
 * requested from the manager through InstrumentManagerProxy and arrive asynchronously in a
 * callback, which the requesting thread waits for with an AutoResetEvent. Incoming manager
 * worklists are mapped into WorkList records, with reflections from three geometries joined into
 * one Measurement. Outgoing worklists are mapped back without measurement data. The last received
 * worklist is cached in a field, so TransferWorklistFromDevice only asks the manager again when
 * nothing has been received yet. Status answers come from the constructor's values, and most
 * calibration, measuring and list operations throw NotImplementedException.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using SELROTEC.Instrument.Domain;
using SELROTEC.Instruments;
using SELROTEC.Automatchic.Domain;
using AN.InstrumentManager.Common;
using AN.InstrumentManager.Common.Contracts;
using AN.InstrumentManager.Common.DataEntities;
using AN.InstrumentManager.Common.Proxies;

namespace AMI
{
    public class AMVIMInstrument : IInstrument, ICalibrate, IMeasure, IStatus
    {
        #region Fields

        /// <summary>
        /// A new event is created on every worklist request and signalled by CallbackWorklistData.
        /// If the callback runs before WaitOne, the event stays signalled and the wait returns at
        /// once.
        /// </summary>
        private AutoResetEvent _blocker;                 // Used for handling callbacks          
        /// <summary>
        /// This is null until a callback delivers a worklist, and also null when the manager sends
        /// none. TransferWorklistFromDevice treats null as "not fetched yet".
        /// </summary>
        private WorkList _worklist;                      // Keep a reference of the last retrieved worklist
        private string _serialNumber;
        private readonly string _firmwareVersion;
        private readonly DateTime _lastCalibrated;
        public event PrepareCalibrationEventHandler PrepareCalibration;

        #endregion

        #region Constructors

        /// <summary>
        /// firmwareVersion and lastCalibrated are only echoed back by GetInstrumentStatus.
        /// serialNumber also becomes the InstrumentId of ConnectionSettings, fixed at this point.
        /// </summary>
        public AMVIMInstrument(string serialNumber, string firmwareVersion, DateTime lastCalibrated)
        {
            _serialNumber = serialNumber;
            _firmwareVersion = firmwareVersion;
            _lastCalibrated = lastCalibrated;
            ConnectionSettings = new AMVIMConnectionSettings(_serialNumber);
        }

        #endregion
       
        #region IInstrument Members

        public IConnectionSettings ConnectionSettings { get; private set; }

        public void Dispose()
        {
        }

        #endregion

        #region ICalibrate Members

        public bool Calibrate(CalibrateOptions options)
        {
            throw new NotImplementedException();
        }

        public bool RequiresCalibration()
        {
            throw new NotImplementedException();
        }

        public bool RequiresCyanCheck()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IStatus Members

        /// <summary>
        /// This always reports connected and makes no contact with the Instrument Manager.
        /// </summary>
        public bool IsConnected()
        {
            return true;
        }

        /// <summary>
        /// InstrumentID reflects any serial number replaced by a worklist callback, while
        /// ConnectionSettings keeps the constructor's value.
        /// </summary>
        public StatusInfo GetInstrumentStatus()
        {
            return new StatusInfo { InstrumentID = _serialNumber, FirmwareVersion = _firmwareVersion, DateTimeLastCalibrated = _lastCalibrated };
        }

        public int GetUnitAndMeasurementErrorCode()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IMeasure Members

        public Measurement MeasureColor()
        {
            throw new NotImplementedException();
        }

        public int GetWorkListItemsCount()
        {
            Logger.LogNet.Info("AmvImInstument.GetWorkListItemsCount");
            Logger.LogNet.Info("InstrumentManagerProxy.GetWorklist");
            // The event is created before the request is sent, so the callback always finds an
            // event to signal.
            _blocker = new AutoResetEvent(false);
            InstrumentManagerProxy.GetWorklist(DeviceType.AMV.ToString(), CallbackWorklistData);      // Call IM to get worklist
            // wait for 10 seconds before timeout
            if (!_blocker.WaitOne(10 * 1000)) throw new Exception("Instument Manager Worklist Timeout");
            // A callback carrying no worklist leaves _worklist null, which counts as zero items.
            return _worklist == null ? 0 : _worklist.WorkListRecords.Count;
        }

        /// <summary>
        /// Handles callback from IM with worklist data
        /// </summary>
        private void CallbackWorklistData(SyncWorklistData syncData)
        {
            Logger.LogNet.Info("AmvImInstument.CallbackWorklistData");
            // The mapped list replaces any cached one, and is replaced with null when the manager
            // sends no worklist.
            _worklist = MapFromImWorkList(syncData.Worklist);
            // The serial number is taken from the callback only when one is already set; an empty
            // or null serial is left as it is.
            if (!string.IsNullOrEmpty(_serialNumber))
            {
                _serialNumber = syncData.SerialNumber;
            }
            // Setting the event last means _worklist is already assigned when the thread waiting
            // in GetWorkListItemsCount resumes and reads it.
            _blocker.Set();
        }

        public WorkList TransferWorklistFromDevice()
        {
            Logger.LogNet.Info("AmvImInstument.TransferWorklistFromDevice");
            // Only get records if this hasn't been done before it seems
            if (_worklist == null) GetWorkListItemsCount();
            // Once a list is cached, later calls return the same object without a new request, so
            // later changes on the manager side are not picked up here.
            return _worklist;
        }

        public void TransferWorklistToDevice(WorkList workList)
        {
            Logger.LogNet.Info("AmvImInstument.TransferWorklistToDevice");
            Logger.LogNet.Info("InstrumentManagerProxy.SetWorklist");
            // No callback is passed, so nothing waits for or checks the manager's response.
            // Measurements are not sent, only a Measured flag per record.
            InstrumentManagerProxy.SetWorklist(DeviceType.AMV.ToString(), MapToImWorkList(workList), null);
        }

        /// <summary>
        /// This does nothing, so the worklist held by the manager is left unchanged.
        /// </summary>
        public void ClearWorkListOnDevice()
        {
        }

        #endregion

        #region IInputOutput Members

        public void TransferCarlistToDevice(CarList carList)
        {
            throw new NotImplementedException();
        }

        public void ClearCarListOnDevice()
        {
            throw new NotImplementedException();
        }

        public void LoadLanguageFile(string fileName)
        {
            throw new NotImplementedException();
        }

        #endregion
        #region Private methods

        /// <summary>
        /// Maps a worklist from IM to our domain
        /// </summary>
        private static WorkList MapFromImWorkList(IWorklist wl)
        {
            // A null worklist maps to null, which GetWorkListItemsCount reads as zero items.
            if (wl == null)
            {
                return null;
            }
            WorkList newwl = new WorkList(wl.WorklistName, wl.InstrumentID);
            foreach (var records in wl.WorklistRecords)
            {
                // Coarseness becomes an empty string only when it is both undefined and not
                // positive. For example, undefined 0 gives "", undefined 3 gives "3", and defined
                // -1 gives "-1". The object initializer then assigns the same fields again, and
                // its ConvertMeasurement result is the Measurement the record ends up with.
                WorkListRecord record = new WorkListRecord(records.Name,
                                            ConvertMeasurement(records.Measurement),
                                            records.Carmake,
                                            !records.CoarsenessDefined && records.Coarseness <= 0 ?
                                                string.Empty :
                                                records.Coarseness.ToString(CultureInfo.InvariantCulture))
                             {
                                 RecordName = records.Name,
                                 OwnerName = records.Carmake,
                                 Coarseness = !records.CoarsenessDefined && records.Coarseness <= 0 ?
                                                string.Empty :
                                                records.Coarseness.ToString(CultureInfo.InvariantCulture),
                                 ColorCode = records.ColorCode,
                                 Measurement = ConvertMeasurement(records.Measurement)
                             };
                Logger.LogNet.Info("WorkList.Add RecordName={0} OwnerName={1} Coarseness={2} ColorCode={3}",
                  record.RecordName, record.OwnerName, record.Coarseness, record.ColorCode);
                newwl.WorkListRecords.Add(record);
            }
            return newwl;
        }

        /// <summary>
        /// Converts IM measurement to AM measurement
        /// </summary>
        private static Measurement ConvertMeasurement(IMeasurement imeasurement)
        {
            if (imeasurement == null) return null;
            // Reflection values are appended in the fixed order 25, 45, 110, taking the first
            // entry with each GeometryCode. A missing geometry is skipped, so the array gets
            // shorter rather than padded.
            var reflectionList = new List<double>();
            var reflection25 =
                imeasurement.Reflections.FirstOrDefault(r => r.GeometryCode.Equals(25));
            if (reflection25 != null) reflectionList.AddRange(reflection25.ReflectionValues);
            var reflection45 =
                imeasurement.Reflections.FirstOrDefault(r => r.GeometryCode.Equals(45));
            if (reflection45 != null) reflectionList.AddRange(reflection45.ReflectionValues);
            var reflection110 =
                imeasurement.Reflections.FirstOrDefault(r => r.GeometryCode.Equals(110));
            if (reflection110 != null) reflectionList.AddRange(reflection110.ReflectionValues);
            // The layout arguments are constants, the same whatever geometries were found above.
            var measurement = InstrumentsHelper.CreateMeasurementInstance(
                reflectionList.ToArray(),
                new[] { 11, 6, 10 },
                31, 400, 10, true);
            measurement.MeasureDate = imeasurement.TimeStamp;
            return measurement;
        }

        /// <summary>
        /// Maps a worklist from our domain to the IM domain
        /// </summary>
        private static Worklist MapToImWorkList(WorkList wl)
        {
            var worklist = new Worklist
            {
                WorklistName = wl.WorkListName,
                InstrumentID = wl.InstrumentID,
                WorklistRecords = new List<WorklistRecord>()
            };
            // Record IDs are assigned 0, 1, 2 and so on in list order; they are not taken from the
            // domain records.
            var counter = 0;
            foreach (WorkListRecord record in wl.WorkListRecords)
            {
                int coarseness;
                // Any coarseness text that is not an integer, including null or empty, is sent as
                // -1.
                if (!Int32.TryParse(record.Coarseness, out coarseness)) coarseness = -1;
                // CoarsenessDefined only checks for non-empty text. So "abc" is sent as -1 with
                // CoarsenessDefined true, while "" is sent as -1 with false.
                var wlrecord = new WorklistRecord
                {
                    WorklistRecordID = counter,
                    InstrumentID = wl.InstrumentID,
                    Name = record.RecordName,
                    Carmake = record.OwnerName,
                    Coarseness = coarseness,
                    Synchronized = true,
                    CoarsenessDefined = !string.IsNullOrEmpty(record.Coarseness),
                    ColorCode = record.ColorCode,
                    Measured = record.Measurement != null,
                };
                worklist.WorklistRecords.Add(wlrecord);
                ++counter;
            }
            return worklist;
        }

        #endregion
    }
}
