/*
 * A KSMap preset to the AM3 geometries and the 10 nm wavelength range. Clone goes through the
 * protected copy constructor, so the copy stays an AM3KSMap, and the serialization constructor
 * leaves restoring the state to the base.
 */
using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition{
    [Serializable]
    public class AM3KSMap : KSMap
    {
        public static WaveLengthRange DefaultRange { 
			get
			{
			    return WaveLengthRange.Default10nm; 
			}
		}
        
        public static Geometry[] DefaultGeometries
        {
            get { return Geometry.AM3Geometries; }
        }

        public AM3KSMap()
            : base(DefaultGeometries, DefaultRange)
        {
        }

        protected AM3KSMap(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        protected AM3KSMap(AM3KSMap other)
            : base((KSMap)other)
        {
        }

        public override KSMap Clone()
        {
            return new AM3KSMap(this);
        }
    }
}
