using System;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Collections;
using System.Collections.Generic;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// Defines a decorator for a CVM Measurement.
    /// Therefore, it allows the access of calculated data based on the underlying <see cref="CVDMeasurement"/>.
    /// E.g: The TCC measurements are decorated with its XYZ-, Lab- or LCh-values for all geometries.
    /// This allows a fast access to these values. 
    /// Extended color description or calculated data conversion is encapsulated to save storage and iterations.
    /// </summary>
    public class CVDMeasurementDecorated
    {
        #region Fields

        /// <summary>
        /// The wrapped measurement. The gloss, coarseness and IsSolid members forward to it
        /// unchanged.
        /// </summary>
        private readonly CVDMeasurement measurement;

        /// <summary>
        /// The absolute values in the directional geometries in XYZTriple notation.
        /// </summary>
        private readonly Dictionary<Double, TXYZ> directional;

        /// <summary>
        /// The absolute values in the directional geometries in LabTriple notation. 
        /// It will be calculated when needed (lazy).
        /// </summary>
        private readonly Dictionary<Double, TLab> directionalLab;


        /// <summary>
        /// The absolute values in the directional geometries in LChTriple notation. 
        /// It will be calculated when needed (lazy).
        /// </summary>
        private readonly Dictionary<Double, TLCh> directionalLCh;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Outputs the specular (25°-15°) glint.
        /// </summary>
        /// <value>
        /// The glint_25.
        /// </value>
        public Double Glint25
        {
            get
            {
                return measurement.Glint25;
            }
        }

        /// <summary>
        /// Outputs the specular (45°-45°) glint.
        /// </summary>
        /// <value>
        /// The glint_45.
        /// </value>
        public Double Glint45
        {
            get
            {
                return measurement.Glint45;
            }
        }

        /// <summary>
        /// Outputs the specular (75°-75°) glint.
        /// </summary>
        /// <value>
        /// The glint_75.
        /// </value>
        public Double Glint75
        {
            get
            {
                return measurement.Glint75;
            }
        }

        /// <summary>
        /// Outputs the glintless (45°-15°) coarseness.
        /// </summary>
        /// <value>
        /// The diffuse coarseness.
        /// </value>
        public Double DiffuseCoarseness
        {
            get
            {
                return measurement.DiffuseCoarseness;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets the XYZ representation of the measurement curve belonging to the specified geometry.
        /// </summary>
        /// <param name="geometry">The requested CVD geometry.</param>
        /// <returns>The XYZ representation of this geometry's measurement curve.</returns>
        /// <exception cref="System.ArgumentException">The specified geometry is no geometry of this measurement.</exception>
        public TXYZ GetXYZ(Geometry geometry)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }
            TXYZ ret;
            // Lookup is by the geometry's ResultingAngle, compared as an exact double. Any
            // geometry with the same resulting angle finds the entry, even if it is a different
            // Geometry object.
            if (!directional.TryGetValue(geometry.ResultingAngle, out ret))
            {
                throw new ArgumentException("The specified geometry is not a geometry of the measurement", "geometry");
            }
            return ret;
        }

        /// <summary>
        /// Gets the Lab representation of the measurement curve belonging to the specified geometry.
        /// </summary>
        /// <param name="geometry">The requested CVD geometry.</param>
        /// <returns>The Lab representation of this geometry's measurement curve.</returns>
        /// <exception cref="System.ArgumentException">The specified geometry is no geometry of this measurement.</exception>
        public TLab GetLab(Geometry geometry)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }
            TLab ret;
            if (!directionalLab.TryGetValue(geometry.ResultingAngle, out ret))
            {
                throw new ArgumentException("The specified geometry is not a geometry of the measurement", "geometry");
            }
            return ret;
        }

        /// <summary>
        /// Gets the LCh representation of the measurement curve belonging to the specified geometry.
        /// </summary>
        /// <param name="geometry">The requested CVD geometry.</param>
        /// <returns>The LCh representation of this geometry's measurement curve.</returns>
        /// <exception cref="System.ArgumentException">The specified geometry is no geometry of this measurement.</exception>
        public TLCh GetLCh(Geometry geometry)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }
            TLCh ret;
            if (!directionalLCh.TryGetValue(geometry.ResultingAngle, out ret))
            {
                throw new ArgumentException("The specified geometry is not a geometry of the measurement", "geometry");
            }
            return ret;
        }

        /// <summary>
        /// Determines whether this instance is solid.
        /// </summary>
        /// <returns>true if this Measurement is solid. Otherwise false.</returns>
        public Boolean IsSolid()
        {
            return measurement.IsSolid;
        }
        #endregion Methods

        /// <summary>
        /// This array only sizes the dictionaries. Field initializers run before the constructor
        /// body, so it is already filled when used there. The stored entries come from
        /// Source.RequiredGeometries and need not be these three.
        /// </summary>
        private readonly Geometry[] CVDGeometries = new Geometry[]
        {
                       Utility.BM25, Utility.BM45, Utility.BM110
        };

        public CVDMeasurementDecorated(CVDMeasurement measurement) 
        {
            if (measurement == null)
            {
                throw new ArgumentNullException("measurement");
            }
            this.measurement = measurement;
            //Calculate XYZ-, Lab- and LCh-data for all directional geometries
            this.directional = new Dictionary<Double, TXYZ>(CVDGeometries.Length);
            this.directionalLCh = new Dictionary<Double, TLCh>(CVDGeometries.Length);
            this.directionalLab = new Dictionary<Double, TLab>(CVDGeometries.Length);
            // One entry per required geometry of the source. Each curve is converted once, and
            // later lookups only read the stored triples.
            foreach (Geometry geo in measurement.Source.RequiredGeometries)
            {
                // The curve is fetched by the geometry's string form, so the source must index its
                // curves under that text.
                ReflectionCurve curve = measurement.Source[geo.ToString()];
                // The curve values are read on the 10 nm default range, the same range Utility.OS
                // uses.
                TXYZ xyz = new ReflectionValueList(TRange.Default10nm, curve.ToArray()).XYZ(Utility.OS);
                // Keys come from the curve's own geometry, not from geo. Dictionary.Add throws
                // ArgumentException if two curves share a resulting angle.
                directional.Add(curve.Geometry.ResultingAngle, xyz);
                // Lab and LCh are computed here in the constructor together with XYZ, all under
                // the same observation setup.
                directionalLab.Add(curve.Geometry.ResultingAngle, xyz.Lab(Utility.OS));
                directionalLCh.Add(curve.Geometry.ResultingAngle, xyz.LCh(Utility.OS));
            }
        }
    }
}
