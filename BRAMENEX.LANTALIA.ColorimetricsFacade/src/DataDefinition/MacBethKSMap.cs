/*
 * Defines a KSMap preset that uses the MacBeth geometry set and the 20 nm wavelength range by
 * default. Its serialization and copy constructors chain to the base, and Clone keeps the derived
 * type.
 */
using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition{
    [Serializable]
    public class MacBethKSMap : KSMap
    {
        public static WaveLengthRange DefaultRange { 
			get
			{
			    return WaveLengthRange.Default20nm; 
			}
		}
        
        public static Geometry[] DefaultGeometries
        {
            get { return Geometry.MacBethGeometries; }
        }


        public MacBethKSMap()
            : base(DefaultGeometries, DefaultRange)
        {
        }

        protected MacBethKSMap(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        protected MacBethKSMap(MacBethKSMap other)
            : base((KSMap)other)
        {
        }

        /// <summary>
        /// Builds through the protected copy constructor, so the clone is a MacBethKSMap and not a
        /// plain KSMap.
        /// </summary>
        public override KSMap Clone()
        {
            return new MacBethKSMap(this);
        }
    }
}
