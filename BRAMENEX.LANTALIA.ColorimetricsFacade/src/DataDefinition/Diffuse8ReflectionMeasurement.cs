using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents the reflection curve measured in a diffuse setting with the 
    /// diffuse 8 degree observer geometry.
    /// </summary>
    [Serializable]
    public class Diffuse8ReflectionMeasurement : ReflectionMeasurement
    {
        /// <summary>
        /// Initializes a <c>Diffuse8ReflectionMeasurement</c> instance.
        /// </summary>
        /// <param name="curve">The reflection curve measured with the diffuse 8 degree geometry.</param>
        public Diffuse8ReflectionMeasurement(ReflectionCurve curve)
            : base(Geometry.Diffuse8Geometries, new ReflectionCurve[] { curve })
        {
        }

        /// <summary>
        /// Deserializes an instance of <c>Diffuse8ReflectionMeasurement</c>.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected Diffuse8ReflectionMeasurement(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
