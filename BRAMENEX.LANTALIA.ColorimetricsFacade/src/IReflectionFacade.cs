#pragma warning disable 1591
namespace BRAMENEX.LANTALIA.ColorimetricsFacade
{
    using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

    /// <summary>
    /// Describes the operations on reflection curve
    /// </summary>
    public interface IReflectionFacade
    {
        /// <summary>
        /// Generates the KM reflection measurement.
        /// </summary>
        /// <param name="formula">The formula, which determines the amounts of colorants in <see cref="Formula" /></param>
        /// <param name="ksMap">The color data base, containing the KSCurves for colorants in <see cref="KSMap" /></param>
        /// <param name="saunderson">The saunderson parameters in <see cref="Saunderson" /></param>
        /// <param name="gloss">The gloss factor in interval: [0.000 - 0.136]</param>
        /// <returns>The generated measurement.</returns>
        Diffuse8ReflectionMeasurement GenerateReflectionKM(Formula formula, Diffuse8KSMap ksMap, Saunderson saunderson, double gloss = 0.032);

        /// <summary>
        /// Generates the SSM reflection measurement.
        /// </summary>
        /// <param name="formula">Formula, which determines the amounts of colorants in %.</param>
        /// <param name="ksMap">The ksMap, containing the KSCurves for colorants.</param>
        /// <returns>Generated measurement.</returns>
        ReflectionMeasurement GenerateReflectionSSM(Formula formula, KSMap ksMap);

        /// <summary>
        /// Generates SSM BykMac measurement.
        /// </summary>
        /// <param name="formula">The formula.</param>
        /// <param name="ksMap">The ks map.</param>
        /// <param name="colorantInfo">The colorant info.</param>
        /// <param name="productNr">The product number.</param>
        /// <returns>Generated SSM <see cref="BykMacMeasurement" />.</returns>
        BykMacMeasurement GenerateMeasurement(Formula formula, BykMacKSMap ksMap, ColorantTypeMap colorantInfo, int productNr);

        /// <summary>
        /// Converts the MacBeth reflection measurement to Diffuse8 measurement.
        /// </summary>
        /// <param name="measurement">The measurement.</param>
        /// <returns>Diffuse8 measurement.</returns>
        Diffuse8ReflectionMeasurement MaiSai(MacBethReflectionMeasurement measurement);

        /// <summary>
        /// Converts the BykMac measurement to Diffuse8 measurement.
        /// </summary>
        /// <param name="measurement">The measurement.</param>
        /// <returns>Diffuse8 measurement.</returns>
        Diffuse8ReflectionMeasurement MaiSai(BykMacReflectionMeasurement measurement);

        /// <summary>
        /// Converts the AM3 measurement to Diffuse8 measurement.
        /// </summary>
        /// <param name="measurement">The measurement.</param>
        /// <returns>Diffuse8 measurement.</returns>
        Diffuse8ReflectionMeasurement MaiSai(AM3ReflectionMeasurement measurement);

        /// <summary>
        /// BykMacs the 2 mac beth.
        /// </summary>
        /// <param name="measurement">The measurement.</param>
        /// <returns>Converted <see cref="MacBethReflectionMeasurement" /> measurement.</returns>
        MacBethReflectionMeasurement BykMac2MacBeth(BykMacReflectionMeasurement measurement);

        /// <summary>
        /// BykMacs the 2 A m3.
        /// </summary>
        /// <param name="measurement">The measurement.</param>
        /// <returns>Converted <see cref="AM3ReflectionMeasurement" /> measurement.</returns>
        AM3ReflectionMeasurement BykMac2AM3(BykMacReflectionMeasurement measurement);

        /// <summary>
        /// Macbeths the 2 A m3.
        /// </summary>
        /// <param name="measurement">The measurement.</param>
        /// <returns>Converted <see cref="AM3ReflectionMeasurement" /> measurement.</returns>
        AM3ReflectionMeasurement Macbeth2AM3(MacBethReflectionMeasurement measurement);

        /// <summary>
        /// Macbeths the 2 byk mac.
        /// </summary>
        /// <param name="measurement">The measurement.</param>
        /// <returns>Converted <see cref="AM3ReflectionMeasurement" /> measurement.</returns>
        AM3ReflectionMeasurement Macbeth2BykMac(MacBethReflectionMeasurement measurement);

        /// <summary>
        /// Converts the AM3 measurement to BykMac measurement.
        /// </summary>
        /// <param name="measurement">The measurement.</param>
        /// <returns>Converted <see cref="AM3ReflectionMeasurement" /> measurement.</returns>
        AM3ReflectionMeasurement Correct2BykMac(AM3ReflectionMeasurement measurement);

        /// <summary>
        /// Curves the interpolation.
        /// </summary>
        /// <param name="reflectionValues">The reflection values.</param>
        /// <returns>Interpolated values.</returns>
        double[] CurveInterpolation(double[] reflectionValues);

        /// <summary>
        /// Calculates the delta difference between measurements using DeltaR correction.
        /// </summary>
        /// <param name="measuredStandard">Measured standard curve.</param>
        /// <param name="measuredImitation">Measured imitation curve.</param>
        /// <param name="predictedImitation">Predicted imitation curve.</param>
        /// <returns>The delta difference.</returns>
        ReflectionMeasurement DeltaRCorrection(ReflectionMeasurement measuredStandard, ReflectionMeasurement measuredImitation, ReflectionMeasurement predictedImitation);

        /// <summary>
        /// Curves the inverse delta r correction.
        /// </summary>
        /// <param name="correctedStandard">The corrected standard.</param>
        /// <param name="predictedImitation">The predicted imitation.</param>
        /// <param name="measuredImitation">The measured imitation.</param>
        /// <returns>Inverse delta R corrected measurement.</returns>
        ReflectionMeasurement InvDeltaRCorrection(ReflectionMeasurement correctedStandard, ReflectionMeasurement measuredImitation, ReflectionMeasurement predictedImitation);
    }
}
#pragma warning restore 1591
