/*
 * Computes color values (Lab, LCh, screen RGB and a color group) for domain reflections. Each
 * reflection-based method wraps the reflection in an FdReflectionCurve on the default 10 nm
 * wavelength range and maps the domain illuminant and observer to library types. It then calls a
 * static TccPerceptionFacade routine and copies the result into domain types. Recalculate walks a
 * measurement and stores Lab and LCh on each reflection, deriving LCh from the Lab it has just
 * stored.
 */
using System;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using SELROTEC.Automatchic.Domain;
using DD=BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using System.Drawing;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain.Effect
{
    class PerceptionFacade : BasePerceptionFacade
    {
        /// <summary>
        /// Fixes the physical model to Impression for every instance and hands the factory to the
        /// base.
        /// </summary>
        public PerceptionFacade(IFacadeFactory facadeFactory)
            : base(facadeFactory, PhysicalModelType.Impression)
        {
        }

        /// <summary>
        /// Base-class hook; this override returns DD.Geometry.AM3_25 whatever the input.
        /// </summary>
        protected override DD.Geometry ColorGroupGeometry
        {
            get { return DD.Geometry.AM3_25; }
        }

        #region Overrides
        public override Lab GetLab(Reflection reflection, IlluminantType illuminant, ObserverType observer)
        {
            // Map maps the domain illuminant and observer to the library's CIE types.
            DD.CIEIlluminant cieIlluminant = Map(illuminant);
            DD.CIEObserver cieObserver = Map(observer);
            // The third curve argument is 0, as in every reflection-based method here; the
            // library's lowercase a and b fields become the domain A and B.
            DD.Lab lab = TccPerceptionFacade.CalculateLab(
                new FdReflectionCurve(reflection, DD.WaveLengthRange.Default10nm, 0d),
                cieIlluminant, cieObserver);
            return new Lab()
            {
                L = lab.L,
                A = lab.a,
                B = lab.b,
            };
        }

        public override Lch GetLch(Reflection reflection, IlluminantType illuminant, ObserverType observer)
        {
            DD.CIEIlluminant cieIlluminant = Map(illuminant);
            DD.CIEObserver cieObserver = Map(observer);
            DD.LCh lCh = TccPerceptionFacade.CalculateLCh(
                new FdReflectionCurve(reflection, DD.WaveLengthRange.Default10nm, 0d),
                cieIlluminant, cieObserver);
            return new Lch()
            {
                L = lCh.L,
                C = lCh.C,
                H = lCh.h,
            };
        }

        public override Lch GetLch(Lab labValues)
        {
            // No illuminant or observer is involved, so the result depends only on the three Lab
            // numbers.
            DD.LCh lCh = TccPerceptionFacade.ConvertLabToLCh(new DD.Lab(labValues.L, labValues.A, labValues.B));
            return new Lch()
            {
                L = lCh.L,
                C = lCh.C,
                H = lCh.h,
            };
        }

        public override Color GetRGB(Reflection reflection, IlluminantType illuminant)
        {
            DD.CIEIlluminant cieIlluminant = Map(illuminant);
            // Only the illuminant is mapped, because this library call takes no observer.
            return TccPerceptionFacade.ConvertToRGB(new FdReflectionCurve(reflection, DD.WaveLengthRange.Default10nm, 0d), cieIlluminant);
        }

        public override ColorGroup CalculateColorGroup(Reflection reflection)
        {
            // The library's color-group result passes through Convert to become a domain
            // ColorGroup.
            return Convert(TccPerceptionFacade.CalculateColorGroup(new FdReflectionCurve(reflection, DD.WaveLengthRange.Default10nm, 0d)));
        }

        #endregion

        public override void Recalculate(Measurement measurement)
        {
            foreach (Reflection reflection in measurement.Reflections)
            {
                // Every reflection is overwritten with Lab for illuminant A and the CIE 1931
                // observer.
                reflection.Lab = GetLab(reflection, IlluminantType.A, ObserverType.CIE1931);
                // LCh is converted from the Lab stored one line above, so this assignment must
                // come after it.
                reflection.Lch = GetLch(reflection.Lab);
            }
        }
    }
}
