/*
 * Holds one instrument's status, such as identity, versions, calibration and cyan-check times,
 * counters, temperatures, device type and a last cyan-check measurement, in mutable properties
 * backed by private fields that are given defaults when the object is created. Extra name/value
 * attributes go into a string dictionary, either through AddInformation or directly through the
 * AdditionalInformation property, since both work on the same instance.
 */
using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Instrument.Domain
{
    public class StatusInfo
    {
        /// <summary>
        /// The string fields start as empty strings rather than null, but the setters accept null,
        /// so readers cannot assume a non-null value after a caller has set one.
        /// </summary>
        private string m_instrumentID = string.Empty;
        private string m_catalogNR = string.Empty;
        private string m_firmwareVersion = string.Empty;
        private string m_dllVersion = string.Empty;
        /// <summary>
        /// The four DateTime fields default to the local time at construction, so a status whose
        /// times were never set reports its creation moment rather than DateTime.MinValue.
        /// </summary>
        private DateTime m_DateTimeLastCalibrated = DateTime.Now;
        private DateTime m_DateTimeNextCalibration = DateTime.Now;
        private DateTime m_DateTimeLastCyanCheck = DateTime.Now;
        private DateTime m_DateTimeNextCyanCheck = DateTime.Now;
        private string m_SerialOfWhiteTile = string.Empty;
        /// <summary>
        /// The counters and temperatures default to 0, the measurement to null, and m_DeviceType to
        /// 0, which is DeviceType.None.
        /// </summary>
        private int m_NrOfCorrectCalibrations;
        private int m_NumberOfTotalReading;
        private double m_UnitTemprature;
        private double m_TempratureOfLastCyanCheck;
        private Measurement m_SpectrumOfLastCyanCheck;
        private DeviceType m_DeviceType;

        /// <summary>
        /// Instrument ID
        /// </summary>
        public string InstrumentID
        {
            get { return m_instrumentID; }
            set { m_instrumentID = value; }
        }

        /// <summary>
        /// Catalog Number
        /// </summary>
        public string CatalogNR
        {
            get { return m_catalogNR; }
            set { m_catalogNR = value; }
        }


        /// <summary>
        /// Dll Version
        /// </summary>
        public string DllVersion
        {
            get { return m_dllVersion; }
            set { m_dllVersion = value; }
        }

        /// <summary>
        /// FirmwareVersion
        /// </summary>
        public string FirmwareVersion
        {
            get { return m_firmwareVersion; }
            set { m_firmwareVersion = value; }
        }

        /// <summary>
        /// Last calibration time
        /// </summary>
        public DateTime DateTimeLastCalibrated
        {
            get { return m_DateTimeLastCalibrated; }
            set { m_DateTimeLastCalibrated = value; }
        }

        /// <summary>
        /// Next calibration time
        /// </summary>
        public DateTime DateTimeNextCalibration
        {
            get { return m_DateTimeNextCalibration; }
            set { m_DateTimeNextCalibration = value; }
        }

        /// <summary>
        /// Last CyanCheck time
        /// </summary>
        public DateTime DateTimeLastCyanCheck
        {
            get { return m_DateTimeLastCyanCheck; }
            set { m_DateTimeLastCyanCheck = value; }
        }

        /// <summary>
        /// Next CyanCheck time
        /// </summary>
        public DateTime DateTimeNextCyanCheck
        {
            get { return m_DateTimeNextCyanCheck; }
            set { m_DateTimeNextCyanCheck = value; }
        }

        /// <summary>
        /// NrOfCorrectCalibrations
        /// </summary>
        public int NrOfCorrectCalibrations
        {
            get { return m_NrOfCorrectCalibrations; }
            set { m_NrOfCorrectCalibrations = value; }
        }

        /// <summary>
        /// Serial number of White tile
        /// </summary>
        public string SerialOfWhiteTile
        {
            get { return m_SerialOfWhiteTile; }
            set { m_SerialOfWhiteTile = value; }
        }

        public int NumberOfTotalReading
        {
            get { return m_NumberOfTotalReading; }
            set { m_NumberOfTotalReading = value; }
        }

        public double UnitTemprature
        {
            get { return m_UnitTemprature; }
            set { m_UnitTemprature = value; }
        }

        public double TempratureOfLastCyanCheck
        {
            get { return m_TempratureOfLastCyanCheck; }
            set { m_TempratureOfLastCyanCheck = value; }
        }

        public Measurement SpectrumOfLastCyanCheck
        {
            get { return m_SpectrumOfLastCyanCheck; }
            set { m_SpectrumOfLastCyanCheck = value; }
        }

        /// <summary>
        /// Holds the Device type
        /// </summary>
        public  DeviceType DeviceType
        {
            get { return m_DeviceType; }
            set { m_DeviceType = value; }
        }

        /// <summary>
        /// The dictionary is created once for each instance and has no setter, so it cannot be
        /// replaced, but any holder of the property can add, change or remove entries.
        /// </summary>
        private Dictionary<string,string> m_additionalInfo = new Dictionary<string, string>();
        public Dictionary<string,string> AdditionalInformation
        {
            get { return m_additionalInfo; }
        }

         
        /// <summary>
        /// This uses Dictionary.Add, so a repeated attribute name throws ArgumentException instead
        /// of overwriting the old value, and a null name throws ArgumentNullException; null values
        /// are allowed. Keys use the default ordinal, case-sensitive comparer, so "Serial" and
        /// "serial" become two separate entries.
        /// </summary>
        public void AddInformation(string attributeName, string value)
        {
            m_additionalInfo.Add(attributeName,value);
        }
    }
}
