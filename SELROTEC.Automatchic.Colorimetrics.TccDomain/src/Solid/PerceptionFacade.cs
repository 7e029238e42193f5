/*
 * Computes colour values for solid colours from a single reflection curve with the diffuse/8°
 * geometry. Each method wraps the domain reflection in a library curve on a 10 nm grid with the
 * fixed Gloss constant, calls the library perception facade and copies the result into domain
 * types. Recalculate refreshes the stored Lab and LCh of every reflection in a measurement under
 * D65 and the 2° observer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using SELROTEC.Automatchic.Domain;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using Geometry = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry;
using Lab = SELROTEC.Automatchic.Domain.Lab;
using Reflection = SELROTEC.Automatchic.Domain.Reflection;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain.Solid
{
    [ExcludeFromCodeCoverage]
    internal class PerceptionFacade : BasePerceptionFacade
    {
        public PerceptionFacade(IFacadeFactory facadeFactory)
            : base(facadeFactory, PhysicalModelType.Solid)
        {

        }

        /// <summary>
        /// Gives diffuse/8° to the base class as the geometry of this solid model.
        /// </summary>
        protected override Geometry ColorGroupGeometry
        {
            get { return Geometry.Diffuse8; }
        }

        /// <summary>
        /// Calculates the Lab.
        /// </summary>
        /// <param name="reflection">The reflection.</param>
        /// <param name="illuminant">The illuminant.</param>
        /// <param name="observer">The observer.</param>
        /// <returns>Lab value</returns>
        public override Lab GetLab(Reflection reflection, IlluminantType illuminant, ObserverType observer)
        {
            // Map maps the domain illuminant and observer enums to the colorimetry
            // library types.
            CIEIlluminant tccIlluminant = Map(illuminant);
            CIEObserver tccObserver = Map(observer);

            // Gloss here is the class constant, not a product's gloss, so the same curve gives the
            // same Lab for every product.
            var tccLab = TccPerceptionFacade.CalculateLab(new FdReflectionCurve(reflection, WaveLengthRange.Default10nm, Gloss), tccIlluminant, tccObserver);

            return new Lab {L = tccLab.L, A = tccLab.a, B = tccLab.b};
        }

        public override ColorGroup CalculateColorGroup(Reflection reflection)
        {
            // Convert maps the library colour group into the domain type.
            return Convert(TccPerceptionFacade.CalculateColorGroup( new FdReflectionCurve(reflection, WaveLengthRange.Default10nm, Gloss )));
        }

        /// <summary>
        /// Calculates the lch.
        /// </summary>
        /// <param name="reflection">The reflection.</param>
        /// <param name="illuminant">The illuminant.</param>
        /// <param name="observer">The observer.</param>
        /// <returns>Lch value</returns>
        public override Lch GetLch(Reflection reflection, IlluminantType illuminant, ObserverType observer)
        {
            CIEIlluminant tccIlluminant = Map(illuminant);
            CIEObserver tccObserver = Map(observer);
            // Computes LCh straight from the curve; the overload below converts from Lab instead.
            var tccLch = TccPerceptionFacade.CalculateLCh(new FdReflectionCurve(reflection, WaveLengthRange.Default10nm, Gloss), tccIlluminant, tccObserver);

            return new Lch {L = tccLch.L, C = tccLch.C, H = tccLch.h};
        }

        /// <summary>
        /// Gets the LCH from lab.
        /// </summary>
        /// <param name="labValues">The lab values.</param>
        /// <returns>Lch value</returns>
        public override Lch GetLch(Lab labValues)
        {
            // A pure coordinate conversion from Lab, with no illuminant or observer involved.
            var tccLch = TccPerceptionFacade.ConvertLabToLCh(new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Lab(labValues.L, labValues.A, labValues.B));

            return new Lch {L = tccLch.L, C = tccLch.C, H = tccLch.h};
        }

        /// <summary>
        /// Gets the RGB.
        /// </summary>
        /// <param name="reflection">The reflection.</param>
        /// <param name="illuminant">The illuminant.</param>
        /// <returns>RGB color value</returns>
        public override Color GetRGB(Reflection reflection, IlluminantType illuminant)
        {
            // Only the illuminant is mapped; this method takes no observer argument.
            CIEIlluminant tccIlluminant = Map(illuminant);

            return TccPerceptionFacade.ConvertToRGB(new FdReflectionCurve(reflection, WaveLengthRange.Default10nm, Gloss), tccIlluminant);
        }

        public override void Recalculate(Measurement measurement)
        {
            foreach (Reflection reflection in measurement.Reflections)
            {
                // Lab is computed first and LCh is derived from it, so the two stored values
                // agree; both overwrite what the reflection held before.
                reflection.Lab = this.GetLab(reflection, IlluminantType.D65, ObserverType.Cie2degreesObserver);
                reflection.Lch = GetLch(reflection.Lab);
            }
        }

        /// <summary>
        /// Fixed gloss shared by this facade and by the solid reflection generation in the
        /// optimizer and reflection facades; it does not depend on any product.
        /// </summary>
        internal const double Gloss = 0.032;
    }
}
