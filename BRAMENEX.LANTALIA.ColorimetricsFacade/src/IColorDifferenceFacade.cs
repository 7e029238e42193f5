#pragma warning disable 1591
namespace BRAMENEX.LANTALIA.ColorimetricsFacade
{
    using System;

    using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;


    /// <summary>
    /// Describes the color difference formula related colorimetric functionality
    /// </summary>
    public interface IColorDifferenceFacade
    {
        /// <summary>
        /// Gets the WADE version.
        /// </summary>
        /// <value>The WADE version.</value>
        Version WadeBykMacVersion { get; }

        /// <summary>
        /// Gets the WADE version.
        /// </summary>
        /// <value>The WADE version.</value>
        Version WadeMacBethVersion { get; }

        /// <summary>
        /// Calculates CIEDeltaEab of the specified original and imitation reflection curves by CIEab color difference formula.
        /// </summary>
        /// <param name="original">The original reflection curve.</param>
        /// <param name="imitation">The imitation reflection curve.</param>
        /// <param name="illuminant">The light source type.</param>
        /// <param name="observer">The CIE observer type.</param>
        /// <returns>The calculated CIEDeltaEab value.</returns>
        Double CalculateDeltaEab(
            ReflectionCurve original,
            ReflectionCurve imitation,
            CIEIlluminant illuminant,
            CIEObserver observer);

        /// <summary>
        /// Calculates CIEDeltaEab of the specified original and imitation Lab values by CIEab color difference formula.
        /// </summary>
        /// <param name="originalLab">The original Lab value.</param>
        /// <param name="imitationLab">The imitation Lab value.</param>
        /// <returns>The calculated CIEDeltaEab value.</returns>
        Double CalculateDeltaEab(Lab originalLab, Lab imitationLab);

        /// <summary>
        /// Calculates CIEDeltaEab of the specified original and imitation LCh values by CIEab color difference formula.
        /// </summary>
        /// <param name="originalLCh">The original LCh value.</param>
        /// <param name="imitationLCh">The imitation LCh value.</param>
        /// <returns>The calculated CIEDeltaEab value.</returns>
        Double CalculateDeltaEab(LCh originalLCh, LCh imitationLCh);

        /// <summary>
        /// Calculates CIEDeltaEcmc of the specified original and imitation reflection curves by CIEcmc color difference formula.
        /// </summary>
        /// <param name="original">The original reflection curve.</param>
        /// <param name="imitation">The imitation reflection curve.</param>
        /// <param name="illuminant">The light source type.</param>
        /// <param name="observer">The CIE observer type.</param>
        /// <returns>The calculated CIEDeltaEcmc value.</returns>
        Double CalculateDeltaEcmc(
            ReflectionCurve original,
            ReflectionCurve imitation,
            CIEIlluminant illuminant,
            CIEObserver observer);

        /// <summary>
        /// Calculates CIEDeltaEcmc of the specified original and imitation Lab values by CIEcmc color difference formula.
        /// </summary>
        /// <param name="originalLab">The original Lab value.</param>
        /// <param name="imitationLab">The imitation Lab value.</param>
        /// <returns>The calculated CIEDeltaEcmc value.</returns>
        Double CalculateDeltaEcmc(Lab originalLab, Lab imitationLab);

        /// <summary>
        /// Calculates CIEDeltaEcmc of the specified original and imitation LCh values by CIEcmc color difference formula.
        /// </summary>
        /// <param name="originalLCh">The original LCh value.</param>
        /// <param name="imitationLCh">The imitation LCh value.</param>
        /// <returns>The calculated CIEDeltaEcmc value.</returns>
        Double CalculateDeltaEcmc(LCh originalLCh, LCh imitationLCh);

        /// <summary>
        /// Calculates CIEDeltaE94 of the specified original and imitation LCh values by CIE94 color difference formula.
        /// </summary>
        /// <param name="originalLCh">The original LCh value.</param>
        /// <param name="imitationLCh">The imitation LCh value.</param>
        /// <returns>The calculated CIEDeltaE94 value.</returns>
        Double CalculateDeltaE94(LCh originalLCh, LCh imitationLCh);

        /// <summary>
        /// Calculates Metamerism Index (MI) of the specified original and imitation reflection curves by CIEab color difference formula.
        /// </summary>
        /// <param name="original">The original reflection curve.</param>
        /// <param name="imitation">The imitation reflection curve.</param>
        /// <param name="illuminant1">The first light source type.</param>
        /// <param name="observer1">The first CIE observer type.</param>
        /// <param name="illuminant2">The second light source type.</param>
        /// <param name="observer2">The second CIE observer type.</param>
        /// <returns>The calculated Metamerism Index value.</returns>
        Double CalculateMI(
            ReflectionCurve original,
            ReflectionCurve imitation,
            CIEIlluminant illuminant1,
            CIEObserver observer1,
            CIEIlluminant illuminant2,
            CIEObserver observer2);

        /// <summary>
        /// Calculates Metamerism Index (MI) of the specified original and imitation Lab pair of values by CIEab color difference formula.
        /// </summary>
        /// <param name="orgLab1">The first Lab value of the original material.</param>
        /// <param name="orgLab2">The second Lab value of the original material.</param>
        /// <param name="imitLab1">The first Lab value of the imitation material.</param>
        /// <param name="imitLab2">The second Lab value of the imitation material.</param>
        /// <returns>The calculated Metamerism Index value.</returns>
        Double CalculateMI(Lab orgLab1, Lab orgLab2, Lab imitLab1, Lab imitLab2);

        /// <summary>
        /// Calculates Metamerism Index (MI) of the specified original and imitation LCh pair of values by CIEab color difference formula.
        /// </summary>
        /// <param name="orgLCh1">The first LCh value of the original material.</param>
        /// <param name="orgLCh2">The second LCh value of the original material.</param>
        /// <param name="imitLCh1">The first LCh value of the imitation material.</param>
        /// <param name="imitLCh2">The second LCh value of the imitation material.</param>
        /// <returns>The calculated Metamerism Index value.</returns>
        Double CalculateMI(LCh orgLCh1, LCh orgLCh2, LCh imitLCh1, LCh imitLCh2);

        /// <summary>
        /// Calculates Metamerism Index (MI) of the specified original and imitation reflection curves by CIEcmc color difference formula.
        /// </summary>
        /// <param name="original">The original reflection curve.</param>
        /// <param name="imitation">The imitation reflection curve.</param>
        /// <param name="illuminant1">The first light source type.</param>
        /// <param name="observer1">The first CIE observer type.</param>
        /// <param name="illuminant2">The second light source type.</param>
        /// <param name="observer2">The second CIE observer type.</param>
        /// <returns>The calculated Metamerism Index value.</returns>
        Double CalculateMIcmc(
            ReflectionCurve original,
            ReflectionCurve imitation,
            CIEIlluminant illuminant1,
            CIEObserver observer1,
            CIEIlluminant illuminant2,
            CIEObserver observer2);

        /// <summary>
        /// Calculates Metamerism Index (MI) of the specified original and imitation pair of Lab values by CIEcmc color difference formula.
        /// </summary>
        /// <param name="stdLabOs1">The first Lab value of the original material.</param>
        /// <param name="stdLabOs2">The second Lab value of the original material.</param>
        /// <param name="imitLabOs1">The first Lab value of the imitation material.</param>
        /// <param name="imitLabOs2">The second Lab value of the imitation material.</param>
        /// <returns>The calculated Metamerism Index value.</returns>
        Double CalculateMIcmc(Lab stdLabOs1, Lab stdLabOs2, Lab imitLabOs1, Lab imitLabOs2);

        /// <summary>
        /// Calculates Metamerism Index (MI) of the specified original and imitation pair of LCh values by CIEcmc color difference formula.
        /// </summary>
        /// <param name="stdLChOs1">The first LCh value of the original material.</param>
        /// <param name="stdLChOs2">The second LCh value of the original material.</param>
        /// <param name="imitLChOs1">The first LCh value of the imitation material.</param>
        /// <param name="imitLChOs2">The second LCh value of the imitation material.</param>
        /// <returns>The calculated Metamerism Index value.</returns>
        Double CalculateMIcmc(LCh stdLChOs1, LCh stdLChOs2, LCh imitLChOs1, LCh imitLChOs2);

        /// <summary>
        /// Calculates MIWade value by WADE color difference formula between originals and imitations.
        /// </summary>
        /// <param name="original">The original MacBeth reflection measurement.</param>
        /// <param name="imitation">The imitation MacBeth reflection measurement.</param>
        /// <param name="illuminant">The light source type.</param>
        /// <param name="observer">The CIE observer type.</param>
        /// <returns>The calculated MIWade value.</returns>
        Double CalculateMIWADE(
            MacBethReflectionMeasurement original,
            MacBethReflectionMeasurement imitation,
            CIEIlluminant illuminant,
            CIEObserver observer);

        /// <summary>
        /// Calculates MIWade value by WADE color difference formula between originals and imitations.
        /// </summary>
        /// <param name="original">The original BykMac reflection measurement.</param>
        /// <param name="imitation">The imitation BykMac reflection measurement.</param>
        /// <param name="illuminant">The light source type.</param>
        /// <param name="observer">The CIE observer type.</param>
        /// <returns>The calculated MIWade value.</returns>
        Double CalculateMIWADE(
            BykMacReflectionMeasurement original,
            BykMacReflectionMeasurement imitation,
            CIEIlluminant illuminant,
            CIEObserver observer);

        /// <summary>
        /// Calculates WADE index value by WADE color difference formula between original and imitation measurements.
        /// </summary>
        /// <param name="original">The original MacBeth reflection measurement.</param>
        /// <param name="imitation">The imitation MacBeth reflection measurement.</param>
        /// <param name="illuminant">The light source type.</param>
        /// <param name="observer">The CIE observer type.</param>
        /// <returns>The calculated Wade value.</returns>
        Double CalculateWADE(
            MacBethReflectionMeasurement original,
            MacBethReflectionMeasurement imitation,
            CIEIlluminant illuminant,
            CIEObserver observer);

        /// <summary>
        /// Calculates WADE index value by WADE color difference formula between original and imitation measurements.
        /// </summary>
        /// <param name="original">The original BykMac reflection measurement.</param>
        /// <param name="imitation">The imitation BykMac reflection measurement.</param>
        /// <param name="illuminant">The light source type.</param>
        /// <param name="observer">The CIE observer type.</param>
        /// <returns>The calculated Wade value.</returns>
        Double CalculateWADE(
            BykMacReflectionMeasurement original,
            BykMacReflectionMeasurement imitation,
            CIEIlluminant illuminant,
            CIEObserver observer);

        /// <summary>
        /// Calculates Wade index value by WADE color difference formula between original and imitation measurements.
        /// </summary>
        /// <param name="original">The original AM3 reflection measurement.</param>
        /// <param name="imitation">The imitation AM3 reflection measurement.</param>
        /// <param name="illuminant">The light source type.</param>
        /// <param name="observer">The CIE observer type.</param>
        /// <returns>The calculated Wade value.</returns>
        Double CalculateWADE(
            AM3ReflectionMeasurement original,
            AM3ReflectionMeasurement imitation,
            CIEIlluminant illuminant,
            CIEObserver observer);

        /// <summary>
        /// Calculates the significance of difference between two BykMac ReflectionCurves.
        /// </summary>
        /// <param name="standard">The original curve.</param>
        /// <param name="imitation">The imitation curve.</param>
        /// <returns>The calculated curve index.</returns>
        Double CalculateCurveIndex(BykMacReflectionMeasurement standard, BykMacReflectionMeasurement imitation);

        /// <summary>
        /// Calculates the significance of difference between two MacBeth ReflectionCurves.
        /// </summary>
        /// <param name="standard">The original curve.</param>
        /// <param name="imitation">The imitation curve.</param>
        /// <returns>The calculated curve index.</returns>
        Double CalculateCurveIndex(MacBethReflectionMeasurement standard, MacBethReflectionMeasurement imitation);

        /// <summary>
        /// Calculates the significance of difference between two AM3 ReflectionCurves.
        /// </summary>
        /// <param name="standard">The original curve.</param>
        /// <param name="imitation">The imitation curve.</param>
        /// <returns>The calculated curve index.</returns>
        Double CalculateCurveIndex(AM3ReflectionMeasurement standard, AM3ReflectionMeasurement imitation);

        /// <summary>
        /// Calculates the significance of difference between two diffuse8 ReflectionCurves.
        /// </summary>
        /// <param name="standard">The original curve.</param>
        /// <param name="imitation">The imitation curve.</param>
        /// <returns>The calculated curve index.</returns>
        Double CalculateCurveIndex(Diffuse8ReflectionMeasurement standard, Diffuse8ReflectionMeasurement imitation);

        /// <summary>
        /// For a given deltaE, calculates the maximum Lab difference by the CIEcmc color difference formula.
        /// </summary>
        /// <param name="measurement">The measurement as reference value.</param>
        /// <param name="maxdEcmc">The maximal CIEDeltaEcmc value.</param>
        /// <returns>The calculated maximum Lab difference.</returns>
        Lab CalculatedEcmc2MaxdLab(ReflectionCurve measurement, Double maxdEcmc);

        /// <summary>
        /// For a given deltaWade, calculates the maximum Lab differences by the WADE color difference formula.
        /// </summary>
        /// <param name="measurement">The measurement as reference value.</param>
        /// <param name="maxWade">The maximal Wade value.</param>
        /// <returns>The calculated maximum Lab differences.</returns>
        Lab[] CalculateWade2MaxdLab(BykMacReflectionMeasurement measurement, Double maxWade);

        /// <summary>
        /// For a given deltaWade, calculates the maximum Lab differences by the WADE color difference formula.
        /// </summary>
        /// <param name="measurement">The measurement as reference value.</param>
        /// <param name="maxWade">The maximal Wade value.</param>
        /// <returns>The calculated maximum Lab differences.</returns>
        Lab[] CalculateWade2MaxdLab(MacBethReflectionMeasurement measurement, Double maxWade);

        /// <summary>
        /// For a given deltaWade, calculates the maximum Lab differences by the WADE color difference formula.
        /// </summary>
        /// <param name="measurement">The measurement as reference value.</param>
        /// <param name="maxWade">The maximal Wade value.</param>
        /// <returns>The calculated maximum Lab differences.</returns>
        Lab[] CalculateWade2MaxdLab(AM3ReflectionMeasurement measurement, Double maxWade);

        /// <summary>
        /// Compares BykMac measurements.
        /// </summary>
        /// <param name="original">Original measurements.</param>
        /// <param name="imitation">Imitation measurements.</param>
        /// <param name="method">Method.</param>
        /// <returns>Result.</returns>
        OCCStatus OCCcalculation(BykMacMeasurement original, BykMacMeasurement imitation, OCCMethod method);
    }
}
#pragma warning restore 1591
