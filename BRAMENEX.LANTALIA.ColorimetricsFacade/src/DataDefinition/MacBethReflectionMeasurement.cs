/*
 * Fixes the required geometries to the MacBeth set. The base constructor then sorts the given
 * curves by geometry and throws ArgumentException unless they line up one to one with the MacBeth
 * geometries.
 */
using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition{
    [Serializable]
    public class MacBethReflectionMeasurement : ReflectionMeasurement
    {
        public MacBethReflectionMeasurement(ReflectionCurve[] geometries)
            : base(Geometry.MacBethGeometries, geometries)
        {
        }

        protected MacBethReflectionMeasurement(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

    }
}
