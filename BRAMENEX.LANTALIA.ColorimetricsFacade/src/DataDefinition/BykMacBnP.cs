using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents a set of B and P curve pairs for the standard BykMac geometries.
    /// </summary>
    [Serializable]
    public class BykMacBnP : BnP
    {
        public BykMacBnP(BnPParameters[] parameters)
            : base(Geometry.BykMacGeometries, parameters)
        {
        }

        protected BykMacBnP(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
