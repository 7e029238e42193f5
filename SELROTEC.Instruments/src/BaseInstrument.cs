/*
 * Supplies default behaviour shared by instrument drivers: most members are virtual and return
 * fixed answers (connected, calibration required, no status, no measurement) that device drivers
 * can override. The constructor switches the current thread to an en-US culture, which affects
 * every later culture-sensitive parse and format on that thread. The worklist, car list and
 * language-file methods only validate their input and throw InstrumentException(0, empty) on bad
 * data. Derived drivers read the connection settings through the protected m_connectionSettings
 * field and notify listeners before calibration through OnPrepareCalibration.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Instrument.Domain;

namespace SELROTEC.Instruments
{
    public abstract class BaseInstrument : IInstrument, ICalibrate, IStatus, IMeasure
    {
        protected IConnectionSettings m_connectionSettings;

        internal const IlluminantType BaseIlluminantType = IlluminantType.CIED65;
        internal const ObserverType BaseObserver = ObserverType.CIE1931;

        protected BaseInstrument()
        {
            // Changes the culture for the whole calling thread, not just this object, so date and
            // number conversions elsewhere on that thread, such as InstrumentsHelper.StringToDate,
            // follow en-US rules afterwards.
            CultureInfo cor_ci = new CultureInfo("en-US");
            cor_ci.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture = cor_ci;
        }

        #region IInstrument Members

        /// <summary>
        /// Nothing to release by default; drivers holding a device connection replace it.
        /// </summary>
        public virtual void Dispose()
        {
        }

        /// <summary>
        /// -1 is the answer for drivers that do not override this.
        /// </summary>
        public virtual int GetWorkListItemsCount()
        {
            return -1;
        }

        public virtual WorkList TransferWorklistFromDevice()
        {
            return null;
        }

        public virtual void TransferWorklistToDevice(WorkList workList)
        {
            // Ensure WorklistName
            if (!String.IsNullOrEmpty(workList.WorkListName.Trim()))
            {
                if (workList.WorkListName.Trim().Length > 10)
                {
                    workList.WorkListName = workList.WorkListName.Trim().Substring(0, 8);
                }

                // Check records.
                foreach (WorkListRecord workListRecord in workList.WorkListRecords)
                {
                    // Every record needs a non-blank name; the first blank one throws and the
                    // remaining records are not checked.
                    if (String.IsNullOrEmpty(workListRecord.RecordName.Trim()))
                    {
                        throw new InstrumentException(0, String.Empty);
                    }
                }
            }
            else
            {
                throw new InstrumentException(0, String.Empty);
            }
        }

        public virtual void ClearWorkListOnDevice()
        {
        }

        public virtual void TransferCarlistToDevice(CarList carList)
        {
            // Same rule as for worklist records: a blank car-list record name throws.
            foreach (CarListRecord carListRecord in carList.CarListRecords)
            {
                if (String.IsNullOrEmpty(carListRecord.RecordName.Trim()))
                {
                    throw new InstrumentException(0, String.Empty);
                }
            }
        }

        public virtual void ClearCarListOnDevice()
        {
        }

        /// <summary>
        /// Set the language
        /// </summary>
        public virtual void LoadLanguageFile(string fileName)
        {
            //Check if the file exists. 
            if (!File.Exists(fileName))
            {
                // Only the file's existence is checked here.
                throw new InstrumentException(0, String.Empty);
            }
        }

        #endregion

        public event PrepareCalibrationEventHandler PrepareCalibration;

        /// <summary>
        /// Raises PrepareCalibration with the calibration type only when at least one handler is
        /// attached.
        /// </summary>
        protected void OnPrepareCalibration(CalibrationType calibrationType)
        {
            if (PrepareCalibration != null)
            {
                PrepareCalibration(calibrationType);
            }
        }

        #region ICalibrate Members

        /// <summary>
        /// Defaults are that calibration and the cyan check are both required, while Calibrate
        /// reports failure by returning false.
        /// </summary>
        public virtual bool RequiresCalibration()
        {
            return true;
        }

        public virtual bool RequiresCyanCheck()
        {
            return true;
        }

        public virtual bool Calibrate(CalibrateOptions options)
        {
            return false;
        }

        #endregion

        #region IInstrument Members

        public IConnectionSettings ConnectionSettings
        {
            get { return m_connectionSettings; }
        }

        /// <summary>
        /// Reports connected unless a driver overrides it.
        /// </summary>
        public virtual bool IsConnected()
        {
            return true;
        }

        #endregion

        #region IStatus Members

        public virtual StatusInfo GetInstrumentStatus()
        {
            return null;
        }

        #endregion

        #region IMeasure Members

        /// <summary>
        /// Get Error code
        /// </summary>
        public virtual int GetUnitAndMeasurementErrorCode()
        {
            // No error (0) by default.
            return 0;
        }

        public virtual Measurement MeasureColor()
        {
            return null;
        }

        #endregion
    }
}
