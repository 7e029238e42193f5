/*
 * Declares reflection-level operations: generating a Measurement from a Formula and KSTable, and
 * corrections and level conversions that take Measurements and return one. It also declares colour
 * difference and curve index scores, and CalculateLowestEffect, which reports its results through
 * out parameters.
 */
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Facade
{
    public interface IReflection
    {
        Measurement GenerateReflection(Formula formula, KSTable ksTable);

        Measurement DeltaRCorrection(Measurement standard, Measurement measured, Measurement theoreticalReflection);

        Measurement InvDeltaRCorrection(Measurement deltaRCorrected, Measurement measured, Measurement theoreticalReflection);

        Measurement ConvertMacBethToAM3Level(Measurement measurement);

        Measurement ConvertMacBethToBykMacLevel(Measurement measurement);

        Measurement CorrectAm3ToBykmacLevel(Measurement measurement);
        Measurement MaiSai(Measurement original);
        Measurement ApplyGlossCorrection(Measurement measurement, double glossCorrection);
        Measurement ReverseGlossCorrection(Measurement measurement, double glossCorrection);
        /// <summary>
        /// Four overloads compute a double difference: from two formulas through a KSTable, from
        /// two Lch arrays, or from two measurements with or without an explicit illuminant and
        /// observer.
        /// </summary>
        double CalculateColorDifference(Formula original, Formula imitation, KSTable ksTable, IlluminantType illuminant, ObserverType observer);
        double CalculateColorDifference(Lch[] lchsStandard, Lch[] lchsImitation);
        double CalculateColorDifference(Measurement original, Measurement imitation, IlluminantType illuminant, ObserverType observer);
        double CalculateColorDifference(Measurement original, Measurement imitation);
        double CalculateCurveIndex(Measurement original, Measurement imitation);
        Lab[] GetMaxdLab(Measurement measurement, double maxColorDifference);
        /// <summary>
        /// Returns nothing directly; the colorant name and its value come back through the out
        /// parameters.
        /// </summary>
        void CalculateLowestEffect(Formula formula, bool onlyExamineSolidToners, KSTable ksTable, out string colorantName, out double lowestEffect);
    }
}
