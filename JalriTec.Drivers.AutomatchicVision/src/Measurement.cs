using System;
using System.Diagnostics;
using Byk.Data;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Container for a measurement
    /// </summary>
    [DebuggerDisplay("Successfull={Successfull},CalibrationStatus={CalibrationStatus},Time={TimeStamp}")]
    public class Measurement
    {
        /// <summary>
        /// The data.
        /// </summary>
        private readonly MeasureValue _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="Measurement"/> class. 
        /// 	<para>
        /// Initializes a new instance with measurement information
        /// </para>
        /// </summary>
        /// <param name="measurementData">
        /// The measurement data.
        /// </param>
        /// <param name="measurementSuccessfull">
        /// A value indicating whether the measurement is successfull.
        /// </param>
        internal Measurement(MeasureValue measurementData, bool measurementSuccessfull)
        {
            // Takes the name from the measurement data. The other constructor overrides it.
            _data = measurementData;
            Name = measurementData.Name;
            Successfull = measurementSuccessfull;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Measurement"/> class.
        /// 	<para>
        /// Initializes a new instance with measurement information
        /// </para>
        /// </summary>
        /// <param name="measurementData">
        /// The measurement data.
        /// </param>
        /// <param name="measurementSuccessfull">
        /// A value indicating whether the measurement is successfull.
        /// </param>
        /// <param name="measurementName">
        /// The measurement name.
        /// </param>
        internal Measurement(MeasureValue measurementData, bool measurementSuccessfull, string measurementName)
        {
            _data = measurementData;
            Name = measurementName;
            Successfull = measurementSuccessfull;
        }

        /// <summary>
        /// Gets a value indicating whether measurement successfull.
        /// </summary>
        public bool Successfull { get; private set; }

        /// <summary>
        /// Gets the catalog number.
        /// </summary>
        public int CatalogNumber
        {
            get { return this._data.CatalogNumber; }
        }

        /// <summary>
        /// Gets the description for the measurement.
        /// </summary>
        /// <value>The description.</value>
        /// <remarks>For target or standards, the description will generally be the same as 
        /// the Name.  This is not the case for samples.</remarks>
        public string Description
        {
            get { return this._data.Description; }
        }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
        public string SerialNumber
        {
            get { return this._data.SerialNumber; }
        }

        /// <summary>
        /// Gets the (surface) temperature.
        /// </summary>
        /// <value>The temperature.</value>
        public double SurfaceTemperature
        {
            get
            {
                DataValueBase valueTmp = null;
                // Returns NaN when the item is absent. If the item exists but is not a
                // DataValueFloat, the cast throws.
                if (this._data.TryGetItem("SurfaceTemp", out valueTmp))
                {
                    return ((DataValueFloat)valueTmp).Value;
                }
                return double.NaN;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the calibration of the instrument was valid.
        /// </summary>
        /// <value>True if the calibration was valid; otherwise false.</value>
        public bool CalibrationStatus
        {
            get
            {
                DataValueBase valueTmp = null;
                // True only when the item exists and equals "OK" ignoring case. A missing item
                // counts as not calibrated.
                return this._data.TryGetItem("CalibrationStatus", out valueTmp) && string.Equals("OK", ((DataValueString)valueTmp).Value, StringComparison.InvariantCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Gets the Name for the measurement.
        /// </summary>
        /// <value>The Name.</value>
        public string Name { get; internal set; }

        /// <summary>
        /// Gets the ID for the measurement.
        /// </summary>
        /// <value>The ID.</value>
        public int ID
        {
            // Id is nullable in the data, and reading Value throws when it has no value.
            get { return this._data.Id.Value; }
        }

        /// <summary>
        /// Gets a globally unique ID for this measurement.
        /// </summary>
        /// <value>The globally unique ID.</value>
        public Guid Guid
        {
            get { return this._data.Guid; }
        }

        /// <summary>
        /// Gets the measurement timestamp.
        /// </summary>
        public DateTime TimeStamp
        {
            get { return this._data.Timestamp; }
        }

        /// <summary>
        /// Gets the Reflection for the 25° Geometry
        /// </summary>
        /// <returns>The Reflection for the 25° Geometry</returns>
        /// <remarks>The current implementation reads the first 31 YYSpektralPerc.</remarks>
        public double[] GetReflection25()
        {
            var spec = this._data.GetSpectrum(25);
            if (spec == null)
            {
                // A geometry without a spectrum returns null, not an empty array.
                return null;
            }

            // The spectrum must hold at least 31 items, or the indexer throws. Any items past 31
            // are ignored. The same applies to the 45° and 110° readers.
            var reflection = new Double[31];
            for (int i = 0; i < 31; i++)
            {
                reflection[i] = Convert.ToDouble(spec.Items[i].Value);
            }
            return reflection;
        }

        /// <summary>
        /// Gets the Reflection for the 45° Geometry
        /// </summary>
        /// <returns>The Reflection for the 45° Geometry</returns>
        /// <remarks>The current implementation reads the first 31 YYSpektralPerc.</remarks>
        public double[] GetReflection45()
        {
            var spec = this._data.GetSpectrum(45);
            if (spec == null)
            {
                return null;
            }

            var reflection = new Double[31];
            for (int i = 0; i < 31; i++)
            {
                reflection[i] = Convert.ToDouble(spec.Items[i].Value);
            }
            return reflection;
        }

        /// <summary>
        /// Gets the Reflection for the 110° Geometry
        /// </summary>
        /// <returns>The Reflection for the 110° Geometry</returns>
        /// <remarks>The current implementation reads the first 31 YYSpektralPerc.</remarks>
        public double[] GetReflection110()
        {
            var spec = this._data.GetSpectrum(110);
            if (spec == null)
            {
                return null;
            }

            var reflection = new Double[31];
            for (int i = 0; i < 31; i++)
            {
                reflection[i] = Convert.ToDouble(spec.Items[i].Value);
            }
            return reflection;
        }

        /// <summary>
        /// Gets the Lab value for the 25° Geometry
        /// </summary>
        /// <returns>An array of 3 doubles: L, a, b</returns>
        public double[] Lab25()
        {
            var L = Convert.ToDouble(((DataValueFloat)this._data.GetScaleValue(1063))?.Value);
            var A = Convert.ToDouble(((DataValueFloat)this._data.GetScaleValue(1064))?.Value);
            var B = Convert.ToDouble(((DataValueFloat)this._data.GetScaleValue(1065))?.Value);
            return new[] { L, A, B };
        }

        /// <summary>
        /// Gets the Lab value for the 45° Geometry
        /// </summary>
        /// <returns>An array of 3 doubles: L, a, b</returns>
        public double[] Lab45()
        {
            // Uses its own scale IDs for L, a and b, read in that order.
            var L = Convert.ToDouble(((DataValueFloat)this._data.GetScaleValue(1094))?.Value);
            var A = Convert.ToDouble(((DataValueFloat)this._data.GetScaleValue(1095))?.Value);
            var B = Convert.ToDouble(((DataValueFloat)this._data.GetScaleValue(1096))?.Value);
            return new[] { L, A, B };
        }

        /// <summary>
        /// Gets the Lab value for the 110° Geometry
        /// </summary>
        /// <returns>An array of 3 doubles: L, a, b</returns>
        public double[] Lab110()
        {
            // Uses its own scale IDs for L, a and b, read in that order.
            var L = Convert.ToDouble(((DataValueFloat)this._data.GetScaleValue(1156))?.Value);
            var A = Convert.ToDouble(((DataValueFloat)this._data.GetScaleValue(1157))?.Value);
            var B = Convert.ToDouble(((DataValueFloat)this._data.GetScaleValue(1158))?.Value);
            return new[] { L, A, B };
        }
    }
}
