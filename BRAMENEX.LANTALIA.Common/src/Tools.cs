using System;
using System.Collections;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Common
{
    /// <summary>
    /// Static helpers only. The private constructor prevents instances.
    /// </summary>
    public sealed class Tools
    {
        private Tools()
        {
        }

        /// <summary>
        /// Each element must be a two-entry array of characteristic lists sharing one range. The
        /// common range is returned, or null when the list is empty.
        /// </summary>
        public static TRange ValidateKSList(ArrayList ks)
        {
            if (ks == null)
                throw new ArgumentNullException("ks");

            TRange range = null;

            for (int i = 0; i < ks.Count; i++)
            {
                ProductCharacteristicValueList[] pcvlSet = ks[i] as ProductCharacteristicValueList[];

                if (pcvlSet == null ||
                    pcvlSet.Length != 2 ||
                    pcvlSet[0] == null ||
                    pcvlSet[1] == null)
                    throw new ArgumentException(
                        "Incorrect number of characteristics at element #" + i, "ks");

                // The first element's first list fixes the reference range that all later lists
                // are compared against.
                if (range == null)
                    range = pcvlSet[0].Range;

                if (range == null ||
                    range != pcvlSet[0].Range ||
                    range != pcvlSet[1].Range)
                    throw new ArgumentException(
                        "Inconsistent range of characteristics at element #" + i, "ks");
            }

            return range;
        }

        /// <summary>
        /// Returns, per wavelength, the ratio of concentration-weighted first-list values to
        /// second-list values. For example, concentrations 0.5 and 0.5 with first values 2 and 4
        /// and second values 1 and 3 give 3 / 2 = 1.5.
        /// </summary>
        public static double[] Duncan(SampleColorantList concentrations, ArrayList ks, TRange range)
        {
            if (concentrations == null)
                throw new ArgumentNullException("concentrations");

            if (ks == null)
                throw new ArgumentNullException("ks");

            if (concentrations.Count != ks.Count)
                throw new ArgumentException("Number of K&S series does not match number of concentrations","ks");

            // With no components there is no ratio to form, so callers receive null rather than an
            // empty array.
            if (concentrations.Count == 0)
                return null;

            // Passing a range skips validation. The element layout is then assumed to be correct
            // and at least as long as the range.
            if (range == null)
                range = ValidateKSList(ks);

            double[] v = new double[range.Count];
            
            for (int i = 0; i < range.Count; i++)
            {
                double sum1 = 0;
                double sum2 = 0;
                for (int j = 0; j < concentrations.Count; j++)
                {
                    double concentration = concentrations[j].Concentration;
                    ProductCharacteristicValueList[] pcvlSet = (ProductCharacteristicValueList[]) ks[j];
                    sum1 += concentration*(pcvlSet[0])[i].Value;
                    sum2 += concentration*(pcvlSet[1])[i].Value;
                }
                v[i] = sum1/sum2;
            }
            return v;
        }

        /// <summary>
        /// Mixes K and S per wavelength with weights normalized to the concentration total. For
        /// example, concentrations 1 and 3 give weights 0.25 and 0.75, so K values 2 and 6 mix to
        /// 5.
        /// </summary>
        public static void Duncan(int waveCount, double[] concentrations, double[][] k, double[][] s, out double[] kDuncan, out double[] sDuncan)
        {
            if (concentrations == null)
                throw new ArgumentNullException("concentrations");

            if (k == null)
                throw new ArgumentNullException("k");

            if (s == null)
                throw new ArgumentNullException("s");

            if (concentrations.Length != k.Length)
                throw new ArgumentException("Number of K series does not match number of concentrations", "k");

            if (concentrations.Length != s.Length)
                throw new ArgumentException("Number of S series does not match number of concentrations", "s");

            if (waveCount < 1)
                throw new ArgumentException("waveCount must be 1 or larger", "waveCount");

            // The out arrays are always assigned, and they are empty when there are no components.
            if (concentrations.Length == 0)
            {
                kDuncan = new double[0];
                sDuncan = new double[0];
                return;
            }

            double sum = 0;
            for (int j = 0; j < concentrations.Length; j++)
                sum += concentrations[j];

            kDuncan = new double[waveCount];
            sDuncan = new double[waveCount];

            for (int j = 0; j < concentrations.Length; j++)
            {
                // Lengths are checked component by component inside the loop. A mismatch throws
                // after earlier components have already been added to the outputs.
                if (k[j].Length != waveCount)
                    throw new ArgumentException("Illegal amount of K values for component at index "+j+" (must equal "+waveCount+")", "k");
                if (s[j].Length != waveCount)
                    throw new ArgumentException("Illegal amount of S values for component at index " + j + " (must equal "+waveCount+")", "s");

                for (int i = 0; i < waveCount; i++)
                {
                    double weight = concentrations[j]/sum;
                    kDuncan[i] += weight*k[j][i];
                    sDuncan[i] += weight*s[j][i];
                }
            }
        }

        /// <summary>
        /// Perform an inverse Saunderson correction.
        /// </summary>
        /// <param name="rg">The surface reflectance in spectral domain</param>
        /// <param name="alpha">Percentage of specular reflectance</param>
        /// <param name="k1">Incident internal reflection factor</param>
        /// <param name="k2">Diffuse internal reflection factor</param>
        public static ReflectionValueList InverseSaundersonCorrection(ReflectionValueList rg, double alpha, double k1, double k2)
        {
            if (rg == null)
                throw new ArgumentNullException("rg");

            double[] resultValues = new double[rg.Count];

            for (int i = 0; i < rg.Count; i++)
                resultValues[i] = InverseSaundersonCorrection(rg[i].Value, alpha, k1, k2);

            return new ReflectionValueList(rg.Range,resultValues);
        }

        /// <summary>
        /// Perform an inverse Saunderson correction.
        /// </summary>
        /// <param name="rg">The surface reflectance in spectral domain</param>
        /// <param name="alpha">Percentage of specular reflectance</param>
        /// <param name="k1">Incident internal reflection factor</param>
        /// <param name="k2">Diffuse internal reflection factor</param>
        public static ReflectionValue InverseSaundersonCorrection(ReflectionValue rg, double alpha, double k1, double k2)
        {
            if (rg == null)
                throw new ArgumentNullException("rg");

            return new ReflectionValue(rg.WaveLength, InverseSaundersonCorrection(rg.Value, alpha, k1, k2));
        }

        /// <summary>
        /// Perform an inverse Saunderson correction.
        /// </summary>
        /// <param name="rg">The surface reflectance in spectral domain</param>
        /// <param name="alpha">Percentage of specular reflectance</param>
        /// <param name="k1">Incident internal reflection factor</param>
        /// <param name="k2">Diffuse internal reflection factor</param>
        public static double[] InverseSaundersonCorrection(double[] rg, double alpha, double k1, double k2)
        {
            // Unlike the list overloads, this overload has no null check, so a null array fails on
            // the Length access.
            double[] rt = new double[rg.Length];

            for (int i = 0; i < rg.Length; i++)
                rt[i] = InverseSaundersonCorrection(rg[i], alpha, k1, k2);

            return rt;
        }

        /// <summary>
        /// Perform an inverse Saunderson correction.
        /// </summary>
        /// <param name="rg">The surface reflectance</param>
        /// <param name="alpha">Percentage of specular reflectance</param>
        /// <param name="k1">Incident internal reflection factor</param>
        /// <param name="k2">Diffuse internal reflection factor</param>
        public static double InverseSaundersonCorrection(double rg, double alpha, double k1, double k2)
        {
            // This is the algebraic inverse of SaundersonCorrection(double, ...). For example,
            // with alpha 1, k1 0.04 and k2 0.6, an input of 0.3143 returns 0.5.
            return (rg - alpha * k1) / ((rg * k2) - alpha * k1 * k2 + (1-k1)*(1-k2));
        }

        /// <summary>
        /// This function converts Spectral Reflectance factors for a surface
        /// with specular and diffuse components to reflectance factors of the
        /// diffuse component alone using the Saunderson equation.
        /// <see  name="http://en.wikipedia.org/wiki/Saunderson%27s_Correction"/>
        /// </summary>
        /// <param name="rt">The reflectances of the surface in spectral domain</param>
        /// <param name="alpha">Percentage of specular reflectance</param>
        /// <param name="k1">Incident internal reflection factor</param>
        /// <param name="k2">Diffuse internal reflection factor</param>
        public static ReflectionValueList SaundersonCorrection(ReflectionValueList rt, double alpha, double k1, double k2)
        {
            if (rt == null)
                throw new ArgumentNullException("rt");

            double[] resultValues = new double[rt.Count];

            for (int i = 0; i < rt.Count; i++)
                resultValues[i] = SaundersonCorrection(rt[i].Value, alpha, k1, k2);

            return new ReflectionValueList(rt.Range, resultValues);
        }

        /// <summary>
        /// This function converts spectral  reflectance factors for a surface
        /// with specular and diffuse components to reflectance factors of the
        /// diffuse component alone using the Saunderson equation.
        /// <see  name="http://en.wikipedia.org/wiki/Saunderson%27s_Correction"/>
        /// </summary>
        /// <param name="rt">The reflectances of the surface in spectral domain</param>
        /// <param name="alpha">Percentage of specular reflectance</param>
        /// <param name="k1">Incident internal reflection factor</param>
        /// <param name="k2">Diffuse internal reflection factor</param>
        public static ReflectionValue SaundersonCorrection(ReflectionValue rt, double alpha, double k1, double k2)
        {
            if (rt == null)
                throw new ArgumentNullException("rt");

            return new ReflectionValue(rt.WaveLength, SaundersonCorrection(rt.Value, alpha, k1, k2));
        }

        /// <summary>
        /// This function converts the spectral reflectance factors for a surface
        /// with specular and diffuse components to reflectance factors of the
        /// diffuse component alone using the Saunderson equation.
        /// <see  name="http://en.wikipedia.org/wiki/Saunderson%27s_Correction"/>
        /// </summary>
        /// <param name="rt">The reflectances of the surface in spectral domain</param>
        /// <param name="alpha">Percentage of specular reflectance</param>
        /// <param name="k1">Incident internal reflection factor</param>
        /// <param name="k2">Diffuse internal reflection factor</param>
        public static double[] SaundersonCorrection(double[] rt, double alpha, double k1, double k2)
        {
            // This overload has no null check. The result has the same length as the input.
            double[] rg1 = new double[rt.Length];

            for (int i = 0; i < rt.Length; i++)
                rg1[i] = SaundersonCorrection(rt[i], alpha, k1, k2);

            return rg1;
        }

        /// <summary>
        /// This function converts the value for a spectral reflectances of a surface
        /// with specular and diffuse components to reflectance factors of the
        /// diffuse component alone using the Saunderson equation.
        /// <see  name="http://en.wikipedia.org/wiki/Saunderson%27s_Correction"/>
        /// </summary>
        /// <param name="rt">The reflectances of the surface in spectral domain</param>
        /// <param name="alpha">Percentage of specular reflectance</param>
        /// <param name="k1">Incident internal reflection factor</param>
        /// <param name="k2">Diffuse internal reflection factor</param>
        public static double SaundersonCorrection(double rt, double alpha, double k1, double k2)
        {
            // For example, with rt 0.5, alpha 1, k1 0.04 and k2 0.6: 0.04 + 0.96 × 0.4 × 0.5 / 0.7
            // ≈ 0.3143. The denominator reaches zero when k2 × rt equals 1.
            return alpha*k1+((1 - k1)*(1 - k2)*rt)/(1 - (k2*rt));
        }

        /// <summary>
        /// Calculate non-opaque reflectance.
        /// </summary>
        /// <param name="rg">The reflectance of the surface</param>
        /// <param name="k">Absorption coefficient wave range</param>
        /// <param name="s">Scatter coefficient wave range</param>
        /// <param name="sBase">Scatter of backing material wave range</param>
        /// <param name="layerThickness">Thickness</param>
        public static double[] NonHidingKubelkaMunk(double[] rg, double[] k, double[] s, double[] sBase, double layerThickness)
        {
            // The length of rg drives the loop, so k, s and sBase must each hold at least that
            // many values.
            int count = rg.Length;
            double[] reflectance = new double[count];
            for (int i = 0; i < count; i++)
                reflectance[i] = NonHidingKubelkaMunk(rg[i], k[i], s[i], sBase[i], layerThickness);

            return reflectance;
        }

        /// <summary>
        /// Calculate non-opaque reflectance.
        /// </summary>
        /// <param name="rg">The reflectance of the surface</param>
        /// <param name="k">Absorption coefficient</param>
        /// <param name="s">Scatter coefficient</param>
        /// <param name="sBase">Scatter of backing material</param>
        /// <param name="layerThickness">Thickness</param>
        public static double NonHidingKubelkaMunk(double rg, double k, double s, double sBase, double layerThickness)
        {
            // baseK is the Kubelka-Munk a = K/S + 1, and divBaseK is b = √(a² − 1). Both require s
            // to be non-zero.
            double baseK = k/s + 1;
            double divBaseK = Math.Sqrt(baseK*baseK-1);
            // The exponent is −2·b·S·sBase·thickness and is never positive for non-negative
            // inputs, so coefExp lies in [0, 1].
            double rx_divBaseK = -2*divBaseK*s*sBase*layerThickness*1.0;

            double coefExp;
            // Below −60 the exponential is about 1e-26, so it is taken as zero. The reflectance
            // then reduces to the opaque-layer limit.
            if (rx_divBaseK < -60)
                coefExp = 0;
            else
                coefExp = Math.Exp(rx_divBaseK);

            double coefSum = baseK + divBaseK;
            double coefSub = baseK - divBaseK;

            // When coefExp is 1 (zero thickness), numerator and denominator reduce to the same
            // expression, so the result is rg itself.
            return ((coefSum*rg - 1)*coefExp - (coefSub*rg - 1))/((rg - coefSub)*coefExp - (rg - coefSum));
        }
    }
}
