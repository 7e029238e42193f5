using System;

using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// This class contains the KS-factors for a particular geometry, measurement
    /// physical model and KS-type.
    /// </summary>
    public class KSInfluence
    {
        /// <summary>
        /// K and S hold 31 values, for 400 to 700 nm in 10 nm steps. That count has to match
        /// WaveLengthRange.Default10nm in ToTCCKS.
        /// </summary>
        public KSInfluence(Geometry geometry, PhysicalModelType physicalmodeltype, KSInfluenceType ksinfluencetype)
        {
            Geometry = geometry;
            PhysicalModelType = physicalmodeltype;
            Type = ksinfluencetype;
            K = new double[31];
            S = new double[31];
        }

        
        /// <summary>
        /// Gets the type of the physical model.
        /// </summary>
        /// <value>The type of the physical model.</value>
        public PhysicalModelType PhysicalModelType { get; private set; }

        /// <summary>
        /// Gets the geometry.
        /// </summary>
        /// <value>The geometry.</value>
        public Geometry Geometry { get; private set; }

        /// <summary>
        /// Gets the type of the KS to KS influences
        /// </summary>
        /// <value>The type.</value>
        public KSInfluenceType Type { get; private set; }

        /// <summary>
        /// The K-factor, enumerated from 400 to 700 nm in steps of 10 nm.
        /// </summary>
        public Double[] K { get; set; }

        /// <summary>
        /// The S-factor, enumerated from 400 to 700 nm in steps of 10 nm.
        /// </summary>
        public Double[] S { get; set; }

        public BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.KS ToTCCKS()
        {
            // If the geometry code has no mapping, a null geometry is passed on to the library.
            return new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.KS(Geometry.ToTCCGeometry(), 
                WaveLengthRange.Default10nm, K, S);
        }
    }
}
