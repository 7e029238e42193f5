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
    ///     A certain sample. Not specific to a single product, experiment.. so cannot contain measurements.
    /// </summary>
    public class Sample : BusinessEntityObject
    {
        #region Constructors

        /// <summary>
        /// Every argument goes through its property setter, so a null or over-long value, or a
        /// DateTime.MinValue date, throws here.
        /// </summary>
        public Sample(string name, string sequence, string layer, DateTime dateAdded, string addedBy, string formulationMethod) : base(new DataObjects.Sample())
        {
            this.Name = name;
            this.Sequence = sequence;
            this.Layer = layer;
			this.DateAdded = dateAdded;
			this.AddedBy = addedBy;
			this.FormulationMethod = formulationMethod;
        }
        public Sample(int id) : base(new DataObjects.Sample(id))
        {
        }
        public Sample(IDbConnection connection, int id) : base(new DataObjects.Sample(connection, id))
        {
        }
        internal Sample(DataObjects.Sample sample) : base(sample)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Persist this object.
        /// </summary>
        public void Save()
        {
            this.sample.Save();
        }
        /// <summary>
        ///     Persist this object to a certain connection.
        /// </summary>
        /// <param name="connection">The connection to save to.</param>
        public void SaveTo(IDbConnection connection)
        {
            this.sample.SaveTo(connection);
        }
        /// <summary>
        ///     Returns a copy of this Sample, it may be altered without affecting the original. Altering
        ///     this particular object will have no effect on the copied object.
        /// </summary>
        /// <returns>Returns a copy of this Sample.</returns>
        public Sample Copy()
        {
            // The Copy result is passed straight to the internal wrapping constructor.
            return new Sample(this.sample.Copy());
        }
        public void Delete()
        {
            this.InternalDelete();
        }

        /// <summary>
        ///     Deletes a sample by its primary key.
        /// </summary>
        /// <param name="id">The primary key.</param>
        public static void Delete(int id)
        {
            DataObject.Delete(typeof(DataObjects.Sample), id);
        }
        /// <summary>
        ///     Deletes a sample by its primary key from a certain connection.
        /// </summary>
        /// <param name="connection">The connection where the sample resides.</param>
        /// <param name="id">The primary key.</param>
        public static void Delete(IDbConnection connection, int id)
        {
            DataObject.Delete(connection, typeof(DataObjects.Sample), id);
        }
        /// <summary>
        ///     Delete multiples samples by a range of primary keys.
        /// </summary>
        /// <param name="ids">The primary keys.</param>
        public static void Delete(int[] ids)
        {
            DataObject.Delete(typeof(DataObjects.Sample), ids);
        }
        /// <summary>
        ///     Delete multiples samples by a range of primary keys from a certain connection.
        /// </summary>
        /// <param name="connection">The connection where the samples reside.</param>
        /// <param name="ids">The primary keys.</param>
        public static void Delete(IDbConnection connection, int[] ids)
        {
            DataObject.Delete(connection, typeof(DataObjects.Sample), ids);
        }
        /// <summary>
        /// Returns a string representation for the SampleCharacteristics value.
        /// </summary>
        /// <returns>A normalized string in the format of "Name;Sequence;Layer"</returns>
        public override string ToString()
        {
            // Same order as ReflectionMeasurement.ToString, without the date.
            return string.Format("{0};{1};{2}", this.Name, this.Sequence, this.Layer);
        }
        /// <summary>
        ///     Searches for a certain sample by its name.
        /// </summary>
        /// <param name="sampleName">The sample name to match.</param>
        /// <returns>A hashtable mapping primary keys to values of the matching 
        /// samples.</returns>
        public static Hashtable Search(string sampleName)
        {
            return DataObjects.Sample.Search(sampleName);
        }
        /// <summary>
        ///     Searches for a certain sample by its name.
        /// </summary>
        /// <param name="connection">The connection to search on.</param>
        /// <param name="sampleName">The sample name to match.</param>
        /// <returns>A hashtable mapping primary keys to values of the matching 
        /// samples.</returns>
        public static Hashtable Search(IDbConnection connection, string sampleName)
        {
            return DataObjects.Sample.Search(connection, sampleName);
        }
        /// <summary>
        ///     Searches for a certain sample by its sample characteristics.
        /// </summary>
        /// <param name="name">The sample name to match.</param>
        /// <param name="sequence">The sequence number to match.</param>
        /// <param name="layer">The sample layer to match.</param>
        /// <returns>A hashtable mapping primary keys to values of the matching 
        /// samples.</returns>
        public static Hashtable Search(string name, string sequence, string layer)
        {
            // Haal de data uit de database.
            return DataObjects.Sample.Search(name, sequence, layer);
        }
        /// <summary>
        ///     Tests if a sample with a certain sample name, sequence and layer exists.
        /// </summary>
        /// <param name="connection">The connection to check.</param>
        /// <param name="name">The samples name.</param>
        /// <param name="sequence">The sequence number.</param>
        /// <param name="layer">The layer to consider.</param>
        /// <returns>True if one or more sample(s) with that name, sequence and layer exist(s).</returns>
        public static bool Exist(IDbConnection connection, string name, string sequence, string layer)
        {
            return DataObjects.Sample.Exist(connection, name, sequence, layer);
        }

        /// <summary>
        ///     Searches for a certain sample by its sample characteristics.
        /// </summary>
        /// <param name="connection">The connection to search on.</param>
        /// <param name="name">The sample name to match.</param>
        /// <param name="sequence">The sequence number to match.</param>
        /// <param name="layer">The sample layer to match.</param>
        /// <returns>A hashtable mapping primary keys to values of the matching 
        /// samples.</returns>
        public static Hashtable Search(IDbConnection connection, string name, string sequence, string layer)
        {
            // Haal de data uit de database.
            return DataObjects.Sample.Search(connection, name, sequence, layer);
        }
        /// <summary>
        ///     Loads a certain sample based on its sample characteristics, uses the default connection.
        /// </summary>
        /// <param name="name">The sample name to match.</param>
        /// <param name="sequence">The sequence number to match.</param>
        /// <param name="layer">The sample layer to match.</param>
        /// <returns>Returns the sample matching the given sample characteristics, or null.</returns>
        public static Sample Load(string name, string sequence, string layer)
        {
            // The default-connection overload gives the same first-hit behaviour as the overload
            // with an explicit connection.
            return Sample.Load(DalComponents.DefaultConn, name, sequence, layer);
        }
        /// <summary>
        ///     Loads a certain sample based on its sample characteristics.
        /// </summary>
        /// <param name="connection">The connection to load from.</param>
        /// <param name="name">The sample name to match.</param>
        /// <param name="sequence">The sequence number to match.</param>
        /// <param name="layer">The sample layer to match.</param>
        /// <returns>Returns the sample matching the given sample characteristics, or null.</returns>
        public static Sample Load(IDbConnection connection, string name, string sequence, string layer)
        {
            // Return the first hit.
            foreach (DictionaryEntry sample in Sample.Search(connection, name, sequence, layer))
            {
                // With several matches, the row returned is whichever the Hashtable enumerates
                // first, and that order is not defined. Unlike ReflectionMeasurement.Load, there
                // is no option to choose between matches.
                return new Sample(connection, (int)sample.Key);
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
            return this.dataObject.RecreateConnection();
        }
        /// <summary>
        ///     Disposes the recreated connection (if any).
        /// </summary>
        public void DisposeReconnection()
        {
            this.dataObject.DisposeReconnection();
        }

        #endregion

        #region Properties

        private DataObjects.Sample sample
        {
            get { return (DataObjects.Sample)this.dataObject; }
        }

        /// <summary>
        /// Protected, so outside code reaches the list through MultiProductFormula or Formula.
        /// </summary>
        protected SampleFormulaList Formulas
        {
            get { return (SampleFormulaList)this.GetChildList(typeof(SampleFormulaList), typeof(DataObjects.SampleFormula)); }
        }
        public SampleFormulaList MultiProductFormula
        {
            get { return Formulas; }
        }

        /// <summary>
        /// Single-formula view. It returns null both when there are no formulas and when there are
        /// several.
        /// </summary>
        public SampleFormula Formula
        {
            get
            {
                if (Formulas.Count == 1)
                    return Formulas[0];
                else
                    return null;
            }
            set
            {
                // The setter keeps the list at zero or one entry. Once there are two or more
                // formulas, any assignment throws, including null.
                switch (Formulas.Count)
                {
                    case 0:
                        if (value != null) { Formulas.Add(value); }
                        break;
                    case 1:
                        // Assigning null to a single-formula sample clears the list.
                        if (value == null) { Formulas.Clear(); }
                        else if (value != Formulas[0])
                        {
                            // The old entry is removed before the new one is added, so the list
                            // never holds two formulas at once.
                            Formulas.RemoveAt(0);
                            Formulas.Add(value);
                        }
                        break;
                    default:
                        throw new System.InvalidOperationException("Cannot use Formula if a multi-product formula exists");
                }
            }
        }

        public string Name
        {
            get { return this.sample.SampleName; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("Name", "The field 'SampleName' can't be null");
                }
                if (value.Length == 0 || value.Length > 255)
                {
                    throw new ArgumentException("The field 'SampleName' must be between 1 and 255 characters");
                }
                if (this.sample.SampleName != value)
                {
                    // true marks a change to the identifying name/sequence/layer key; it is also
                    // used for BarCode.
                    this.SetModified(true);
                    this.sample.SampleName = value;
                }
            }
        }
        public string Sequence
        {
            get { return this.sample.SampleSequence; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("Sequence", "The field 'SampleSequence' can't be null");
                }
                if (value.Length == 0 || value.Length > 255)
                {
                    throw new ArgumentException("The field 'SampleSequence' must be between 1 and 255 characters");
                }
                if (this.sample.SampleSequence != value)
                {
                    this.SetModified(true);
                    this.sample.SampleSequence = value;
                }
            }
        }
        public string Layer
        {
            get { return this.sample.SampleLayer; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("Layer", "The field 'SampleLayer' Layer can't be null");
                }
                if (value.Length == 0 || value.Length > 255)
                {
                    throw new ArgumentException("The field 'SampleLayer' must be between 1 and 255 characters");
                }
                if (this.sample.SampleLayer != value)
                {
                    this.SetModified(true);
                    this.sample.SampleLayer = value;
                }
            }
        }

        /// <summary>
        ///     A string to tag a sample with via barcode label.
        /// </summary>
        public string BarCode
        {
            get
            {
                return this.sample.BarCode;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("BarCode", "BarCode can't be null");
                }
                // An empty barcode is allowed, up to 50 characters. The name, sequence and layer
                // fields require 1 to 255 characters instead.
                if (value.Length > 50)
                {
                    throw new ArgumentException("The field 'BarCode' must not be longer than 50 characters");
                }
                if (this.sample.BarCode != value)
                {
                    this.SetModified(true);
                    this.sample.BarCode = value;
                }
            }
        }
        public string Substrate
        {
            get
            {
                return this.sample.Substrate;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("Substrate", "Substrate can't be null");
                }
                if (value.Length > 50)
                {
                    throw new ArgumentException("The field 'Substrate' must not be longer than 50 characters");
                }
                if (this.sample.Substrate != value)
                {
                    this.SetModified(false);
                    this.sample.Substrate = value;
                }
            }
        }
        public string PaintSystem
        {
            get
            {
                return this.sample.PaintSystem;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("PaintSystem", "PaintSystem can't be null");
                }
                if (value.Length > 50)
                {
                    throw new ArgumentException("The field 'PaintSystem' must not be longer than 50 characters");
                }
                if (this.sample.PaintSystem != value)
                {
                    this.SetModified(false);
                    this.sample.PaintSystem = value;
                }
            }
        }
        public string Type
        {
            get
            {
                return this.sample.SampleType;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("Type", "Type can't be null");
                }
                if (value.Length > 50)
                {
                    throw new ArgumentException("The field 'SampleType' must not be longer than 50 characters");
                }
                if (this.sample.SampleType != value)
                {
                    this.SetModified(false);
                    this.sample.SampleType = value;
                }
            }
        }
        public DateTime DateAdded
        {
            get { return this.sample.DateAdded; }
            set
            {
                // DateTime.MinValue is rejected because the ApplicationDate getter also uses it to
                // mean "not set".
                if (value == DateTime.MinValue)
                {
                    throw new ArgumentException("Date added must be a valid date");
                }
                if (this.sample.DateAdded != value)
                {
                    this.SetModified(false);
                    this.sample.DateAdded = value;
                }
            }
        }
        public string AddedBy
        {
            get { return this.sample.AddedBy; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("AddedBy", "AddedBy can't be null");
                }
                if (value.Length > 50)
                {
                    throw new ArgumentException("The 'Added By' field must not be longer than 50 characters");
                }
                if (this.sample.AddedBy != value)
                {
                    this.SetModified(false);
                    this.sample.AddedBy = value;
                }
            }
        }

        public string FormulatedWith
        {
            get { return this.sample.FormulatedWith; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("FormulatedWith", "FormulatedWith can't be null");
                }
                if (value.Length > 50)
                {
                    throw new ArgumentException("The 'FormulatedWith' field must not be longer than 50 characters");
                }
                if (this.sample.FormulatedWith != value)
                {
                    this.SetModified(false);
                    this.sample.FormulatedWith = value;
                }
            }
        }
        public string FormulationMethod
        {
            get { return this.sample.FormulationMethod; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("FormulationMethod", "FormulationMethod can't be null");
                }
                if (value.Length > 50)
                {
                    throw new ArgumentException("The 'FormulationMethod' field must not be longer than 50 characters");
                }
                if (this.sample.FormulationMethod != value)
                {
                    this.SetModified(false);
                    this.sample.FormulationMethod = value;
                }
            }
        }

        public string Remarks
		{
			get { return this.sample.Remarks; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("Remarks", "Remarks can't be null");
				}
				// Remarks allows 255 characters, unlike the other free-text fields, which are
				// capped at 50.
				if (value.Length > 255)
				{
					throw new ArgumentException("The 'Remarks' field can't exceed 255 characters");
				}
				if (this.sample.Remarks != value)
				{
					this.SetModified(false);
					this.sample.Remarks = value;
				}
			}
		}


        public double LayerThickness
        {
            get
            {
                // Unlike the measurement getters, only the true-flag dimension is read; there is
                // no fallback. -1.0 means absent.
                if (this.sample.GetDimension("LayerThickness", true) == null) return -1.0D;
                // A direct (double) unbox throws InvalidCastException if the stored value is any
                // other numeric type. The same holds for the other double getters in this class.
                return (double)this.sample.GetDimension("LayerThickness", true);
            }
            set
            {
                object dimension = this.sample.GetDimension("LayerThickness", true);
                if ((dimension == null) || ((double)dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("LayerThickness", true, true, value);
                }
            }
        }
        public double Gloss20
        {
            get
            {
                if (this.sample.GetDimension("Gloss20", true) == null) return -1.0D;
                return (double)this.sample.GetDimension("Gloss20", true); 
            }
            set
            {
                object dimension = this.sample.GetDimension("Gloss20", true);
                if ((dimension == null) || ((double)dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("Gloss20", true, true, value);
                }
            }
        }
        public double Gloss60
        {
            get
            {
                if (this.sample.GetDimension("Gloss60", true) == null) return -1.0D;
                return (double)this.sample.GetDimension("Gloss60", true); 
            }
            set
            {
                object dimension = this.sample.GetDimension("Gloss60", true);
                if ((dimension == null) || ((double)dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("Gloss60", true, true, value);
                }
            }
        }
        public double Gloss85
        {
            get
            {
                if (this.sample.GetDimension("Gloss85", true) == null) return -1.0D;
                return (double)this.sample.GetDimension("Gloss85", true); 
            }
            set
            {
                object dimension = this.sample.GetDimension("Gloss85", true);
                if ((dimension == null) || ((double)dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("Gloss85", true, true, value);
                }
            }
        }
        public DateTime ApplicationDate
        {
            get
            {
                // An absent date reads as DateTime.MinValue, a value the DateAdded setter refuses.
                if (this.sample.GetDimension("ApplicationDate", true) == null) return DateTime.MinValue;
                return (DateTime)this.sample.GetDimension("ApplicationDate", true);
            }
            set
            {
                object dimension = this.sample.GetDimension("ApplicationDate", true);
                if ((dimension == null) || (((DateTime)dimension) != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("ApplicationDate", true, true, value);
                }
            }
        }
        public string Applicator
        {
            get
            {
                if (this.sample.GetDimension("Applicator", true) == null) return null;
                return (string)this.sample.GetDimension("Applicator", true);
            }
            set
            {
                // A null stored value always counts as a change, so assigning null when nothing is
                // stored still calls SetModified and writes null.
                string dimension = (string)this.sample.GetDimension("Applicator", true);
                if ((dimension == null) || (dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("Applicator", true, true, value);
                }
            }
        }
        public string ApplicationMethod
        {
            get
            {
                if (this.sample.GetDimension("ApplicationMethod", true) == null) return null;
                return (string)this.sample.GetDimension("ApplicationMethod", true);
            }
            set
            {
                string dimension = (string)this.sample.GetDimension("ApplicationMethod", true);
                if ((dimension == null) || (dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("ApplicationMethod", true, true, value);
                }
            }
        }
        public string SprayingRobot
        {
            get
            {
                if (this.sample.GetDimension("SprayingRobot", true) == null) return null;
                return (string)this.sample.GetDimension("SprayingRobot", true);
            }
            set
            {
                string dimension = (string)this.sample.GetDimension("SprayingRobot", true);
                if ((dimension == null) || (dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("SprayingRobot", true, true, value);
                }
            }
        }
        public double SprayingTemperature
        {
            get
            {
                if (this.sample.GetDimension("SprayingTemperature", true) == null) return -1.0D;
                return (double)this.sample.GetDimension("SprayingTemperature", true);
            }
            set
            {
                object dimension = this.sample.GetDimension("SprayingTemperature", true);
                if ((dimension == null) || ((double)dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("SprayingTemperature", true, true, value);
                }
            }
        }
        public double SprayingHumidity
        {
            get
            {
                if (this.sample.GetDimension("SprayingHumidity", true) == null) return -1.0D;
                return (double)this.sample.GetDimension("SprayingHumidity", true);
            }
            set
            {
                object dimension = this.sample.GetDimension("SprayingHumidity", true);
                if ((dimension == null) || ((double)dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("SprayingHumidity", true, true, value);
                }
            }
        }
        public double Glints
        {
            get
            {
                if (this.sample.GetDimension("Glints", true) == null) return -1.0D;
                return (double)this.sample.GetDimension("Glints", true);
            }
            set
            {
                object dimension = this.sample.GetDimension("Glints", true);
                if ((dimension == null) || ((double)dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("Glints", true, true, value);
                }
            }
        }
        public double CEIDCoarseness
        {
            // CEIDCoarseness is its own dimension, separate from ReflectionMeasurement's
            // "Coarseness", which is also described as the CEID method.
            get
            {
                if (this.sample.GetDimension("CEIDCoarseness", true) == null) return -1.0D;
                return (double)this.sample.GetDimension("CEIDCoarseness", true);
            }
            set
            {
                object dimension = this.sample.GetDimension("CEIDCoarseness", true);
                if ((dimension == null) || ((double)dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("CEIDCoarseness", true, true, value);
                }
            }
        }
        public double DiffuseCoarseness
        {
            get
            {
                if (this.sample.GetDimension("DiffuseCoarseness", true) == null) return -1.0D;
                return (double)this.sample.GetDimension("DiffuseCoarseness", true);
            }
            set
            {
                object dimension = this.sample.GetDimension("DiffuseCoarseness", true);
                if ((dimension == null) || ((double)dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("DiffuseCoarseness", true, true, value);
                }
            }
        }
        public double VisualCoarseness
        {
            get
            {
                if (this.sample.GetDimension("VisualCoarseness", true) == null) return -1.0D;
                return (double)this.sample.GetDimension("VisualCoarseness", true);
            }
            set
            {
                object dimension = this.sample.GetDimension("VisualCoarseness", true);
                if ((dimension == null) || ((double)dimension != value))
                {
                    this.SetModified(false);
                    this.sample.SetDimension("VisualCoarseness", true, true, value);
                }
            }
        }
        #endregion
    }
}
