#pragma warning disable 1591 
namespace BRAMENEX.LANTALIA.ColorimetricsFacade
{
    using System.Drawing;

    using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

    /// <summary>
    /// Describes all perception descriptor related functionality
    /// </summary>
    public interface IPerceptionDescriptorsFacade
    {
        /// <summary>
        /// Calculates the CIE L*a*b* values.
        /// </summary>
        /// <param name="curve">The reflection measurement representing an object to be analyzed.</param>
        /// <param name="illuminant">The light source type.</param>
        /// <param name="observer">The CIE observer angle type.</param>
        /// <returns>The calculated CIE L*a*b* values.</returns>
        Lab CalculateLab(ReflectionCurve curve, CIEIlluminant illuminant, CIEObserver observer);

        /// <summary>
        /// Calculates the CIE L*C*h* values.
        /// </summary>
        /// <param name="curve">The reflection measurement representing an object to be analyzed.</param>
        /// <param name="illuminant">The light source type.</param>
        /// <param name="observer">The CIE observer angle type.</param>
        /// <returns>The calculated CIE L*C*h* values.</returns>
        LCh CalculateLCh(ReflectionCurve curve, CIEIlluminant illuminant, CIEObserver observer);

        /// <summary>
        /// Converts the CIE L*a*b*values to CIE L*C*h*values.
        /// </summary>
        /// <param name="lab">The CIE L*a*b* values.</param>
        /// <returns>The calculated CIE L*C*h* values.</returns>
        LCh ConvertLabToLCh(Lab lab);

        /// <summary>
        /// Converts the CIE L*C*h* values to CIE L*a*b*values.
        /// </summary>
        /// <param name="lch">The CIE L*C*h* values.</param>
        /// <returns>The calculated CIE L*a*b* values.</returns>
        Lab ConvertLChToLab(LCh lch);

        /// <summary>
        /// Calculates the system conform rgb color out of a reflection measurement.
        /// </summary>
        /// <param name="curve">Spectral reflection data.</param>
        /// <param name="illuminant">The light source type.</param>
        /// <returns>System conform rgb color.</returns>
        Color ConvertToRGB(ReflectionCurve curve, CIEIlluminant illuminant);

        /// <summary>
        /// Determines the perceptive color group of a given reflection curve.
        /// </summary>
        /// <param name="curve">A reflection curve.</param>
        /// <returns>The determined color group.</returns>
        ColorGroups CalculateColorGroup(ReflectionCurve curve);


        /// <summary>
        /// Calculates the greyness of the reflection object representing a grey-or-fine effect color type.
        /// </summary>
        /// <param name="measurement">The reflection object, for which grey shade will be determined.</param>
        /// <returns>The greyness to specified measurement [Fine|Medium|Coarse].</returns>
        string CalculateGreyShade(BykMacReflectionMeasurement measurement);

        /// <summary>
        /// Calculates the greyness of the reflection object representing a grey-or-fine effect color type.
        /// </summary>
        /// <param name="measurement">The reflection object, for which grey shade will be determined.</param>
        /// <returns>The greyness to specified measurement [Fine|Medium|Coarse].</returns>
        string CalculateGreyShade(MacBethReflectionMeasurement measurement);

        /// <summary>
        /// Calculates the greyness of the reflection object representing a grey-or-fine effect color type.
        /// </summary>
        /// <param name="measurement">The reflection object, for which grey shade will be determined.</param>
        /// <returns>The greyness to specified measurement [Fine|Medium|Coarse].</returns>
        string CalculateGreyShade(AM3ReflectionMeasurement measurement);
    }
}
#pragma warning restore 1591 
