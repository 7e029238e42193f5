#pragma warning disable 1591
namespace BRAMENEX.LANTALIA.ColorimetricsFacade
{
    using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

    /// <summary>
    /// Describes the instrument related operations
    /// </summary>
    public interface IInstrumentFacade
    {
        /// <summary>
        /// Applies the black and white correction on the reflection measurement.
        /// </summary>
        /// <param name="rm">The reflection measurement to correct.</param>
        /// <param name="bnp">The black and white correction parameters.</param>
        /// <returns>The source reflection measurement with black and white correction applied.</returns>
        ReflectionMeasurement ApplyBnPCorrection(ReflectionMeasurement rm, BnP bnp);

        /// <summary>
        /// Calculates black and white correction parameters from the specified reference and comparison reflection measurements.
        /// </summary>
        /// <param name="sourceRm">The source reflection measurements serving as basis for the correction.</param>
        /// <param name="targetRm">The target reflection measurements the black and white correction to be calculated for.</param>
        /// <returns>The BnP correction calculated using the source and target measurements.</returns>
        BnP CalculateBnPParameters(ReflectionMeasurement[] sourceRm, ReflectionMeasurement[] targetRm);
    }
}
#pragma warning restore 1591
