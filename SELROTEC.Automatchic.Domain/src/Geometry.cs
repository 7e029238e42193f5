using System;
using System.Xml.Serialization;

using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Geometry contains the information on a particular measurement geometry. 
    /// </summary>
    [Serializable]
    public class Geometry
    {
        #region Constants

        /// <summary>
        /// These codes are compared with Code in ToTCCGeometry and Geometries. They are not in
        /// angle order, for example G625 is 11 and G645 is 6, so do not renumber them.
        /// </summary>
        public const int G3Diffuse8 = 1;

        public const int G325 = 2;

        public const int G345 = 3;

        public const int G3110 = 4;

        public const int G6Diffuse8 = 5;

        public const int G625 = 11;

        public const int G645 = 6;

        public const int G6110 = 10;

        public const int G615Neg = 7;

        public const int G615Pos = 8;

        public const int G675 = 9;

        #endregion

        /// <summary>
        /// Gets the name of the geometry.
        /// </summary>
        [XmlIgnore]
        public string GeometryName
        {
            // Formatted in illuminant/observer/resulting order. ToString uses a different order.
            get { return String.Format("{0}/{1}/{2}", IlluminantAngle, ObserverAngle, ResultingAngle); }
        }

        /// <summary>
        /// Gets or sets the illuminant angle.
        /// </summary>
        public float IlluminantAngle { get; set; }

        /// <summary>
        /// Gets or sets the observer angle.
        /// </summary>
        public float ObserverAngle { get; set; }

        /// <summary>
        /// Gets or sets the azimuth angle.
        /// </summary>
        public float AzimuthAngle { get; set; }

        /// <summary>
        /// Gets or sets the resulting angle.
        /// </summary>
        public float ResultingAngle { get; set; }

        /// <summary>
        /// Gets or sets the diffuseness factor.
        /// </summary>
        public float DiffusenessFactor { get; set; }

        [XmlIgnore]
        public PhysicalModelType PhysicalModelType
        {
            get
            {
                // A resulting angle of exactly 8 degrees, the diffuse/8 geometry, selects KM.
                // Every other angle uses SSM. The float is compared exactly with 8.0.
                if (ResultingAngle == 8.0) { return PhysicalModelType.KM; }

                return PhysicalModelType.SSM;
            }
        }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        public int Code { get; set; }

        public BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry ToTCCGeometry()
        {
            // G3Diffuse8 and G6Diffuse8 both map to the same library geometry. Any unknown code
            // gives null.
            switch (Code)
            {
                case G3Diffuse8:
                    return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.Diffuse8;

                case G325:
                    return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.MacBeth25;

                case G345:
                    return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.MacBeth45;

                case G3110:
                    return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.MacBeth110;

                case G6Diffuse8:
                    return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.Diffuse8;

                case G645:
                    return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac45;

                case G615Neg:
                    return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac15Neg;

                case G615Pos:
                    return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac15Pos;

                case G675:
                    return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac75;

                case G6110:
                    return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac110;

                case G625:
                    return BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry.BykMac25;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Prints azimuth/observer/illuminant: resulting. Parsers should not expect
            // GeometryName's order.
            return string.Format("{0}/{1}/{2}: {3}", AzimuthAngle, ObserverAngle, IlluminantAngle, ResultingAngle);
        }
    }
}
