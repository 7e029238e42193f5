/*
 * Holds one measured reflectance curve as wavelength and reflectance pairs, with its Lab and Lch
 * values and its measuring geometry; ToArray flattens the curve for code that takes a plain
 * vector.
 */
namespace SELROTEC.Automatchic.Domain
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    #endregion

    [XmlInclude(typeof (ReflectionValue))]
    [Serializable()]
    public class Reflection
    {
        public Reflection()
        {
            this.Lab = new Lab();
            this.Lch = new Lch();

            this.ReflectionValues = new List<ReflectionValue>();
        }

        public List<ReflectionValue> ReflectionValues { get; set; }

        /// <summary>
        /// Lab and Lch are skipped by XML serialization, so after deserializing they hold the empty
        /// objects made in the constructor.
        /// </summary>
        [XmlIgnore]
        public Lab Lab { get; set; }

        [XmlIgnore]
        public Lch Lch { get; set; }

        public Geometry Geometry { get; set; }

        #region Operations

        /// <summary>
        /// Wavelengths are dropped, so an entry's position is its only link to a wavelength.
        /// </summary>
        public double[] ToArray()
        {
            var result = new double[this.ReflectionValues.Count];

            for (int i = 0; i < this.ReflectionValues.Count; i++)
            {
                result[i] = this.ReflectionValues[i].Reflection;
            }

            return result;
        }

        #endregion
    }
}
