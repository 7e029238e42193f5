/*
 * Predicts texture values for a paint formula: glint at three measurement geometries, diffuse
 * coarseness, and an overall coarseness. The sample overload checks for null, delegates to the
 * formula overload and then copies the sample's identity onto the result. The formula overload
 * validates its inputs and predicts spectral reflectance with
 * TheoreticalReflection.CalcSSMReflection. The private CalculateTexture then combines
 * concentration-weighted colorant characteristics, reflectance statistics and color coordinates in
 * linear models whose coefficients come from a TextureParameters subclass. The only shared state
 * is the static read-only range, observation setup and geometry keys.
 */
using System;
using System.Collections.Generic;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Common
{
    /// <summary>
    /// Holds no instance state; every entry point is static, so concurrent calls share only the
    /// read-only fields below.
    /// </summary>
    public class TheoreticalTexture
    {
        /// <summary>
        /// Its Count bounds both wavelength loops in CalculateTexture, so each characteristic value
        /// list and each predicted reflectance array must have at least that many entries.
        /// </summary>
        private static readonly TRange PredictionRange = TRange.Default10nm;
        /// <summary>
        /// Used for every LCh, Lab and XYZ conversion below, so all color inputs to the models
        /// share one illuminant and observer.
        /// </summary>
        private static readonly ObservationSetup PredictionOs = new ObservationSetup(Illuminants.D65, Observers.CIE1931TwoDegrees, PredictionRange);
        /// <summary>
        /// These lookup keys index both the colorants' physical-model geometries and the predicted
        /// measurement's geometries, so both must contain all three keys. The third key (KeyGeo110)
        /// feeds the outputs named 75.
        /// </summary>
        private static readonly object[] KeyGeo25 = new object[] {45d, -20d, 0d, 0d};
        private static readonly object[] KeyGeo45 = new object[] {45d, 0d, 0d, 0d};
        private static readonly object[] KeyGeo110 = new object[] {45d, 65d, 0d, 0d};

        /// <summary>
        /// Calculate the texture of a sample using a given average product object
        /// </summary>
        /// <param name="sample">The sample to be predicted</param>
        /// <param name="product">The master product object (all colorants etc.)</param>
        /// <param name="settings">The correction parameters</param>
        /// <returns>The predicted measurement including its texture values</returns>
        public static ReflectionMeasurement CalculateTextureSSM(Sample sample, Product product, TextureParameters settings)
        {
            // Only the sample is checked here; the formula overload validates the formula and
            // product.
            if (sample == null)
                throw new ArgumentNullException("sample");

            // The prediction is built from the formula alone, then tagged with the sample's name,
            // sequence and layer so it can be matched back to the sample.
            ReflectionMeasurement predictedMeasurement = CalculateTextureSSM(sample.Formula, product, settings);
            predictedMeasurement.SampleName = sample.Name;
            predictedMeasurement.SampleSequence = sample.Sequence;
            predictedMeasurement.SampleLayer = sample.Layer;
            return predictedMeasurement;
        }

        /// <summary>
        /// Checks run in order: formula, product, presence of an SSM physical model, then a
        /// non-empty colorant list. A formula with no colorants therefore fails with an
        /// ArgumentException before any reflectance is predicted.
        /// </summary>
        public static ReflectionMeasurement CalculateTextureSSM(SampleFormula formula, Product product, TextureParameters settings)
        {
            if (formula == null)
                throw new ArgumentNullException("formula");

            if (product == null)
                throw new ArgumentNullException("product");

            if (product.PhysicalModels[ProductPhysicalModel.Types.SSM] == null)
                throw new ArgumentException("No SSM physical model found", "product.PhysicalModel");

            if (formula == null || formula.Colorants.Count == 0)
                throw new ArgumentException("No colorants found in the formula", "formula");

            // The predicted measurement must carry reflectance geometries under the three static
            // keys, because CalculateTexture reads them back by key.
            ReflectionMeasurement predictedMeasurement = TheoreticalReflection.CalcSSMReflection(TRange.Default10nm, formula, product);

            ProductColorant[] colorants = new ProductColorant[formula.Colorants.Count];

            for (int i = 0; i < formula.Colorants.Count; i++)
                colorants[i] = product.Colorants[formula.Colorants[i].Name];

            // The returned array is ordered glint for the first key, glint for the second key,
            // glint for the third key, diffuse coarseness, then coarseness, which matches the
            // assignments below.
            double[] v = CalculateTexture(formula, product, predictedMeasurement, settings);

            predictedMeasurement.Glint25 = v[0];
            predictedMeasurement.Glint45 = v[1];
            predictedMeasurement.Glint75 = v[2];
            predictedMeasurement.DiffuseCoarseness = v[3];
            predictedMeasurement.Coarseness = v[4];

            return predictedMeasurement;
        }

        /// <summary>
        /// Requires exactly 40 coefficients for each glint model, 18 for diffuse coarseness and 5
        /// for coarseness. Every index used below falls inside these counts, so a wrong count fails
        /// early instead of raising an index error or silently ignoring coefficients.
        /// </summary>
        private static double[] CalculateTexture(SampleFormula formula, Product product, ReflectionMeasurement predictedMeasurement, TextureParameters parameters)
        {
            if (parameters.SettingsGlint25.Count != 40)
                throw new ArgumentException("The amount of parameters specified in settings25 are not equal to 40", "parameters");
            if (parameters.SettingsGlint45.Count != 40)
                throw new ArgumentException("The amount of parameters specified in settings45 are not equal to 40", "parameters");
            if (parameters.SettingsGlint75.Count != 40)
                throw new ArgumentException("The amount of parameters specified in settings75 are not equal to 40", "parameters");
            if (parameters.SettingsDiffuseCoarseness.Count != 18)
                throw new ArgumentException("The amount of parameters specified in settingsDC are not equal to 18", "parameters");
            if (parameters.SettingsCoarsness.Count != 5)
                throw new ArgumentException("The amount of parameters specified in settingsC are not equal to 5", "parameters");

            IList<double> settings25 = parameters.SettingsGlint25;
            IList<double> settings45 = parameters.SettingsGlint45;
            IList<double> settings75 = parameters.SettingsGlint75;
            IList<double> settingsDC = parameters.SettingsDiffuseCoarseness;
            IList<double> settingsC = parameters.SettingsCoarsness;

            // Each spectral accumulator sums concentration times characteristic over every
            // wavelength and every colorant, giving a weighted spectral sum rather than an
            // average. For example, a single pigment at concentration 0.5 with a glint value of
            // 0.2 at each of N wavelengths yields pigmentG25 = 0.1·N. Base and extender
            // concentrations are plain sums of concentrations.
            double baseConcentration = 0;
            double extenderConcentration = 0;
            double pigmentD25 = 0;
            double pigmentG25 = 0;
            double pigmentD45 = 0;
            double pigmentG45 = 0;
            double pigmentD75 = 0;
            double pigmentG75 = 0;
            double extenderG25 = 0;
            double extenderD45 = 0;
            double extenderG45 = 0;
            double extenderD75 = 0;
            double extenderG75 = 0;
            double baseD25 = 0;
            double baseG25 = 0;
            double baseD45 = 0;
            double baseD75 = 0;
            double totalG25 = 0;
            double totalD25 = 0;
            double totalG45 = 0;
            double totalD45 = 0;
            ProductPhysicalModelColorantList ppmcs = product.PhysicalModels[ProductPhysicalModel.Types.SSM].Colorants;
            foreach (SampleColorant sampleColorant in formula.Colorants)
            {
                double concentration = sampleColorant.Concentration;
                ProductColorant productCOlorant = product.Colorants[sampleColorant.Name];
                ProductColorant.Types type = productCOlorant.Type;

                // The conversion list is keyed by the product colorant's name and overrides the
                // product's own type, so a parameter set can reclassify a colorant, for example
                // count a base as a pigment.
                if (parameters.ColorantTypeConversionList.ContainsKey(productCOlorant.Name))
                    type = parameters.ColorantTypeConversionList[productCOlorant.Name];

                // The same three keys used for the reflectance geometries select this colorant's
                // geometry data. Each geometry must provide both DiffuseCoarseness and Glint
                // characteristics.
                ProductColorantGeometry G25 = (ProductColorantGeometry) ppmcs[sampleColorant.Name].Geometries[KeyGeo25];
                ProductColorantGeometry G45 = (ProductColorantGeometry) ppmcs[sampleColorant.Name].Geometries[KeyGeo45];
                ProductColorantGeometry G75 = (ProductColorantGeometry) ppmcs[sampleColorant.Name].Geometries[KeyGeo110];

                for (int i = 0; i < PredictionRange.Count; i++)
                {
                    double ValueD25 = G25.Characteristics[ProductCharacteristic.Types.DiffuseCoarseness].Values[i].Value;
                    double VaueGl25 = G25.Characteristics[ProductCharacteristic.Types.Glint].Values[i].Value;
                    double ValueD45 = G45.Characteristics[ProductCharacteristic.Types.DiffuseCoarseness].Values[i].Value;
                    double VaueGl45 = G45.Characteristics[ProductCharacteristic.Types.Glint].Values[i].Value;
                    double ValueD75 = G75.Characteristics[ProductCharacteristic.Types.DiffuseCoarseness].Values[i].Value;
                    double VaueGl75 = G75.Characteristics[ProductCharacteristic.Types.Glint].Values[i].Value;

                    double G25_1 = VaueGl25 * concentration;
                    double D25_1 = ValueD25 * concentration;
                    double G45_1 = VaueGl45 * concentration;
                    double D45_1 = ValueD45 * concentration;
                    double G75_1 = VaueGl75 * concentration;
                    double D75_1 = ValueD75 * concentration;

                    // The effective type chooses which group receives the weighted values. Each
                    // group accumulates only the sums declared above. A type other than Pigment,
                    // Extender or Base adds only to the totals.
                    switch (type)
                    {
                        case ProductColorant.Types.Pigment:
                            pigmentD25 += D25_1;
                            pigmentG25 += G25_1;
                            pigmentD45 += D45_1;
                            pigmentG45 += G45_1;
                            pigmentD75 += D75_1;
                            pigmentG75 += G75_1;
                            break;
                        case ProductColorant.Types.Extender:
                            // Concentration is added only on the first wavelength so each colorant
                            // is counted once rather than once per wavelength. For example, one
                            // extender at 0.3 gives extenderConcentration = 0.3, not 0.3·N.
                            if (i == 0)
                                extenderConcentration += concentration;
                            extenderG25 += G25_1;
                            extenderD45 += D45_1;
                            extenderG45 += G45_1;
                            extenderD75 += D75_1;
                            extenderG75 += G75_1;
                            break;
                        case ProductColorant.Types.Base:
                            baseD25 += D25_1;
                            baseG25 += G25_1;
                            baseD45 += D45_1;
                            baseD75 += D75_1;
                            if (i == 0)
                                baseConcentration += concentration;
                            break;
                    }

                    // Totals include every colorant whatever its type. Only the first two
                    // geometries are totaled, and they are used solely as the glint-to-diffuse
                    // ratios in the models.
                    totalG25 += G25_1;
                    totalD25 += D25_1;
                    totalG45 += G45_1;
                    totalD45 += D45_1;
                }
            }

            // V, U and U110 hold the predicted reflectance at the first, second and third keys.
            // Each must have at least PredictionRange.Count values.
            ReflectionGeometry geometry25 = (ReflectionGeometry)predictedMeasurement.Geometries[KeyGeo25];
            double[] V = geometry25.ReflectionValues.ToDoubleArray();

            ReflectionGeometry geometry45 = (ReflectionGeometry)predictedMeasurement.Geometries[KeyGeo45];
            double[] U = geometry45.ReflectionValues.ToDoubleArray();

            ReflectionGeometry geometry75 = (ReflectionGeometry)predictedMeasurement.Geometries[KeyGeo110];
            double[] U110 = geometry75.ReflectionValues.ToDoubleArray();
            double sumR25 = 0;
            double sumR45 = 0;
            double sumR110 = 0;
            double sumInvR25 = 0;
            double sumSqR25 = 0;
            double sumSqR45 = 0;
            double sumSqR110 = 0;
            double sumSqrtR25 = 0;
            double sumSqrtR45 = 0;
            double sumSqrtR110 = 0;
            // Builds spectral statistics for each geometry: the plain sum, the sum of squares and
            // the sum of square roots. The sum of reciprocals is built only for the first
            // geometry. These statistics enter the models as additional regressors.
            for (int i = 0; i < PredictionRange.Count; i++)
            {
                double Vi = V[i];
                double Ui = U[i];
                double U110i = U110[i];
                sumR25 += Vi;
                sumR45 += Ui;
                sumR110 += U110i;
                sumInvR25 += (1 / V[i]);
                sumSqR25 += (Vi * Vi);
                sumSqR45 += (Ui * Ui);
                sumSqR110 += (U110i * U110i);
                sumSqrtR25 += Math.Sqrt(Vi);
                sumSqrtR45 += Math.Sqrt(Ui);
                sumSqrtR110 += Math.Sqrt(U110i);
            }

            // Each color input is one component, chosen by index, of the Lab or LCh form of a
            // geometry's reflectance under PredictionOs.
            double cielab25 = geometry25.ReflectionValues.LCh(PredictionOs).Lab()[1];
            double cielab25_1 = geometry25.ReflectionValues.LCh(PredictionOs).Lab()[2];
            double cielab25_21 = geometry25.ReflectionValues.LCh(PredictionOs)[2];

            double cielab45 = geometry45.ReflectionValues.LCh(PredictionOs).Lab()[0];
            double cielab45_1 = geometry45.ReflectionValues.LCh(PredictionOs).Lab()[1];
            double cielab45_1_1 = geometry45.ReflectionValues.LCh(PredictionOs)[1];

            double cielab75 = geometry75.ReflectionValues.LCh(PredictionOs).Lab()[0];
            double cielab75_1 = geometry75.ReflectionValues.LCh(PredictionOs)[1];

            // Tristimulus components are obtained by converting the Lab values back to XYZ with
            // the same setup. Only the components used by the models are kept.
            double cl = geometry25.ReflectionValues.LCh(PredictionOs).Lab().XYZ(PredictionOs)[0];
            double cm = geometry25.ReflectionValues.LCh(PredictionOs).Lab().XYZ(PredictionOs)[1];
            double cnn = geometry45.ReflectionValues.LCh(PredictionOs).Lab().XYZ(PredictionOs)[2];
            double co = geometry75.ReflectionValues.LCh(PredictionOs).Lab().XYZ(PredictionOs)[0];
            double cp = geometry75.ReflectionValues.LCh(PredictionOs).Lab().XYZ(PredictionOs)[1];

            // This is the ratio of base diffuse coarseness to base glint at the first geometry.
            // For example, 0.3 / 0.6 = 0.5. When base glint is below 1E-20, such as when there is
            // no base colorant, the model's coefficient 39 is used instead so the term has a
            // defined value.
            double xb25 = 0;
            if (baseG25 < 1E-20)
                xb25 = settings25[39];
            else
                xb25 = baseD25/baseG25;

            // This is an intercept at index 0 plus 38 weighted inputs at indices 1–38. All three
            // glint models use the same index-to-input layout, so their coefficient lists are
            // interchangeable in structure and differ only in values.
            double base25 = settings25[0] + settings25[1]*baseConcentration + settings25[2]*extenderConcentration + settings25[3]*cielab75_1 + settings25[4]*cielab75 + settings25[5]*pigmentG75 + settings25[6]*extenderG75 + settings25[7]*sumR110 + settings25[8]*sumSqR110 + settings25[9]*pigmentD75 + settings25[10]*extenderD75 + settings25[11]*sumSqrtR110 + settings25[12]*baseD75 + settings25[13]*co + settings25[14]*cp + settings25[15]*cielab25 + settings25[16]*cielab25_1 + settings25[17]*cielab25_21 + settings25[18]*pigmentG25 + settings25[19]*extenderG25 + settings25[20]*baseG25 + settings25[21]*pigmentD25 + settings25[22]*xb25 + settings25[23]*cl + settings25[24]*cm + settings25[25]*cielab45_1 + settings25[26]*cielab45_1_1 + settings25[27]*cielab45 + settings25[28]*pigmentG45 + settings25[29]*extenderG45 + settings25[30]*sumR45 + settings25[31]*sumSqR45 + settings25[32]*pigmentD45 + settings25[33]*extenderD45 + settings25[34]*sumSqrtR45 + settings25[35]*baseD45 + settings25[36]*cnn + settings25[37]*(totalG25/totalD25) + settings25[38]*(totalG45/totalD45);

            double xb45 = 0;
            // The test and the ratio both use the first geometry's base sums for this model too;
            // only the fallback coefficient comes from settings45.
            if (baseG25 < 1E-20)
                xb45 = settings45[39];
            else
                xb45 = baseD25 / baseG25;

            double base45 = settings45[0] + settings45[1] * baseConcentration + settings45[2] * extenderConcentration + settings45[3] * cielab75_1 + settings45[4] * cielab75 + settings45[5] * pigmentG75 + settings45[6] * extenderG75 + settings45[7] * sumR110 + settings45[8] * sumSqR110 + settings45[9] * pigmentD75 + settings45[10] * extenderD75 + settings45[11] * sumSqrtR110 + settings45[12] * baseD75 + settings45[13] * co + settings45[14] * cp + settings45[15] * cielab25 + settings45[16] * cielab25_1 + settings45[17] * cielab25_21 + settings45[18] * pigmentG25 + settings45[19] * extenderG25 + settings45[20] * baseG25 + settings45[21] * pigmentD25 + settings45[22] * xb45 + settings45[23] * cl + settings45[24] * cm + settings45[25] * cielab45_1 + settings45[26] * cielab45_1_1 + settings45[27] * cielab45 + settings45[28] * pigmentG45 + settings45[29] * extenderG45 + settings45[30] * sumR45 + settings45[31] * sumSqR45 + settings45[32] * pigmentD45 + settings45[33] * extenderD45 + settings45[34] * sumSqrtR45 + settings45[35] * baseD45 + settings45[36] * cnn + settings45[37] * (totalG25 / totalD25) + settings45[38] * (totalG45 / totalD45);

            double xb75 = 0;
            // As above, the ratio uses the first geometry's base sums, and the fallback comes from
            // settings75.
            if (baseG25 < 1E-20)
                xb75 = settings75[39];
            else
                xb75 = baseD25/baseG25;

            double base75 =  settings75[0] + settings75[1]*baseConcentration + settings75[2]*extenderConcentration + settings75[3]*cielab75_1 + settings75[4]*cielab75 + settings75[5]*pigmentG75 + settings75[6]*extenderG75 + settings75[7]*sumR110 + settings75[8]*sumSqR110 + settings75[9]*pigmentD75 + settings75[10]*extenderD75 + settings75[11]*sumSqrtR110 + settings75[12]*baseD75 + settings75[13]*co + settings75[14]*cp + settings75[15]*cielab25 + settings75[16]*cielab25_1 + settings75[17]*cielab25_21 + settings75[18]*pigmentG25 + settings75[19]*extenderG25 + settings75[20]*baseG25 + settings75[21]*pigmentD25 + settings75[22]*xb75 + settings75[23]*cl + settings75[24]*cm + settings75[25]*cielab45_1 + settings75[26]*cielab45_1_1 + settings75[27]*cielab45 + settings75[28]*pigmentG45 + settings75[29]*extenderG45 + settings75[30]*sumR45 + settings75[31]*sumSqR45 + settings75[32]*pigmentD45 + settings75[33]*extenderD45 + settings75[34]*sumSqrtR45 + settings75[35]*baseD45 + settings75[36]*cnn + settings75[37]*(totalG25/totalD25) + settings75[38]*(totalG45/totalD45);

            // This model uses its own selection of inputs: an intercept at index 0 plus 17
            // weighted terms. Its list of inputs is distinct from the glint models', and it is the
            // only model that uses the sum of reciprocal reflectances.
            double dC = settingsDC[0] + settingsDC[1] * baseConcentration + settingsDC[2] * pigmentG75 + settingsDC[3] * extenderG75 + settingsDC[4] * pigmentD75 + settingsDC[5] * extenderD75 + settingsDC[6] * sumInvR25 + settingsDC[7] * sumR25 + settingsDC[8] * sumSqR25 + settingsDC[9] * pigmentD25 + settingsDC[10] * sumSqrtR25 + settingsDC[11] * cielab45 + settingsDC[12] * pigmentG45 + settingsDC[13] * sumR45 + settingsDC[14] * pigmentD45 + settingsDC[15] * extenderD45 + settingsDC[16] * sumSqrtR45 + settingsDC[17] * (totalG25 / totalD25);

            // Negative model outputs are reported as positive magnitudes. For example, a raw glint
            // of −0.4 becomes 0.4. The absolute values are also what feed the coarseness model
            // below.
            base25 = Math.Abs(base25);
            base45 = Math.Abs(base45);
            base75 = Math.Abs(base75);
            dC = Math.Abs(dC);

            // This is a linear combination of the absolute diffuse coarseness and the three
            // absolute glint values, with the intercept at index 0.
            double coarseness = settingsC[0] + settingsC[1] * dC + settingsC[2] * base25 + settingsC[3] * base45 + settingsC[4] * base75;

            return new double[]
                       {base25, base45, base75, dC, coarseness};
        }

        /// <summary>
        /// A subclass supplies the coefficient lists and type overrides for one product and version
        /// by filling them in InitializeParameters.
        /// </summary>
        public abstract class TextureParameters
        {
            protected abstract void InitializeParameters();

            /// <summary>
            /// The collections are created before InitializeParameters is called, so the override
            /// can add to them directly. Because this base constructor runs before a subclass
            /// constructor body, the override cannot rely on anything that body sets. Coefficient
            /// counts are not checked here; CalculateTexture checks them at use.
            /// </summary>
            protected TextureParameters(string productName, short productVersion)
            {
                ProductName = productName;
                ProductVersion = productVersion;
                SettingsCoarsness = new List<double>();
                SettingsDiffuseCoarseness = new List<double>();
                SettingsGlint25 = new List<double>();
                SettingsGlint45 = new List<double>();
                SettingsGlint75 = new List<double>();
                ColorantTypeConversionList = new Dictionary<string, ProductColorant.Types>();
                InitializeParameters();
            }

            /// <summary>
            /// Together with ProductVersion, this is used only by ToString in this code.
            /// </summary>
            public string ProductName { get; private set; }

            public short ProductVersion { get; private set; }

            /// <summary>
            /// The setter is protected so a subclass may replace the list outright. Any replacement
            /// still needs 40 entries, like the other two glint lists; the diffuse coarseness list
            /// needs 18 and the coarseness list needs 5.
            /// </summary>
            public IList<double> SettingsGlint25 { get; protected set; }

            public IList<double> SettingsGlint45 { get; protected set; }

            public IList<double> SettingsGlint75 { get; protected set; }

            public IList<double> SettingsDiffuseCoarseness { get; protected set; }

            public IList<double> SettingsCoarsness { get; protected set; }

            /// <summary>
            /// Maps product colorant names to the type CalculateTexture should use in place of the
            /// product's own type. Names not present keep the product's type.
            /// </summary>
            public IDictionary<string, ProductColorant.Types> ColorantTypeConversionList { get; protected set; }

            /// <summary>
            /// For example, a product name of X with version 3 formats as "X (v.3)".
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0} (v.{1})", ProductName, ProductVersion);
            }
        }
    }
}
