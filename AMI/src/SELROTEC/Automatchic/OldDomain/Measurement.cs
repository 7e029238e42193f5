/*
 * Groups one measurement: its id, date, model type id, instrument type, calculation model and an
 * untyped list of reflections. The properties are virtual and hold no logic, so a subclass can
 * override any of them, and nothing keeps each listed Reflection's MeasurementId equal to
 * MeasurementId.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace SELROTEC.Automatchic.OldDomain
{
    /// <summary>
    /// Summary description for Measurement.
    /// </summary>
    [Serializable, XmlInclude(typeof(Reflection))]
    public class Measurement
    {
        private int _modelTypeId;
        /// <summary>
        /// ArrayList has no element type, so the XmlInclude on the class tells XmlSerializer that
        /// Reflection objects may appear here; any other type stored in it would need its own
        /// XmlInclude.
        /// </summary>
        private ArrayList _reflection;
        private InstrumentType _instrumentType; //Types.InstrumentType
        private CalculationModel _calculationModel; //Types.CalculationModel
        /// <summary>
        /// Stays DateTime.MinValue until a date is assigned.
        /// </summary>
        private DateTime _measureDate;
        private int _measurementId;

        public virtual DateTime MeasureDate
        {
            get
            {
                return _measureDate;
            }
            set
            {
                _measureDate = value;
            }
        }

        public virtual int ModelTypeId
        {
            get
            {
                return _modelTypeId;
            }
            set
            {
                _modelTypeId = value;
            }
        }

        public virtual ArrayList Reflections
        {
            get
            {
                // Returns the stored list itself, so adding or removing items changes this
                // measurement; it is null until set.
                return _reflection;
            }
            set
            {
                _reflection = value;
            }
        }

        public virtual InstrumentType InstrumentType
        {
            get
            {
                return _instrumentType;
            }
            set
            {
                _instrumentType = value;
            }
        }

        public virtual CalculationModel CalculationModel
        {
            get
            {
                return _calculationModel;
            }
            set
            {
                _calculationModel = value;
            }
        }
        public virtual int MeasurementId
        {
            get
            {
                return _measurementId;
            }
            set
            {
                _measurementId = value;
            }
        }
    }
}
