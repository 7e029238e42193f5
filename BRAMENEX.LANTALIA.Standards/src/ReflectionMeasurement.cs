using System;
using System.Collections;
using System.Data;

using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Dal;

namespace BRAMENEX.LANTALIA.Standards
{
    /// <summary>
    ///     A collection of reflections of a sample.
    /// </summary>
    public class ReflectionMeasurement : BusinessEntityObject
    {
        #region Constructors

        /// <summary>
        /// Creates an empty, unsaved measurement whose sample characteristics are still unset; they
        /// must be assigned before it is saved or used by Load.
        /// </summary>
        public ReflectionMeasurement() : base(new DataObjects.ReflectionMeasurement())
        {        
        }
        /// <summary>
        /// Goes through the property setters, so a null name, layer or sequence, or one empty or
        /// longer than 255 characters, throws here.
        /// </summary>
        public ReflectionMeasurement(string sampleName, string sampleLayer, string sampleSequence, DateTime measureDate) : base(new DataObjects.ReflectionMeasurement())
        {
            this.SampleName = sampleName;
			this.SampleSequence = sampleSequence;
			this.SampleLayer = sampleLayer;
			this.MeasuredDate = measureDate;
        }
        /// <summary>
        /// Same as the four-argument constructor, but stamps the measurement with the current local
        /// time.
        /// </summary>
        public ReflectionMeasurement(string sampleName, string sampleLayer, string sampleSequence) : base(new DataObjects.ReflectionMeasurement())
        {
            this.SampleName = sampleName;
            this.SampleSequence = sampleSequence;
            this.SampleLayer = sampleLayer;
            // DateTime.Now is local time, so the stored date depends on the machine's clock and
            // time zone.
            this.MeasuredDate = DateTime.Now;
        }
        /// <summary>
        /// Reads the row with this primary key over the data object's own connection.
        /// </summary>
        public ReflectionMeasurement(int id) : base(new DataObjects.ReflectionMeasurement(id))
        {
        }
        /// <summary>
        /// Reads the row with this primary key over the given connection. Load uses this form so
        /// the result stays on the connection it searched.
        /// </summary>
        public ReflectionMeasurement(IDbConnection connection, int id) : base(new DataObjects.ReflectionMeasurement(connection, id))
        {
        }
        /// <summary>
        /// Wraps a data object that already exists, without copying it. Copy uses this to hand back
        /// the duplicated data object.
        /// </summary>
        internal ReflectionMeasurement(DataObjects.ReflectionMeasurement reflectionMeasurement) : base(reflectionMeasurement)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Persists this object.
        /// </summary>
        public void Save()
        {
            this.reflectionMeasurement.Save();
        }
        /// <summary>
        ///     Persists this object to a certain connection.
        /// </summary>
        /// <param name="connection">The connection to save to.</param>
        public void SaveTo(IDbConnection connection)
        {
            this.reflectionMeasurement.SaveTo(connection);
        }
        /// <summary>
        ///     Returns a copy of this reflection measurement, it may be altered without affecting 
        ///     the original. Altering this particular object will have no effect on the copied object.
        /// </summary>
        /// <returns>Returns a copy of this reflection measurement.</returns>
        public ReflectionMeasurement Copy()
        {
            // The data object does the duplication; this only wraps the result in a new business
            // object.
            return new ReflectionMeasurement((DataObjects.ReflectionMeasurement)this.reflectionMeasurement.Copy());
        }
        public void Delete()
        {
            this.InternalDelete();
        }

        public override string ToString()
        {
            // Gives "Name;Sequence;Layer - date". Sequence comes before layer here, although the
            // constructors take layer before sequence.
            return string.Format("{0};{1};{2} - {3}", SampleName, SampleSequence, SampleLayer, MeasuredDate.ToString());
        }
        /// <summary>
        ///     Deletes a reflection measurement by its primary key.
        /// </summary>
        /// <param name="id">The primary key.</param>
        public static void Delete(int id)
        {
            // Static delete by key, so it needs no loaded instance and works only on the database
            // row.
            DataObject.Delete(typeof(DataObjects.ReflectionMeasurement), id);
        }
        /// <summary>
        ///     Deletes a reflection measurement by its primary key from a certain connection.
        /// </summary>
        /// <param name="connection">The connection where the reflection measurement resides.</param>
        /// <param name="id">The primary key.</param>
        public static void Delete(IDbConnection connection, int id)
        {
            DataObject.Delete(connection, typeof(DataObjects.ReflectionMeasurement), id);
        }
        /// <summary>
        ///     Delete multiples reflection measurement by a range of primary keys.
        /// </summary>
        /// <param name="ids">The primary keys.</param>
        public static void Delete(int[] ids)
        {
            // Deletes every key in the array in one call to the data layer.
            DataObject.Delete(typeof(DataObjects.ReflectionMeasurement), ids);
        }
        /// <summary>
        ///     Delete multiples reflection measurement by a range of primary keys 
        ///     from a certain connection.
        /// </summary>
        /// <param name="connection">The connection where the reflection measurements reside.</param>
        /// <param name="ids">The primary keys.</param>
        public static void Delete(IDbConnection connection, int[] ids)
        {
            DataObject.Delete(connection, typeof(DataObjects.ReflectionMeasurement), ids);
        }
        /// <summary>
        ///     Tests if a reflection measurement with a certain sample name, sequence and layer exists.
        /// </summary>
        /// <param name="connection">The connection to check.</param>
        /// <param name="name">The samples name.</param>
        /// <param name="sequence">The sequence number.</param>
        /// <param name="layer">The layer to consider.</param>
        /// <returns>True if one or more reflection(s) with that name, sequence and layer exist(s).</returns>
        public static bool Exist(IDbConnection connection, string name, string sequence, string layer)
        {
            return DataObjects.ReflectionMeasurement.Exist(connection, name, sequence, layer);
        }
        /// <summary>
        ///     Searches for a certain reflection measurement by its name.
        /// </summary>
        /// <param name="sampleName">The sample name to match.</param>
        /// <returns>A hashtable mapping primary keys to values of the matching 
        /// reflection measurements.</returns>
        public static Hashtable Search(string sampleName)
        {
            // Unlike the three-field Search, this overload passes DalComponents.DefaultConn
            // explicitly.
            return DataObjects.ReflectionMeasurement.Search(DalComponents.DefaultConn, sampleName);
        }
        /// <summary>
        ///     Searches for a certain reflection measurement by its name.
        /// </summary>
        /// <param name="connection">The connection to search on.</param>
        /// <param name="sampleName">The sample name to match.</param>
        /// <returns>A hashtable mapping primary keys to values of the matching 
        /// reflection measurements.</returns>
        public static Hashtable Search(IDbConnection connection, string sampleName)
        {
            return DataObjects.ReflectionMeasurement.Search(connection, sampleName);
        }
        /// <summary>
        ///     Searches for a certain reflection measurement by its sample characteristics.
        /// </summary>
        /// <param name="sampleName">The sample name to match.</param>
        /// <param name="sampleSequence">The sequence number to match.</param>
        /// <param name="sampleLayer">The sample layer to match.</param>
        /// <returns>A hashtable mapping primary keys to values of the matching 
        /// reflection measurements.</returns>
		public static Hashtable Search(string sampleName, string sampleSequence, string sampleLayer)
		{
			// Haal de data uit de database.
			return DataObjects.ReflectionMeasurement.Search(sampleName, sampleSequence, sampleLayer);
		}
        /// <summary>
        ///     Searches for a certain reflection measurement by its sample characteristics.
        /// </summary>
        /// <param name="connection">The connection to search on.</param>
        /// <param name="sampleName">The sample name to match.</param>
        /// <param name="sampleSequence">The sequence number to match.</param>
        /// <param name="sampleLayer">The sample layer to match.</param>
        /// <returns>A hashtable mapping primary keys to values of the matching 
        /// reflection measurements.</returns>
		public static Hashtable Search(IDbConnection connection, string sampleName, string sampleSequence, string sampleLayer)
		{
			// Haal de data uit de database.
			return DataObjects.ReflectionMeasurement.Search(connection, sampleName, sampleSequence, sampleLayer);
		}
        /// <summary>
        ///     Searches for a certain reflection measurement by its sample characteristics and its measured date.
        /// </summary>
        /// <param name="sampleName">The sample name to match.</param>
        /// <param name="sampleSequence">The sequence number to match.</param>
        /// <param name="sampleLayer">The sample layer to match.</param>
        /// <param name="measuredFrom">The start date of the measurement date range.</param>
        /// <param name="measuredTo">The end date of the measurement date range.</param>
        /// <returns>A hashtable mapping primary keys to values of the matching 
        /// reflection measurements.</returns>
		public static Hashtable Search(string sampleName, string sampleSequence, string sampleLayer, DateTime measuredFrom, DateTime measuredTo)
		{
			// Haal de data uit de database.
			return DataObjects.ReflectionMeasurement.Search(sampleName, sampleSequence, sampleLayer, measuredFrom, measuredTo);
		}
        /// <summary>
		///     Searches for a certain reflection measurement by its sample characteristics and its measured date.
		/// </summary>
		/// <param name="connection">The connection to search on.</param>
		/// <param name="sampleName">The sample name to match.</param>
		/// <param name="sampleSequence">The sequence number to match.</param>
		/// <param name="sampleLayer">The sample layer to match.</param>
		/// <param name="measuredFrom">The start date of the measurement date range.</param>
		/// <param name="measuredTo">The end date of the measurement date range.</param>
		/// <returns>A hashtable mapping primary keys to values of the matching 
		/// reflection measurements.</returns>
        public static Hashtable Search(IDbConnection connection, string sampleName, string sampleSequence, string sampleLayer, DateTime measuredFrom, DateTime measuredTo)
        {
            // Haal de data uit de database.
            return DataObjects.ReflectionMeasurement.Search(connection, sampleName, sampleSequence, sampleLayer, measuredFrom, measuredTo);
        }
        /// <summary>
        ///     What should be done when multiple reflection measurements are found using the Load() functions?
        /// </summary>
        public enum LoadOption
        {
            /// <summary>
            ///     Use the most recent reflection measurement.
            /// </summary>
            MostRecent,
            /// <summary>
            ///     Use the oldest reflection measurement.
            /// </summary>
            Oldest,
            /// <summary>
            ///     Throw an ApplicationException.
            /// </summary>
            ThrowException,
            /// <summary>
            ///     Return null.
            /// </summary>
            Null
        }
        /// <summary>
        ///     Loads a certain reflection measurement based on its sample characteristics, uses the default connection.
        /// </summary>
        /// <param name="name">The sample name to match.</param>
        /// <param name="sequence">The sequence number to match.</param>
        /// <param name="layer">The sample layer to match.</param>
        /// <returns>Returns the reflection measurement matching the given sample characteristics, or null.</returns>
        public static ReflectionMeasurement Load(string name, string sequence, string layer)
        {
            return ReflectionMeasurement.Load(DalComponents.DefaultConn, name, sequence, layer, LoadOption.MostRecent);
        }
        /// <summary>
        ///     Loads a certain reflection measurement based on its sample characteristics.
        /// </summary>
        /// <param name="connection">The connection to load from.</param>
        /// <param name="name">The sample name to match.</param>
        /// <param name="sequence">The sequence number to match.</param>
        /// <param name="layer">The sample layer to match.</param>
        /// <returns>Returns the reflection measurement matching the given sample characteristics, or null.</returns>
        public static ReflectionMeasurement Load(IDbConnection connection, string name, string sequence, string layer)
        {
            return ReflectionMeasurement.Load(connection, name, sequence, layer, LoadOption.MostRecent);
        }
        /// <summary>
        ///     Loads a certain reflection measurement based on its sample characteristics, uses the default connection.
        /// </summary>
        /// <param name="name">The sample name to match.</param>
        /// <param name="sequence">The sequence number to match.</param>
        /// <param name="layer">The sample layer to match.</param>
        /// <param name="option">What to do when multiple hits are found.</param>
        /// <returns>Returns the reflection measurement matching the given sample characteristics, or null.</returns>
        public static ReflectionMeasurement Load(string name, string sequence, string layer, LoadOption option)
        {
            return ReflectionMeasurement.Load(DalComponents.DefaultConn, name, sequence, layer, option);
        }
        /// <summary>
        ///     Loads a certain reflection measurement based on its sample characteristics.
        /// </summary>
        /// <param name="connection">The connection to load from.</param>
        /// <param name="name">The sample name to match.</param>
        /// <param name="sequence">The sequence number to match.</param>
        /// <param name="layer">The sample layer to match.</param>
        /// <param name="option">What to do when multiple hits are found.</param>
        /// <returns>Returns the reflection measurement matching the given sample characteristics, or null.</returns>
        public static ReflectionMeasurement Load(IDbConnection connection, string name, string sequence, string layer, LoadOption option)
        {
            // Each value in this hashtable is a string array. Element 3 holds the measured date as
            // text, and the parsing below depends on that position.
            Hashtable reflectionMeasurements = ReflectionMeasurement.Search(connection, name, sequence, layer);
            // With exactly one hit the option does not matter, and that row is returned for every
            // LoadOption value.
            if (reflectionMeasurements.Count == 1)
            {
                // A Hashtable cannot be indexed by position, so the single entry is read with a
                // loop that returns on its first pass.
                foreach (DictionaryEntry reflectionMeasurement in reflectionMeasurements)
                {
                    // Return as soon as we know this hash contains only one value.
                    return new ReflectionMeasurement(connection, (int)reflectionMeasurement.Key);
                }
            }
            // The option only applies when more than one row matches.
            if (reflectionMeasurements.Count > 1)
            {
                if (option == LoadOption.ThrowException)
                {
                    // The message gives the hit count and the key values so the duplicate rows can
                    // be found.
                    throw new ApplicationException(string.Format("There are {0} reflection measurements fitting this secondairy key specification (name = {1}, sequence = {2}, layer = {3}", reflectionMeasurements.Count, name, sequence, layer));
                }
                else if (option == LoadOption.Null)
                {
                    return null;
                }

                // Find most/least recent one.
                int selectedId = -1;
                // Start at the opposite end of the date range, so the first candidate always wins.
                // For MostRecent, any date beats MinValue; for Oldest, any date beats MaxValue.
                DateTime selected = (option == LoadOption.MostRecent) ? DateTime.MinValue : DateTime.MaxValue;
                foreach (DictionaryEntry reflMeasure in reflectionMeasurements)
                {
                    // The date text is parsed with the invariant culture, so it must be stored in
                    // an invariant format. Text that cannot be parsed throws a FormatException.
                    DateTime candidate = DateTime.Parse(((string[])reflMeasure.Value)[3], System.Globalization.CultureInfo.InvariantCulture);
                    // Strict comparisons mean that on equal dates the first entry enumerated is
                    // kept. Hashtable order is not defined, so with ties the choice is arbitrary.
                    if (((option == LoadOption.MostRecent) && (candidate > selected)) ||
                        ((option == LoadOption.Oldest) && (candidate < selected)))
                    {
                        selectedId = (int)reflMeasure.Key;
                        selected = candidate;
                    }
                }
                // selectedId keeps its starting value of -1 only if no candidate passes the
                // comparison.
                return new ReflectionMeasurement(connection, selectedId);
            }

            // Nothing found, return null.
            return null;
        }
        /// <summary>
        ///     Recreates the own connection when it was dropped.
        /// </summary>
        /// <returns>The new connection.</returns>
        public IDbConnection RecreateConnection()
        {
            // Passes through to the data object, which owns the connection.
            return dataObject.RecreateConnection();
        }
        /// <summary>
        ///     Disposes the recreated connection (if any).
        /// </summary>
        public void DisposeReconnection()
        {
            dataObject.DisposeReconnection();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Typed view of the base class's dataObject field; every property reads and writes through
        /// it.
        /// </summary>
        private DataObjects.ReflectionMeasurement reflectionMeasurement
        {
            get { return (DataObjects.ReflectionMeasurement)this.dataObject; }
        }
        /// <summary>
        ///     Gets the child list of Reflection Geometries.
        /// </summary>
        public ReflectionGeometryList Geometries
        {
            // The base class builds the list on demand from the list type and the element
            // data-object type.
            get { return (ReflectionGeometryList)this.GetChildList(typeof(ReflectionGeometryList), typeof(DataObjects.ReflectionGeometry)); }
        }

        /// <summary>
        ///     Are these measurements of normalized or raw values?
        /// </summary>
        public bool NormalizedFlag
        {
            get
            {
                return this.reflectionMeasurement.NormalizedFlag;
            }
            set
            {
                if (this.reflectionMeasurement.NormalizedFlag != value)
                {
                    // Passes false, the same as the other non-key fields. The name, layer,
                    // sequence and date setters pass true.
                    this.SetModified(false);
                    // SetModified is called before the value changes, in every setter of this
                    // class.
                    this.reflectionMeasurement.NormalizedFlag = value;
                }
            }
        }
        /// <summary>
        ///     The description of this reflection measurement, can be null.
        /// </summary>
        public string Description
        {
            get
            {
                return this.reflectionMeasurement.ReflectionMeasurementDescription;
            }
            set
            {
                // Although the summary says the description can be null, assigning null throws.
                // The getter can still return null when the stored value is null.
                if (value == null)
                {
                    throw new ArgumentNullException("Description", "Description can't be null");
                }
                if (this.reflectionMeasurement.ReflectionMeasurementDescription != value)
                {
                    this.SetModified(false);
                    this.reflectionMeasurement.ReflectionMeasurementDescription = value;
                }
            }
        }
        /// <summary>
        ///     The sample name.
        /// </summary>
        public string SampleName
        {
            get { return this.reflectionMeasurement.SampleName; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("SampleName", "The field 'SampleName' can't be null");
                }
                // Allows 1 to 255 characters; the same rule applies to SampleLayer and
                // SampleSequence.
                if (value.Length == 0 || value.Length > 255)
                {
                    throw new ArgumentException("The field 'SampleName' must be between 1 and 255 characters");
                }
                if (this.reflectionMeasurement.SampleName != value)
                {
                    // Passes true. This and the other identifying fields (layer, sequence, date)
                    // are the ones Load and Search match on.
                    this.SetModified(true);
                    this.reflectionMeasurement.SampleName = value;
                }
            }
        }
        /// <summary>
        ///     The sample layer.
        /// </summary>
        public string SampleLayer
        {
            get { return this.reflectionMeasurement.SampleLayer; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("SampleLayer", "The field 'SampleLayer' can't be null");
                }
                if (value.Length == 0 || value.Length > 255)
                {
                    throw new ArgumentException("The field 'SampleLayer' must be between 1 and 255 characters");
                }
                if (this.reflectionMeasurement.SampleLayer != value)
                {
                    this.SetModified(true);
                    this.reflectionMeasurement.SampleLayer = value;
                }
            }
        }
        /// <summary>
        ///     The sample sequence.
        /// </summary>
        public string SampleSequence
        {
            get { return this.reflectionMeasurement.SampleSequence; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("SampleSequence", "The field 'SampleSequence' can't be null");
                }
                if (value.Length == 0 || value.Length > 255)
                {
                    throw new ArgumentException("The field 'SampleSequence' must be between 1 and 255 characters");
                }
                if (this.reflectionMeasurement.SampleSequence != value)
                {
                    this.SetModified(true);
                    this.reflectionMeasurement.SampleSequence = value;
                }
            }
        }
        /// <summary>
        ///     Who has performed this measurement?
        /// </summary>
        public string MeasuredBy
        {
            get { return this.reflectionMeasurement.MeasuredBy; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("MeasuredBy", "MeasuredBy can't be null");
                }
                if (this.reflectionMeasurement.MeasuredBy != value)
                {
                    // The empty-string check is made only when the value differs from the stored
                    // one, and it throws ApplicationException rather than ArgumentException.
                    if (value.Length <= 0)
                    {
                        throw new ApplicationException("Must provide a non-empty measured by argument");
                    }

                    this.SetModified(false);
                    this.reflectionMeasurement.MeasuredBy = value;
                }
            }
        }
        /// <summary>
        ///     The identification string of the measuring instrument.
        /// </summary>
        public string InstrumentID
        {
            get { return this.reflectionMeasurement.InstrumentID; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("InstrumentID", "InstrumentID can't be null");
                }
                if (this.reflectionMeasurement.InstrumentID != value)
                {
                    // As with MeasuredBy, an empty value is rejected only when it is a change, and
                    // it throws ApplicationException.
                    if (value.Length <= 0)
                    {
                        throw new ApplicationException("Must provide a non-empty Instrument ID argument");
                    }

                    this.SetModified(false);
                    this.reflectionMeasurement.InstrumentID = value;
                }
            }
        }
        /// <summary>
        ///     The date of this measurement.
        /// </summary>
        public DateTime MeasuredDate
        {
            get { return this.reflectionMeasurement.MeasuredDate; }
            set
            {
                // No range check, so DateTime.MinValue is accepted here, unlike Sample.DateAdded.
                if (this.reflectionMeasurement.MeasuredDate != value)
                {
					this.SetModified(true);
                    this.reflectionMeasurement.MeasuredDate = value;
                }
            }
        }
        /// <summary>
        ///     The coarseness, measured by the CEID method.
        /// </summary>
        public double Coarseness
        {
            get
            {
                // The dimension is looked up with the true flag first, then with false as a
                // fallback. The other coarseness and glint getters follow the same order.
                object coarseness = this.reflectionMeasurement.GetDimension("Coarseness", true);
                if (coarseness == null)
                    coarseness = this.reflectionMeasurement.GetDimension("Coarseness", false);
                if (coarseness != null)
                {
                    return Convert.ToDouble(coarseness);
                }

                // -1.0 means "no value" when neither lookup finds one. A real value of -1 would
                // read the same way.
                return -1.0D;
            }
            set
            {
                // Only the true-flag value is compared. If only the false-flag value exists,
                // setting the same number still counts as a change and writes a true-flag value.
                object coarseness = this.reflectionMeasurement.GetDimension("Coarseness", true);
                if (coarseness == null || (double)coarseness != value)
                {
                    this.SetModified(false);
                    // Always writes the true-flag variant, so after this the getter no longer
                    // reaches the false-flag fallback.
                    this.reflectionMeasurement.SetDimension("Coarseness", true, true, value);
                }
            }
        }
        /// <summary>
        ///     The coarseness, measured by the Diffuse method.
        /// </summary>
        public double DiffuseCoarseness
        {
            get
            {
                // Reads the same way as Coarseness: true flag first, then false, and -1.0 when
                // neither is present.
                object coarseness = this.reflectionMeasurement.GetDimension("DiffuseCoarseness", true);
                if (coarseness == null)
                    coarseness = this.reflectionMeasurement.GetDimension("DiffuseCoarseness", false);
                if (coarseness != null)
                {
                    return Convert.ToDouble(coarseness);
                }

                return -1.0D;
            }
            set
            {
                object coarseness = this.reflectionMeasurement.GetDimension("DiffuseCoarseness", true);
                if (coarseness == null || (double)coarseness != value)
                {
                    this.SetModified(false);
                    this.reflectionMeasurement.SetDimension("DiffuseCoarseness", true, true, value);
                }
            }
        }
        /// <summary>
        ///     Measures the glint at a 25 degrees viewing angle.
        /// </summary>
        public double Glint25
        {
            get
            {
                // Same lookup order and -1.0 sentinel as the coarseness getters.
                object glint = this.reflectionMeasurement.GetDimension("Glint25", true);
                if (glint == null)
                    glint = this.reflectionMeasurement.GetDimension("Glint25", false);
                if (glint != null)
                {
                    return Convert.ToDouble(glint);
                }

                return -1.0D;
            }
            set
            {
                object glint = this.reflectionMeasurement.GetDimension("Glint25", true);
                if (glint == null || (double)glint != value)
                {
                    this.SetModified(false);
                    this.reflectionMeasurement.SetDimension("Glint25", true, true, value);
                }
            }
        }
        /// <summary>
        ///     Measures the glint at a 45 degrees viewing angle.
        /// </summary>
        public double Glint45
        {
            get
            {
                // Same lookup order and -1.0 sentinel as Glint25.
                object glint = this.reflectionMeasurement.GetDimension("Glint45", true);
                if (glint == null)
                    glint = this.reflectionMeasurement.GetDimension("Glint45", false);
                if (glint != null)
                {
                    return Convert.ToDouble(glint);
                }

                return -1.0D;
            }
            set
            {
                object glint = this.reflectionMeasurement.GetDimension("Glint45", true);
                if (glint == null || (double)glint != value)
                {
                    this.SetModified(false);
                    this.reflectionMeasurement.SetDimension("Glint45", true, true, value);
                }
            }
        }
        /// <summary>
        ///     Measures the glint at a 75 degrees viewing angle.
        /// </summary>
        public double Glint75
        {
            get
            {
                // Same lookup order and -1.0 sentinel as Glint25.
                object glint = this.reflectionMeasurement.GetDimension("Glint75", true);
                if (glint == null)
                    glint = this.reflectionMeasurement.GetDimension("Glint75", false);
                if (glint != null)
                {
                    return Convert.ToDouble(glint);
                }

                return -1.0D;
            }
            set
            {
                object glint = this.reflectionMeasurement.GetDimension("Glint75", true);
                if (glint == null || (double)glint != value)
                {
                    this.SetModified(false);
                    this.reflectionMeasurement.SetDimension("Glint75", true, true, value);
                }
            }
        }

        #endregion
    }
}
