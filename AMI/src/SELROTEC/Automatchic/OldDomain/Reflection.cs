/*
 * Holds one reflection reading: its id, the owning measurement id, a geometry and its id, an
 * untyped list of per-wavelength values, and Lab and Lch components. Geometry and GeometryId are
 * stored separately and nothing keeps them matching. ReflectionComparer reads
 * Geometry.ResultingAngle, so Geometry must be set before a Reflection is sorted with that
 * comparer.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace SELROTEC.Automatchic.OldDomain
{
    /// <summary>
    /// Summary description for Reflection.
    /// </summary>
    [Serializable,XmlInclude(typeof(ReflectionValue))]
    public class Reflection
    {
        private int _reflectionId;
        private int _measurementId;
        private int _geometryId;
        /// <summary>
        /// The XmlInclude on the class lets XmlSerializer write the ReflectionValue items held in
        /// this untyped list.
        /// </summary>
        private ArrayList _reflectionValues;
        private Geometry _geometry;

        /// <summary>
        /// Lab and Lch start as new instances with zero components, so reading them gives null only
        /// after null is assigned through their setters.
        /// </summary>
        private Lab _lab = new Lab();
        private Lch _lch = new Lch();

        public Reflection()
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

        public virtual int GeometryId
        {
            get
            {
                return _geometryId;
            }
            set
            {
                _geometryId = value;
            }
        }

        public virtual ArrayList ReflectionValues
        {
            get
            {
                return _reflectionValues;
            }
            set
            {
                _reflectionValues = value;
            }
        }

        public virtual Lab Lab
        {
            set
            {
                _lab = value;
            }

            get
            {
                return _lab;
            }
        }

        public virtual Lch Lch
        {
            set
            {
                _lch = value;
            }

            get
            {
                return _lch;
            }
        }

        public virtual Geometry Geometry
        {
            get
            {
                return _geometry;
            }
            set
            {
                _geometry = value;
            }
        }
    }
}
