using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition{
    [Serializable]
    public class BykMacReflectionMeasurement : ReflectionMeasurement
    {
        /// <summary>
        /// Curves may arrive in any order, but once sorted they must match
        /// Geometry.BykMacGeometries one to one.
        /// </summary>
        public BykMacReflectionMeasurement(params ReflectionCurve[] geometries)
            : base(Geometry.BykMacGeometries, geometries)
        {
        }

        protected BykMacReflectionMeasurement(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

    }
}
