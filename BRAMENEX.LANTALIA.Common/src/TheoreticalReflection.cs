using System;
using System.Collections;
using System.Collections.Generic;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.BaseBEOL;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Common
{
    /// <summary>
    /// Calculates theoretical reflectance of a sample based on its formula and the product's colorants
    /// </summary>
    public sealed class TheoreticalReflection
    {
        /// <summary>
        /// Store all the K and S Values (for every geometry, and for every colorant in the product)
        /// </summary>
        private class KSValueSet
        {
            private readonly double[][] _kValues;
            private readonly double[][] _sValues;

            public KSValueSet(double[][] kValues, double[][] sValues)
            {
                _kValues = kValues;
                _sValues = sValues;
            }

            public double[][] KValues
            {
                get
                {
                    return _kValues;
                }
            }

            public double[][] SValues
            {
                get
                {
                    return _sValues;
                }
            }
        }

        /// <summary>
        /// Assemble the saunderson correction parameters for KM
        /// </summary>
        private class KMsaunderson
        {
            /// <summary>
            /// Alpha is the effective Saunderson value, while K1 and K2 are fit parameters. The K
            /// in K1 and K2 is unrelated to absorption K.
            /// </summary>
            public readonly double Alpha;
            public readonly double K1;
            public readonly double K2;

            /*
             * unlucky coincidence of measure and mathematical terms used
             * here:
             *      alpha -> effective saunderson
             *      k1, k2 -> empirical saunderson fit parameters. These numbers
             *                are used in mathematical formulas to calculate alpha.
             */
            public KMsaunderson(double alpha, double k1, double k2)
            {
                Alpha = alpha;
                K1 = k1;
                K2 = k2;
            }
        }

        // used by SSM for each geometry
        private class GeometryConstants
        {
            #region Values for translation from sample reflection to real sample reflection (Saunderson)
            /// <summary>The refractive index of PMMA</summary>
            private const double breakingIndex = 1.53;
            
            private readonly double ti;
            private readonly double to;
            private readonly double fTheta;

            /// <summary>The transmittance of the light source (see KONICA/MINOLTA SATO paper)</summary>
            public double Ti
            {
                get
                {
                    return ti;
                }
            }
            /// <summary>The transmittance of the detector (see KONICA/MINOLTA SATO paper)</summary>
            public double To
            {
                get
                {
                    return to;
                }
            }
            /// <summary>The correction factor for geometry (see KONICA/MINOLTA SATO paper)</summary>
            public double FTheta
            {
                get
                {
                    return fTheta;
                }
            }

            /// <summary>
            /// Calculates a series of paramaters used to calculation reflectance of a real sample (Saunderson)
            /// </summary>
            /// <param name="illuminantAngle">Angle of the illuminant, relative to the sample's normal</param>
            /// <param name="detectorAngle">Angle of the detector, relative to the sample's normal</param>
            public GeometryConstants(double illuminantAngle, double detectorAngle)
            {
                const double pi = Math.PI;

                // Degrees to radians, for example 45° * π / 180 = 0.785.
                double detectorAnglePi = detectorAngle * pi / 180;
                double illuminantAnglePi = illuminantAngle * pi / 180;
                // The sine is divided by 1.53, so the Asin argument stays within ±0.66 for any
                // angle and never yields NaN. At 45°, 0.707 / 1.53 = 0.462 and the refraction
                // angle is about 27.5°.
                double detectorRefactionAngle = Math.Asin(Math.Sin(detectorAnglePi) / breakingIndex);
                double illuminantRefractionAngle = Math.Asin(Math.Sin(illuminantAnglePi) / breakingIndex);

                {
                    // At normal incidence both tan and sin terms below become 0/0, so a fixed
                    // constant is used instead of the ratio formula. The comparison is exact, so
                    // only an angle of exactly 0 takes this branch.
                    if (detectorAnglePi == 0)
                    {
                        ti = 1 - Square(0.20948616600790512d);
                    }
                    else
                    {
                        // One minus the mean of the two squared ratios. The tan and sin ratios are
                        // used as the two polarisation components of surface reflection.
                        ti = 1 - 0.5 * (Square(Math.Tan(detectorAnglePi - detectorRefactionAngle) / Math.Tan(detectorAnglePi + detectorRefactionAngle)) +
                                        Square(Math.Sin(detectorAnglePi - detectorRefactionAngle) / Math.Sin(detectorAnglePi + detectorRefactionAngle)));
                    }
                }
                {
                    // Same 0/0 guard as above, here for the illuminant side.
                    if (illuminantAnglePi == 0)
                    {
                        to = 1 - Square(0.20948616600790512d);
                    }
                    else
                    {
                        to = 1 - 0.5 * (Square(Math.Tan(illuminantAnglePi - illuminantRefractionAngle) / Math.Tan(illuminantAnglePi + illuminantRefractionAngle)) +
                                        Square(Math.Sin(illuminantAnglePi - illuminantRefractionAngle) / Math.Sin(illuminantAnglePi + illuminantRefractionAngle)));
                    }
                }

                // Math.Cos(pi - x) equals -cos(x), so eTa is 1 + cos(illuminant refraction) /
                // cos(detector refraction). At 0°/0° both cosines are 1, so eTa = 2 and fTheta =
                // 0.5.
                double eTa = 1 - (Math.Cos(illuminantRefractionAngle) / Math.Cos(pi - detectorRefactionAngle));
                fTheta = 1 / eTa;
            }

            private static double Square(double x)
            {
                return x * x;
            }
            #endregion
        }

        private readonly TRange _range;
        private readonly ProductPhysicalModel _model;
        /// <summary>
        /// Equal to 2π, used as the fixed numerator factor in the SSM reflectance.
        /// </summary>
        private const double twotimesPiVal = 6.283185307179586;
        private readonly KMsaunderson _kmSaunderson;
        /// <summary>
        /// Keyed by colorant name. Each entry holds K and S per geometry, in model geometry order,
        /// and each curve is indexed by wavelength position within _range.
        /// </summary>
        private readonly Dictionary<string, KSValueSet> _ksVals = new Dictionary<string, KSValueSet>();
        
        /// <summary>
        /// Instatiates the class
        /// </summary>
        /// <param name="range">Range for calculation of KS-values and reflectance</param>
        /// <param name="productModel">
        ///     The product physical model, with all its geometries and the colorants' concentration effect contained in 
        ///     each geometry's characteristics.
        /// </param>
        public TheoreticalReflection(TRange range, ProductPhysicalModel productModel)
        {
            _range = range;
            _model = productModel;

            int geometryCount = _model.Geometries.Count;

            // calculate saunderson parameters
            if (_model.Type == ProductPhysicalModel.Types.KM)
            {
                // Saunderson parameters come from the first geometry only, matching the single
                // geometry the KM path uses.
                double alpha, k1, k2;
                _model.Geometries[0].Characteristics.GetSaundersonParameters(out alpha, out k1, out k2);
                _kmSaunderson = new KMsaunderson(alpha, k1, k2);
            }

            // store K and S values
            foreach (ProductPhysicalModelColorant colorant in _model.Colorants)
            {
                // Arrays are sized by the model's geometry count. A colorant listing more
                // geometries than the model throws IndexOutOfRangeException, and fewer leaves null
                // entries.
                double[][] k = new double[geometryCount][];
                double[][] s = new double[geometryCount][];
                int kgi = 0;
                // Position kgi must match the index into _model.Geometries, because lookups use gi
                // against both. The colorant's geometry order is therefore taken as the model's
                // order.
                foreach (ProductColorantGeometry geometry in colorant.Geometries)
                {
                    k[kgi] = geometry.Characteristics[ProductCharacteristic.Types.K].Values.ToDoubleArray();
                    s[kgi] = geometry.Characteristics[ProductCharacteristic.Types.S].Values.ToDoubleArray();
                    kgi++;
                }
                // Dictionary.Add throws ArgumentException on a duplicate colorant name in the
                // model.
                _ksVals.Add(colorant.Name, new KSValueSet(k, s));
            }
        }

        /// <summary>
        /// Calculates SSM theoretical reflectance of a sample defined by a formula
        /// </summary>
        /// <param name="formula">Sample formula to use</param>
        /// <returns>The calculated reflection</returns>
        public ReflectionMeasurement CalcSSMReflection(SampleFormula formula)
        {
            // Only an SsmStd model is accepted here. A KM model leaves _kmSaunderson unset and has
            // no per-geometry SSM meaning.
            if (_model.Type != ProductPhysicalModel.Types.SSM)
            {
                throw new NotSupportedException("SSM theoretical reflection cannot be calculcated using KM model");
            }
            if (formula == null)
            {
                throw new ArgumentNullException("formula");
            }

            int colorantCount = formula.Colorants.Count;
            int geometryCount = _model.Geometries.Count;
            
            double[] concentrations = new double[colorantCount];
            string[] names = new string[colorantCount];
            double totalConcentration = 0;
            int ci = 0;
            foreach (SampleColorant colorant in formula.Colorants)
            {
                concentrations[ci] = colorant.Concentration;
                names[ci] = colorant.Name;
                totalConcentration += colorant.Concentration;
                ++ci;
            }

            ReflectionMeasurement measurement = new ReflectionMeasurement("-", "-", "-");

            for (int gi = 0; gi < geometryCount; gi++)
            {
                ProductPhysicalModelGeometry geometry = _model.Geometries[gi];

                GeometryConstants gConsts = new GeometryConstants(geometry.LightSourceAngle, geometry.DetectorAngle);

                // Fresh zeroed accumulators for each geometry, so sums from one geometry never
                // leak into the next.
                double[] kvals = new double[_range.Count];
                double[] svals = new double[_range.Count];
                for (int ci1 = 0; ci1 < concentrations.Length; ci1++)
                {
                    // Throws KeyNotFoundException if a formula colorant name is not among the
                    // model's colorants, because lookup is by exact name.
                    double[] k = _ksVals[names[ci1]].KValues[gi];
                    double[] s = _ksVals[names[ci1]].SValues[gi];
                    // Concentrations are normalised to shares that sum to 1. For example, 2 and 6
                    // give 0.25 and 0.75. A total of zero makes every share NaN, and every
                    // reflectance value then follows.
                    double share = concentrations[ci1] / totalConcentration;
                    for (int wi = 0; wi < _range.Count; wi++)
                    {
                        kvals[wi] += share * k[wi];
                        svals[wi] += share * s[wi];
                    }
                }

                double[] reflVals = new double[_range.Count];
                for (int w = 0; w < _range.Count; w++)
                {
                    // S/K ratio scaled by the geometry factor. A zero summed K at a wavelength
                    // gives infinity here.
                    double r1 = gConsts.FTheta * svals[w] / kvals[w];
                    double r2 = twotimesPiVal * gConsts.Ti * gConsts.To * r1;
                    // Equal to 1 - (1 - To) * r1, the same denominator the static overload writes
                    // in that form.
                    double r3 = 1 - r1 + r1 * gConsts.To;

                    reflVals[w] = r2 / r3;
                }

                measurement.Geometries.Add(geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor).ReflectionValues.Add(_range, reflVals);
            }

            return measurement;
        }

        /// <summary>
        /// Calculates KM theoretical reflectance of a sample defined by a formula
        /// </summary>
        /// <param name="formula">Sample formula to use</param>
        /// <returns>The calculated reflection</returns>
        public ReflectionMeasurement CalcKMReflection(SampleFormula formula)
        {
            // Only a KM model reaches here, since _kmSaunderson is created only for KM in the
            // constructor.
            if (_model.Type != ProductPhysicalModel.Types.KM)
            {
                throw new NotSupportedException("KM theoretical reflection cannot be calculcated using SSM model");
            }
            if (formula == null)
            {
                throw new ArgumentNullException("formula");
            }

            ReflectionMeasurement measurement = new ReflectionMeasurement("-", "-", "-");

            // KM uses only the first geometry. Colorant K and S are likewise read from geometry
            // index 0 below.
            ProductPhysicalModelGeometry geometry = _model.Geometries[0];
            ReflectionGeometry reflectionGeometry = measurement.Geometries.Add(geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor);

            double[] kvals = new double[_range.Count];
            double[] svals = new double[_range.Count];
            foreach (SampleColorant colorant in formula.Colorants)
            {
                double conc = colorant.Concentration;
                double[] k = _ksVals[colorant.Name].KValues[0];
                double[] s = _ksVals[colorant.Name].SValues[0];

                for (int i = 0; i < _range.Count; i++)
                {
                    // Unlike the SSM path, KM sums raw concentrations without normalising them to
                    // shares, so scaling all concentrations changes the result.
                    kvals[i] += conc * k[i];
                    svals[i] += conc * s[i];
                }
            }

            double[] linearReflectance = new double[kvals.Length];
            for (int i = 0; i < _range.Count; i++)
            {
                // Ratio K/S plus 1, which is fed to the Kubelka-Munk infinite-thickness
                // reflectance a - sqrt(a² - 1). For K/S = 0, a = 1 and R = 1. For K/S = 1, a = 2,
                // sqrt(3) ≈ 1.732 and R ≈ 0.268.
                double rSum = (kvals[i] / svals[i]) + 1;
                double v = rSum * rSum - 1;
                // Rounding can push v slightly below zero when K/S is near 0. Clamping avoids a
                // NaN from Math.Sqrt.
                double sqrtValue = v <= 0 ? 0 : Math.Sqrt(v);
                double correctedReflectance = Tools.SaundersonCorrection(rSum - sqrtValue,
                                                                         _kmSaunderson.Alpha,
                                                                         _kmSaunderson.K1,
                                                                         _kmSaunderson.K2);
                // Negative corrected values are clipped to 0, so the output is never negative.
                linearReflectance[i] = correctedReflectance < 0 ? 0 : correctedReflectance;
            }

            reflectionGeometry.ReflectionValues.Add(_range, linearReflectance);

            return measurement;
        }

        /// <summary>
        /// Calculates reflectance of a sample defined by a formula, based on the product's KM model and saunderson parameters
        /// </summary>
        /// <param name="concentrations">The sample's colorant concentrations</param>
        /// <param name="ks">Product's kubelka munk model (assumed to only contain one geometry)</param>
        /// <param name="saundersonAlpha">Saunderson Alpha for product, calculated from K and S curves (external)</param>
        /// <param name="saundersonK1">Saunderson K1 for product, calculated from K and S curves (external)</param>
        /// <param name="saundersonK2">Saunderson K2 for product, calculated from K and S curves (external)</param>
        /// <returns>The theoretical reflectance of the formula</returns>
        public static ReflectionValueList CalcKMReflection(SampleColorantList concentrations, ArrayList ks, double saundersonAlpha, double saundersonK1, double saundersonK2)
        {
            if (concentrations == null)
            {
                throw new ArgumentNullException("concentrations");
            }
            if (ks == null)
            {
                throw new ArgumentNullException("ks");
            }
            
            // The range returned here sizes the output. rSums is expected to have the same length.
            TRange range = Tools.ValidateKSList(ks);
            double[] rSums = Tools.Duncan(concentrations, ks, range);
            double[] linearReflectance = new double[range.Count];
            for (int i = 0; i < rSums.Length; i++)
            {
                // rSums holds the mixture K/S per wavelength. Adding 1 gives the same a as in the
                // instance KM method.
                double rSum = rSums[i] + 1;
                double v = rSum * rSum - 1;
                double sqrtValue = v <= 0 ? 0 : Math.Sqrt(v);
                double correctedReflectance = Tools.SaundersonCorrection(rSum - sqrtValue, saundersonAlpha, saundersonK1, saundersonK2);
                linearReflectance[i] = correctedReflectance < 0 ? 0 : correctedReflectance;
            }

            return new ReflectionValueList(range, linearReflectance);
        }
        
        /// <summary>
        /// Calculates reflectance of a sample defined by a formula, based on the product's KM model and a defined geometry
        /// </summary>
        /// <param name="concentrations">The sample's colorant concentrations</param>
        /// <param name="km">Product's kubelka munk model (assumed to only contain one geometry)</param>
        /// <param name="geometry">The geometry to compare to</param>
        /// <returns>The theoretical reflectance of the formula</returns>
        public static ReflectionValueList CalcKMReflection(SampleColorantList concentrations, ProductPhysicalModel km, object[] geometry)
        {
            if (concentrations == null)
            {
                throw new ArgumentNullException("concentrations");
            }
            if (km == null)
            {
                throw new ArgumentNullException("km");
            }
            
            SampleProductMapper mapper = new SampleProductMapper(geometry) {Layout = SampleProductMapper.Structure.ByGeometry};
            ArrayList ks = mapper.Map(concentrations, km.Colorants, MapperBase.Options.PerformCrossCheck | MapperBase.Options.DropEmptyFamilies);
            // A geometry key absent from the model yields null here, which is reported as
            // ArgumentException against km. Mapping above has already run by this point.
            ProductPhysicalModelGeometry kmGeometry = (ProductPhysicalModelGeometry)km.Geometries[geometry];
            if (kmGeometry == null)
            {
                throw new ArgumentException("KM Model does not contain the specified geometry", "km");
            }
            double alpha, k1, k2;
            kmGeometry.Characteristics.GetSaundersonParameters(out alpha, out k1, out k2);
            return CalcKMReflection(concentrations, ks, alpha, k1, k2);
        }
        
        /// <summary>
        /// Calculates reflectance of a sample defined by a formula, based on the product's SSM model
        /// </summary>
        /// <param name="range">The range to do calculations within</param>
        /// <param name="sample">Sample to calculate for</param>
        /// <param name="product">The product</param>
        /// <returns>The theoretical reflectance of the formula</returns>
        public static ReflectionMeasurement CalcSSMReflection(TRange range, Sample sample, Product product)
        {
            if (sample == null)
            {
                throw new ArgumentNullException("sample");
            }
            // Sample identity fields are copied onto the result after calculation. Everything else
            // comes from the formula overload.
            ReflectionMeasurement result = CalcSSMReflection(range, sample.Formula, product);
            result.SampleName = sample.Name;
            result.SampleSequence = sample.Sequence;
            result.SampleLayer = sample.Layer;
            return result;
        }
        
        /// <summary>
        /// Calculates reflectance of a sample defined by a formula, based on the product's SSM model
        /// </summary>
        /// <param name="range">The range to do calculations within</param>
        /// <param name="formula">Sample formula (concentrations)</param>
        /// <param name="product">Product to compare to</param>
        /// <returns>The theoretical reflectance of the formula</returns>
        public static ReflectionMeasurement CalcSSMReflection(TRange range, SampleFormula formula, Product product)
        {
            if (range == null)
            {
                throw new ArgumentNullException("range");
            }
            if (formula == null)
            {
                throw new ArgumentNullException("formula");
            }
            if (product == null)
            {
                throw new ArgumentNullException("product");
            }

            ProductPhysicalModel ssm = product.PhysicalModels[ProductPhysicalModel.Types.SSM];
            if (ssm == null)
            {
                throw new ArgumentException("The product has no SSM model", "product");
            }
            int geometryCount = ssm.Geometries.Count;
            int colorantCount = formula.Colorants.Count;
            // An empty formula is rejected, because Duncan would otherwise have nothing to mix.
            if (colorantCount == 0)
            {
                throw new ArgumentException("There must be colorants in the formula", "formula");
            }
            // k and s are indexed by colorant and reused for every geometry. Each pass overwrites
            // all entries before Duncan reads them.
            double[][] k = new double[colorantCount][];
            double[][] s = new double[colorantCount][];
            double[][] sumK = new double[geometryCount][];
            double[][] sumS = new double[geometryCount][];
            double[] conc = new double[colorantCount];
            for (int ci = 0; ci < colorantCount; ci++)
            {
                conc[ci] = formula.Colorants[ci].Concentration;
            }
            ReflectionMeasurement result = new ReflectionMeasurement("-", "-", "-");
            result.Description = "SSM Theo, saunderson corrected";
            result.MeasuredBy = "TCC.Common";
            SampleProductMapper map = new SampleProductMapper();
            map.Layout = SampleProductMapper.Structure.ByGeometry;
            map.Range = range;
            for (int gi = 0; gi < geometryCount; gi++)
            {
                ProductPhysicalModelGeometry geometry = ssm.Geometries[gi];
                // The key order is light source, detector, azimuth, diffuseness, the same order
                // used when adding the result geometry.
                map.GeometryKey = new object[] { geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor };
                ArrayList mapped = map.Map(formula.Colorants, ssm.Colorants, MapperBase.Options.PerformCrossCheck);
                for (int ci = 0; ci < formula.Colorants.Count; ci++)
                {
                    // mapped is read by formula position. Element 0 is taken as K and element 1 as
                    // S.
                    ProductCharacteristicValueList[] values = (ProductCharacteristicValueList[])mapped[ci];
                    k[ci] = values[0].ToDoubleArray();
                    s[ci] = values[1].ToDoubleArray();
                }
                Tools.Duncan(range.Count, conc, k, s, out sumK[gi], out sumS[gi]);
                GeometryConstants consts = new GeometryConstants(geometry.LightSourceAngle, geometry.DetectorAngle);
                double[] values2 = new double[range.Count];
                for (int wi = 0; wi < range.Count; wi++)
                {
                    // Same SSM formula as the instance method, using Duncan-mixed sums instead of
                    // normalised shares.
                    double f = consts.FTheta * sumS[gi][wi] / sumK[gi][wi];
                    double n = twotimesPiVal * consts.Ti * consts.To * f;
                    // Algebraically equal to 1 - f + f * To, the form used in the other overloads.
                    double d = 1 - (1 - consts.To) * f;
                    values2[wi] = n / d;
                }
                result.Geometries.Add(geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor).ReflectionValues.Add(range, values2);
            }
            return result;
        }
        
        /// <summary>
        /// Calculates reflectance of a sample defined by a formula, based on the product's SSM model and a defined geometry
        /// </summary>
        /// <param name="range">The range to do calculations within</param>
        /// <param name="formula">Sample formula (concentrations)</param>
        /// <param name="ssm">Product SSM model to use</param>
        /// <returns>The theoretical reflectance of the formula</returns>
        public static ReflectionMeasurement CalcSSMReflection(TRange range, SampleFormula formula, ProductPhysicalModel ssm)
        {
            // This overload reads ssm and formula directly, without the null and empty checks the
            // Product overload performs first.
            int geometryCount = ssm.Geometries.Count;
            int colorantCount = formula.Colorants.Count;
            double[][] k = new double[colorantCount][];
            double[][] s = new double[colorantCount][];
            double[][] sumK = new double[geometryCount][];
            double[][] sumS = new double[geometryCount][];
            double[] conc = new double[colorantCount];
            for (int ci = 0; ci < colorantCount; ci++)
            {
                conc[ci] = formula.Colorants[ci].Concentration;
            }
            ReflectionMeasurement result = new ReflectionMeasurement("-", "-", "-");
            result.Description = "SSM Theo, saunderson corrected";
            result.MeasuredBy = "TCC.Common";
            SampleProductMapper map = new SampleProductMapper();
            map.Layout = SampleProductMapper.Structure.ByGeometry;
            map.Range = range;
            for (int gi = 0; gi < geometryCount; gi++)
            {
                ProductPhysicalModelGeometry geometry = ssm.Geometries[gi];
                map.GeometryKey = new object[] { geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor };
                ArrayList mapped = map.Map(formula.Colorants, ssm.Colorants, MapperBase.Options.PerformCrossCheck);
                for (int ci = 0; ci < formula.Colorants.Count; ci++)
                {
                    ProductCharacteristicValueList[] values = (ProductCharacteristicValueList[])mapped[ci];
                    k[ci] = values[0].ToDoubleArray();
                    s[ci] = values[1].ToDoubleArray();
                }
                Tools.Duncan(range.Count, conc, k, s, out sumK[gi], out sumS[gi]);
                GeometryConstants consts = new GeometryConstants(geometry.LightSourceAngle, geometry.DetectorAngle);
                double[] values2 = new double[range.Count];
                for (int wi = 0; wi < range.Count; wi++)
                {
                    double f = consts.FTheta * sumS[gi][wi] / sumK[gi][wi];
                    double n = twotimesPiVal * consts.Ti * consts.To * f;
                    // Same denominator as 1 - (1 - To) * f.
                    double d = 1 - f + f * consts.To;
                    values2[wi] = n / d;
                }
                result.Geometries.Add(geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor).ReflectionValues.Add(range, values2);
            }
            return result;
        }

        /// <summary>
        /// Repeats the GeometryConstants computation with the index 1.53 written inline. k1 and k2
        /// are returned as one minus each transmittance, that is the surface reflection losses.
        /// Keep this method and GeometryConstants in step if either changes.
        /// </summary>
        public static void GetSaundersonValuesSSM(double lightSourceAngle, double detectorAngle, out double k1, out double k2, out double fTheta)
        {
            double detectorAnglePi = detectorAngle * Math.PI / 180;
            double illuminantAnglePi = lightSourceAngle * Math.PI / 180;

            double detectorRefactionAngle = Math.Asin(Math.Sin(detectorAnglePi) / 1.53);
            double illuminantRefractionAngle = Math.Asin(Math.Sin(illuminantAnglePi) / 1.53);

            double ti;
            double to;
            {
                // Same exact-zero guard as in GeometryConstants. Without it the ratio formula
                // returns NaN at normal incidence.
                if (detectorAnglePi == 0)
                {
                    ti = 1 - Square(0.20948616600790512);
                }
                else
                {
                    ti = 1 - 0.5 * (Square(Math.Tan(detectorAnglePi - detectorRefactionAngle) / Math.Tan(detectorAnglePi + detectorRefactionAngle)) +
                                    Square(Math.Sin(detectorAnglePi - detectorRefactionAngle) / Math.Sin(detectorAnglePi + detectorRefactionAngle)));
                }
            }
            {
                if (illuminantAnglePi == 0)
                {
                    to = 1 - Square(0.20948616600790512);
                }
                else
                {
                    to = 1 - 0.5 * (Square(Math.Tan(illuminantAnglePi - illuminantRefractionAngle) / Math.Tan(illuminantAnglePi + illuminantRefractionAngle)) +
                                    Square(Math.Sin(illuminantAnglePi - illuminantRefractionAngle) / Math.Sin(illuminantAnglePi + illuminantRefractionAngle)));
                }
            }

            const double pi = Math.PI;
            double eTa = 1 - (Math.Cos(illuminantRefractionAngle) / Math.Cos(pi - detectorRefactionAngle));
            fTheta = 1 / eTa;

            // k1 is derived from ti and k2 from to. For 0° on both sides each equals the squared
            // constant used in the guards above.
            k1 = 1 - ti;
            k2 = 1 - to;
        }

        private static double Square(double x)
        {
            return x * x;
        }
    }
}
