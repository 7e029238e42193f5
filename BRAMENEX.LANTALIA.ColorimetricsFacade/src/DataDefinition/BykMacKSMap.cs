/*
 * A KSMap preset to Geometry.BykMacGeometries and the 10 nm range. Clone goes through the
 * protected copy constructor, so the copy stays a BykMacKSMap, and the serialization constructor
 * hands restoring to the base.
 */
using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition{
    [Serializable]
    public class BykMacKSMap : KSMap
    {
        public static WaveLengthRange DefaultRange { 
			get
			{
			    return WaveLengthRange.Default10nm; 
			}
		}
        
        public static Geometry[] DefaultGeometries
        {
            get { return Geometry.BykMacGeometries; }
        }

        public BykMacKSMap()
            : base(DefaultGeometries, DefaultRange)
        {
        }

        protected BykMacKSMap(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        protected BykMacKSMap(BykMacKSMap other)
            : base((KSMap)other)
        {
        }

        public override KSMap Clone()
        {
            return new BykMacKSMap(this);
        }
    }
}
