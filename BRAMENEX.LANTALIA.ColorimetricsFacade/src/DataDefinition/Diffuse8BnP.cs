using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents a set of B and P curve pairs for the standard Diffuse8 geometries.
    /// </summary>
    [Serializable]
    public class Diffuse8BnP : BnP
    {
        public Diffuse8BnP(BnPParameters[] parameters)
            : base(Geometry.Diffuse8Geometries, parameters)
        {
        }

        protected Diffuse8BnP(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
