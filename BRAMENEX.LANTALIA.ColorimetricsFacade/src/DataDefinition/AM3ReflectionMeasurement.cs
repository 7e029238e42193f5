using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition{
    [Serializable]
    public class AM3ReflectionMeasurement : ReflectionMeasurement
    {
        /// <summary>
        /// Curves may arrive in any order, but once sorted they must match
        /// Geometry.AM3Geometries one to one.
        /// </summary>
        public AM3ReflectionMeasurement(params ReflectionCurve[] geometries)
            : base(Geometry.AM3Geometries, geometries)
        {
        }

        protected AM3ReflectionMeasurement(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

    }
}
