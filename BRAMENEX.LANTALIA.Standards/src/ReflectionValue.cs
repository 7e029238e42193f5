/*
 * Wraps one stored reflection reading and keys it by wavelength. Constructors either create a new
 * data record or wrap an existing one, and all properties read and write through that record. The
 * wavelength is fixed once constructed; only the reading can change, and it is marked modified
 * only when it actually differs.
 */
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards
{
    /// <summary>
    ///     A value of reflection at a certain wavelength.
    /// </summary>
    /// <remarks>
    ///     This is a single Reflection.
    /// </remarks>
    public class ReflectionValue : BusinessEntityObject, BaseBEOL.IRangedValue
    {
        #region Constructors

        public ReflectionValue(int wavelength) : base(new DataObjects.ReflectionValue())
        {
			// WaveLength has no public setter, so constructors write the wavelength straight to
			// the data record without calling SetModified.
			reflectionValue.WaveLength = wavelength;
		}

		public ReflectionValue(int wavelength, double value) : base(new DataObjects.ReflectionValue())
		{
			reflectionValue.WaveLength = wavelength;
			// Assigned through the property, so SetModified runs only if the value differs from
			// the record's current DValue.
			Value = value;
		}

		internal ReflectionValue(DataObjects.ReflectionValue reflectionValue) : base(reflectionValue)
        {
        }

        #endregion

        #region Methods

        public ReflectionValue Copy()
        {
            return new ReflectionValue((DataObjects.ReflectionValue)this.reflectionValue.Copy());
        }
        public void Delete()
        {
            this.InternalDelete();
        }

        #endregion

        #region Properties

        internal DataObjects.ReflectionValue reflectionValue
        {
            get { return (DataObjects.ReflectionValue)this.dataObject; }
        }
        /// <summary>
        /// Returns the wavelength, so code using this as a ranged value indexes readings by
        /// wavelength.
        /// </summary>
        public int Element
        {
            get { return this.WaveLength; }
        }
        /// <summary>
        ///     The wavelength.
        /// </summary>
        public int WaveLength
        {
            get { return this.reflectionValue.WaveLength; }
        }
		/// <summary>
		///     The reflection value.
		/// </summary>
		public double Value
        {
            get { return this.reflectionValue.DValue; }
			set
			{
				// Assigning an equal value leaves the record unmodified.
				if (this.reflectionValue.DValue != value)
				{
					this.SetModified(false);
					this.reflectionValue.DValue = value;
				}
			}
        }

        #endregion
    }
}
