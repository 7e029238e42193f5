/*
 * Supplies the model-specific operations that BaseReflectionFacade relies on. These generate
 * reflections from a formula and KS map, compute WADE color differences, a curve index and max
 * dLab values, convert domain measurements and create KS maps. Several operations downcast
 * DD.ReflectionMeasurement to DD.AM3ReflectionMeasurement, so they expect measurements of that
 * type, such as those built by Convert. Any other subtype raises InvalidCastException.
 */
using SELROTEC.Automatchic.Domain;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using DD = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain.Effect
{
    internal sealed class ReflectionFacade : BaseReflectionFacade
    {
        public ReflectionFacade(IFacadeFactory facadeFactory) : base(facadeFactory, PhysicalModelType.Impression) { }

        protected override DD.ReflectionMeasurement GenerateReflection(DD.Formula formula, DD.KSMap ksMap)
        {
            return TccReflectionFacade.GenerateReflectionSSM(formula, ksMap);
        }

        protected override double CalculateColorDifference(DD.ReflectionMeasurement original, DD.ReflectionMeasurement imitation,
            DD.CIEIlluminant illuminant, DD.CIEObserver observer)
        {
            // Both measurements are cast before the call, so both must be AM3 measurements.
            return ColorDifferenceFacade.CalculateWADE((DD.AM3ReflectionMeasurement)original,
                (DD.AM3ReflectionMeasurement)imitation, illuminant, observer);
        }

        protected override double CalculateColorDifference(TLCh[] lchsStandard, TLCh[] lchsImitation)
        {
            // Compares precomputed LCh arrays instead of curves, using the library's AM3Latest
            // WADE configuration.
            return BRAMENEX.LANTALIA.Common.ColorDifferences.WADE(lchsStandard, lchsImitation, BRAMENEX.LANTALIA.Common.WADEConfiguration.AM3Latest);
        }

        protected override double CalculateColorDifference(DD.Lab original, DD.Lab imitation)
        {
            throw new System.Exception("not implemented");
        }

        protected override double CalculateCurveIndex(DD.ReflectionMeasurement original, DD.ReflectionMeasurement imitation)
        {
            // Same cast requirement as the WADE overload above.
            return ColorDifferenceFacade.CalculateCurveIndex((DD.AM3ReflectionMeasurement)original,
                (DD.AM3ReflectionMeasurement)imitation);
        }

        protected override DD.Lab[] GetMaxdLab(DD.ReflectionMeasurement measurement, double maxColorDifference)
        {
            // The library computes the Lab array from the AM3 measurement and the given
            // color-difference limit.
            return ColorDifferenceFacade.CalculateWade2MaxdLab((DD.AM3ReflectionMeasurement)measurement, maxColorDifference);
        }

        protected override DD.ReflectionMeasurement Convert(Measurement reflectionMeasurement)
        {
            // Each reflection of the measurement becomes a curve on the default 10 nm range, and
            // the array is cast for the AM3 constructor.
            return new DD.AM3ReflectionMeasurement((DD.ReflectionCurve[])new FdReflectionCurves(reflectionMeasurement.Reflections, DD.WaveLengthRange.Default10nm).ToArray());
        }

        protected override DD.KSMap CreateKSMap()
        {
            // A new map is created on every call, so callers never share one instance.
            return new DD.AM3KSMap();
        }
    }
}
