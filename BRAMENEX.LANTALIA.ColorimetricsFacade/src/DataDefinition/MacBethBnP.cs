using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents a set of B and P curve pairs for the standard MacBeth geometries.
    /// </summary>
    [Serializable]
    public class MacBethBnP : BnP
    {
        /// <summary>
        /// Initializes an instance of <c>MacBethBnP</c> to be used with original MacBeth lab standard geometries.
        /// </summary>
        /// <param name="parameters">The parameters of the B and P mathematical functions.</param>
        public MacBethBnP(BnPParameters[] parameters)
            : base(Geometry.MacBethGeometries, parameters)
        {

        }

        /// <summary>
        /// Deserializes an instance of <c>MacBethBnP</c>.
        /// </summary>
        /// <param name="info">Object containing the data.</param>
        /// <param name="context">Streaming context.</param>
        protected MacBethBnP(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
