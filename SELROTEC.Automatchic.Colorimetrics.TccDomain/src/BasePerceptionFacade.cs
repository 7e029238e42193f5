/*
 * Provides color group, Lab, Lch and RGB results for reflections on top of the perception
 * descriptors facade that the factory passed in creates. Subclasses implement the per-reflection
 * calculations and name the geometry used for color grouping. The Measurement overload of
 * CalculateColorGroup selects one reflection by that geometry and hands it to the abstract
 * Reflection overload. Convert maps the facade's color group values onto the domain enum.
 * Perception facades have no KSMap, so CreateKSMap is sealed to return null.
 */
using System;
using System.Drawing;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using ColorGroups = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorGroups;
using Geometry = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry;
using Lab = SELROTEC.Automatchic.Domain.Lab;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain
{
    abstract class BasePerceptionFacade : BaseFacade, IPerception
    {
        /// <summary>
        /// Created once in the constructor and exposed to subclasses only through
        /// TccPerceptionFacade.
        /// </summary>
        private readonly IPerceptionDescriptorsFacade _perceptionFacade;


        protected BasePerceptionFacade(IFacadeFactory facadeFactory, PhysicalModelType physicalmodeltype)
            : base(facadeFactory, physicalmodeltype)
        {
            // The base constructor has already run at this point, so FacadeFactory from the base
            // class is available here.
            _perceptionFacade = FacadeFactory.CreatePerceptionDescriptorsFacade();
        }

        protected IPerceptionDescriptorsFacade TccPerceptionFacade
        {
            get { return _perceptionFacade; }
        }


        public abstract ColorGroup CalculateColorGroup(Reflection reflection);

        /// <summary>
        /// Walks the reflections in order and takes the first whose geometry, after ToTCCGeometry,
        /// equals ColorGroupGeometry, so any later reflection with the same geometry is ignored. If
        /// no reflection matches, including when the list is empty, it throws ArgumentException.
        /// </summary>
        public ColorGroup CalculateColorGroup(Measurement measurement)
        {
            Reflection reflection = null;

            foreach (Reflection item in measurement.Reflections)
            {
                if (ColorGroupGeometry == item.Geometry.ToTCCGeometry())
                {
                    reflection = item;
                    break;
                }
            }

            if (reflection == null)
            {
                throw new ArgumentException("measurement doesn't contain reflection for required geometry.");
            }

            return CalculateColorGroup(reflection);
        }

        public abstract Lab GetLab(Reflection reflection, IlluminantType illuminant, ObserverType observer);

        public abstract Lch GetLch(Reflection reflection, IlluminantType illuminant, ObserverType observer);

        public abstract Lch GetLch(Lab labValues);

        public abstract Color GetRGB(Reflection reflection, IlluminantType illuminant);

        public abstract void Recalculate(Measurement measurement);

        /// <summary>
        /// Sealed so no perception subclass can supply a KSMap.
        /// </summary>
        protected sealed override KSMap CreateKSMap()
        {
            return null;
        }

        /// <summary>
        /// The geometry each subclass requires for color grouping, compared with every reflection's
        /// converted geometry in CalculateColorGroup(Measurement).
        /// </summary>
        protected abstract Geometry ColorGroupGeometry { get; }

        /// <summary>
        /// Maps by matching name. Undefined, and any value not listed here, becomes
        /// ColorGroup.Undefined instead of throwing.
        /// </summary>
        protected static ColorGroup Convert(ColorGroups colorGroup)
        {
            switch (colorGroup)
            {
                case ColorGroups.Aluminoid:
                    return ColorGroup.Aluminoid;

                case ColorGroups.BlueAlidade:
                    return ColorGroup.BlueAlidade;

                case ColorGroups.Bronze:
                    return ColorGroup.Bronze;

                case ColorGroups.ElectricBlue:
                    return ColorGroup.ElectricBlue;

                case ColorGroups.GreenAlidade:
                    return ColorGroup.GreenAlidade;

                case ColorGroups.Gunmetal:
                    return ColorGroup.Gunmetal;

                case ColorGroups.HardGreen:
                    return ColorGroup.HardGreen;

                case ColorGroups.Pewter:
                    return ColorGroup.Pewter;

                case ColorGroups.Undefined:
                default:
                    return ColorGroup.Undefined;
            }
        }
    }
}
