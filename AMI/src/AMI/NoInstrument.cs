/*
 * Answers the instrument interfaces without hardware. Calibration returns success and reports it
 * is not required, status and connection report no device, device transfers do nothing, and direct
 * colour measurement throws NotSupportedException. The one data path is
 * TransferWorklistFromDevice. It lets the user pick an XML file and deserializes it as a current
 * Measurement or, failing that, as an old-format one converted by AMI.ConvertFromOldMeasure. The
 * result is wrapped in a one-record WorkList. Cancelling the file dialog returns null instead of a
 * worklist.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Instrument.Domain;
using SELROTEC.Instruments;
using CarList = SELROTEC.Instrument.Domain.CarList;
using Measurement = SELROTEC.Automatchic.Domain.Measurement;
using StatusInfo = SELROTEC.Instrument.Domain.StatusInfo;
using WorkList = SELROTEC.Instrument.Domain.WorkList;
using WorkListRecord = SELROTEC.Instrument.Domain.WorkListRecord;

namespace AMI
{
    class NoInstrument : IInstrument, ICalibrate, IStatus, IMeasure
    {
        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog closes without OK. The
        /// dialog is disposed either way.
        /// </summary>
        private string BrowseForFile()
        {
            using (System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog())
            {
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.Filter = "XML Files (*.xml)|*.xml";

                System.Windows.Forms.DialogResult result = openFileDialog1.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    return openFileDialog1.FileName;
                }
            }
            return "";
        }

        #region ICalibrate Members
        public bool Calibrate(CalibrateOptions options)
        {
            return true;
        }

        /// <summary>
        /// Declared for the interface. This class never raises it.
        /// </summary>
        public event PrepareCalibrationEventHandler PrepareCalibration;

        public bool RequiresCalibration()
        {
            return false;
        }

        public bool RequiresCyanCheck()
        {
            return false;
        }

        #endregion

        #region IInstrument Members
        public void Dispose()
        {
        }

        public IConnectionSettings ConnectionSettings
        {
            // Returns a new NoDevice on every read.
            get { return new NoDevice(); }
        }

        public void ClearCarListOnDevice()
        {
        }

        public void ClearWorkListOnDevice()
        {
        }

        /// <summary>
        /// Returns one, matching the single record TransferWorklistFromDevice puts in its worklist.
        /// </summary>
        public int GetWorkListItemsCount()
        {
            return 1;
        }

        public void LoadLanguageFile(string fileName)
        {
        }

        public void TransferCarlistToDevice(CarList carList)
        {
        }

        public WorkList TransferWorklistFromDevice()
        {
            // An empty path means the user cancelled, and the method returns null.
            string path = BrowseForFile();

            if (path != "")
            {
                try
                {
                    WorkList workList = new WorkList("Test", "NOI");

                    Measurement mc;
                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        XmlSerializer mcSerializer = new XmlSerializer(typeof(SELROTEC.Automatchic.Domain.Measurement));
                        // mc can be null here, which the coarseness choice below handles.
                        mc = mcSerializer.Deserialize(fs) as Measurement;
                    }

                    FileInfo fi = new FileInfo(path);
                    // The record is named after the file name without its folder, for example
                    // "sample.xml". Coarseness falls back to "8" when no measurement was read.
                    WorkListRecord rec = new WorkListRecord(fi.Name, mc,
                                                            "", (mc == null ? "8" : mc.Coarseness.ToString()), null);
                    workList.WorkListRecords.Add(rec);
                    return workList;
                }
                catch (Exception ex)
                {
                    // Any failure with the current format, including a file in the old schema, is
                    // logged. The file is then read again from the start as the old format.
                    Logger.LogNet.Exception(ex);
                    // try old measurement xml format
                    try
                    {
                        WorkList workList = new WorkList("Test", "NOI");

                        SELROTEC.Automatchic.OldDomain.Measurement oldMc;
                        using (
                            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                        {
                            XmlSerializer mcSerializer = new XmlSerializer(typeof (SELROTEC.Automatchic.OldDomain.Measurement));
                            oldMc = mcSerializer.Deserialize(fs) as SELROTEC.Automatchic.OldDomain.Measurement;
                        }
                        FileInfo fi = new FileInfo(path);
                        // Converted so the record holds a current Measurement, as in the first
                        // branch.
                        Measurement newMc = AMI.ConvertFromOldMeasure(oldMc);
                        WorkListRecord rec = new WorkListRecord(fi.Name, newMc, "",
                                                                newMc.Coarseness.ToString(), null);
                        workList.WorkListRecords.Add(rec);
                        return workList;
                    }
                    catch (Exception ex1)
                    {
                        Logger.LogNet.Exception(ex1);
                        // If neither format reads, the second exception propagates and the first
                        // is only logged.
                        throw;
                    }
                }
            }

            return null;
        }

        public void TransferWorklistToDevice(WorkList workList)
        {
        }

        #endregion

        #region IStatus Members
        public StatusInfo GetInstrumentStatus()
        {
            // Fixed values identify the no-device instrument.
            return new StatusInfo {DeviceType = DeviceType.None, FirmwareVersion = "1.0.0", InstrumentID = "NoDevice"};
        }
        #endregion

        #region IMeasure Members

        public int GetUnitAndMeasurementErrorCode()
        {
            return 0;
        }

        public bool IsConnected()
        {
            return true;
        }

        /// <summary>
        /// Throws on every call, so measurements come only from TransferWorklistFromDevice here.
        /// </summary>
        public SELROTEC.Automatchic.Domain.Measurement MeasureColor()
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
