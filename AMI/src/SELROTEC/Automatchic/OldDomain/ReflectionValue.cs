/*
 * Holds one wavelength and its reflection value, linked to a reflection through ReflectionId.
 */
using System;

namespace SELROTEC.Automatchic.OldDomain
{
    /// <summary>
    /// Summary description for ReflectionValue.
    /// </summary>
    [Serializable]
    public class ReflectionValue
    {
        private int _reflectionId;
        private int _wavelength;
        private double _reflection;

        /// <summary>
        /// XmlSerializer needs a parameterless constructor; this one leaves all three values zero.
        /// </summary>
        public ReflectionValue()
        {}

        public virtual int ReflectionId
        {
            get
            {
                return _reflectionId;
            }
            set
            {
                _reflectionId = value;
            }
        }

        public virtual int Wavelength
        {
            get
            {
                return _wavelength;
            }
            set
            {
                _wavelength = value;
            }
        }

        public virtual double Reflection
        {
            get
            {
                return _reflection;
            }
            set
            {
                _reflection = value;
            }
        }

        /// <summary>
        /// Sets only wavelength and reflection; ReflectionId stays zero until assigned through its
        /// property.
        /// </summary>
        public ReflectionValue(int wavelength, double reflection)
        {
            _wavelength = wavelength;
            _reflection = reflection;
        }

		/// <summary>
		/// Both overrides defer to object, so equality is reference identity: two instances with
		/// the same wavelength and reflection are not equal.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
            
		}

		public override bool Equals(object obj)
		{													
			return base.Equals(obj);
		}
    }
}
