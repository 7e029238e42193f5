/*
 * Exposes a domain Reflection as a read-only ReflectionCurve. The constructors copy the reflection
 * values into an array, convert the geometry with ToTCCGeometry and store the gloss. The
 * wavelength range is either derived from the first two values or supplied by the caller. The
 * overridden properties only return these stored fields.
 */
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain
{
    class FdReflectionCurve : ReflectionCurve
    {
        private readonly WaveLengthRange _range;
        private readonly double[] _reflValues;
        private readonly Geometry _geometry;
        private readonly double _gloss;


        public FdReflectionCurve(Domain.Reflection reflection, double gloss)
        {
            System.Collections.Generic.List<Domain.ReflectionValue> reflValues = reflection.ReflectionValues;

            // Assumes evenly spaced wavelengths. For example, 400 and 410 give begin 400 and span
            // 10, and 31 values then reach 700. Fewer than two values makes the index access
            // throw.
            int begin = reflValues[0].Wavelength;
            int span = reflValues[1].Wavelength - begin;

            
            _range = new WaveLengthRange(begin, span, reflValues.Count); 
            _geometry = reflection.Geometry.ToTCCGeometry();
            _gloss = gloss;

            _reflValues = new double[reflValues.Count];

            for (int i = 0; i < reflValues.Count; i++)
            {
                _reflValues[i] = reflValues[i].Reflection;
            }
        }

        /// <summary>
        /// The supplied range is stored as is and is not checked against the number of values.
        /// </summary>
        public FdReflectionCurve(Domain.Reflection reflection, WaveLengthRange range, double gloss)
        {
            System.Collections.Generic.List<Domain.ReflectionValue> reflValues = reflection.ReflectionValues;

            _range = range;
            _geometry = reflection.Geometry.ToTCCGeometry();
            _gloss = gloss;

            _reflValues = new double[reflValues.Count];

            for (int i = 0; i < reflValues.Count; i++)
            {
                _reflValues[i] = reflValues[i].Reflection;
            }
        }

        #region IReflectionCurve Members

        /// <summary>
        /// Left empty because all state is set in the constructors and read through the properties
        /// below.
        /// </summary>
        protected override void Initialize(WaveLengthRange range,
                                     double[] reflValues,
                                     Geometry geometry,
                                     double gloss)
        {
        }

        public override double Gloss
        {
            get { return _gloss; }

        }

        public override Geometry Geometry
        {
            get { return _geometry; }
        }

        public override WaveLengthRange Range
        {
            get { return _range; }
        }

        /// <summary>
        /// Indexes by position in the copied array, not by wavelength.
        /// </summary>
        public override double this[int index]
        {
            get { return _reflValues[index];}
        }

        #endregion
    }
}
