/*
 * Estimates one binder factor for a set of batch paint measurements by least squares against their
 * standards. The three-argument overload builds an observation setup from illuminant A, the 2°
 * observer and the wavelength range of the first standard's first geometry, then hands over to the
 * four-argument overload. That overload validates the measurements and pairs them geometry by
 * geometry. It converts each pair to LCh and reads the effect values and weights that each
 * standard geometry must carry under the two dimension names. Each geometry adds one or three rows
 * to a one-column linear system, which a QR decomposition solves.
 */
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using System;
using MathNet.Numerics.LinearAlgebra;

namespace BRAMENEX.LANTALIA.Optimizers
{
    /// <summary>
    /// Provides functions to calculate a binder based on the effect coatings
    /// in a batch of full-hide opaque paints based on these effect coatings.
    /// </summary>
    public class EffectBinderOptimizer
    {
        /// <summary>
        /// Selects how many colour components feed the fit: L uses component 0 only, and LCh uses
        /// components 0 to 2, giving one or three rows per geometry.
        /// </summary>
        public enum Mode
        {
            /// <summary> 
            /// Calculate binder based on lightness only. 
            /// </summary>
            L,

            /// <summary> 
            /// Calculate binder based on all three LCH parameters (lightness, chroma and hue), 
            /// this gives a better result especially for CHE.
            /// </summary>
            LCh
        }

        /// <summary> Parameter name of the weights in each of the geometries of the standard measurement. </summary>
        public const string DIMENSIONNAME_WEIGHTS = "EffectBinderOptimizerWeights";

        /// <summary> Parameter name of the effect values in each of the geometries of the standard measurement. </summary>
        public const string DIMENSIONNAME_EFFECTS = "EffectBinderOptimizerEffects";

        /// <summary>
        /// Calculate Binderfactor based on effect coatings 
        /// </summary>
        /// <param name="standard">Standard reflection geometry</param>
        /// <param name="batch">Reflections that need to be corrected on binder factor</param>
        /// <param name="mode">Mode of correction</param>
        /// <returns> Binder factor </returns>
        public static double CalculateBinder(ReflectionMeasurement[] standard, ReflectionMeasurement[] batch, Mode mode)
        {
            ObservationSetup os = null;
            // When the first standard has no geometry, os stays null, and the overload below then
            // rejects the input.
            if (standard != null && standard.Length > 0 && standard[0].Geometries.Count > 0)
            {
                // The range is taken from the first geometry only; every other geometry is later
                // checked against this same range.
                os = new ObservationSetup(Illuminants.A, Observers._2deg, standard[0].Geometries[0].ReflectionValues.Range);
            }
            return CalculateBinder(standard, batch, mode, os);
        }

        /// <summary>
        /// Calculate Binderfactor based on effect coatings 
        /// </summary>
        /// <param name="standard">Standard reflection geometry</param>
        /// <param name="batch">Reflections that need to be corrected on binder factor</param>
        /// <param name="mode">Mode of correction</param>
        /// <returns> Binder factor </returns>
        public static double CalculateBinder(ReflectionMeasurement[] standard, ReflectionMeasurement[] batch, Mode mode, ObservationSetup os)
        {
            if (standard == null || standard.Length == 0)
            {
                throw new ArgumentException("No standard measurements specified.", "standard");
            }

            if (batch == null || batch.Length == 0)
            {
                throw new ArgumentException("No batch measurements specified.", "batch");
            }

            if (standard.Length != batch.Length)
            {
                throw new ArgumentException("Number of batch measurements differ from the number of standard measurements.", "batch");
            }

            if (standard[0] == null)
            {
                throw new ArgumentException("First standard measurement is null.", "standard");
            }

            if (standard[0].Geometries.Count == 0)
            {
                throw new ArgumentException("First standard measurement has no geometries.", "standard");
            }

            if (os == null)
            {
                throw new ArgumentNullException("os");
            }

            // Number of rows per geometry, for example 3 in LCh mode.
            int resultCount = mode == Mode.L ? 1 : 3;
            int mCount = standard.Length;
            int k = standard[0].Geometries.Count;
            // Total row count, ordered by measurement, then geometry, then component; two
            // measurements with five geometries in LCh mode give 2 * 5 * 3 = 30 rows.
            int resultLength = mCount * k * resultCount;

            Matrix matrixK = new Matrix(resultLength, 1);
            Matrix matrixL = new Matrix(resultLength, 1);

            int j = 0;
            for (int m = 0; m < mCount; m++)
            {
                // Null entries are found here, during the loop, so the rows for earlier
                // measurements may already be filled when the exception is thrown.
                if (standard[m] == null)
                {
                    throw new ArgumentException(String.Format("Standard measurement {0} is null", m), "standard");
                }

                if (standard[m].Geometries.Count != k)
                {
                    throw new ArgumentException(String.Format(
                        "Geometries of standard measurement #{0} ({1}) differs from the first standard measurement.", 
                        m, standard[m].SecondaryKeyToString("|")), "standard");
                }

                if (batch[m] == null)
                {
                    throw new ArgumentException(String.Format("Batch measurement #{0} is null", m), "batch");
                }

                if (batch[m].Geometries.Count != k)
                {
                    throw new ArgumentException(String.Format(
                        "Geometries of batch measurement #{0} ({1}) differs from the first standard measurement.", 
                        m, batch[m].SecondaryKeyToString("|")), "batch");
                }

                // Sorting is done in place on the caller's measurement objects, so that index i
                // refers to the same geometry in the standard and the batch; the angle check below
                // depends on that pairing.
                if (!standard[m].Geometries.SortedBySecondaryKey)
                {
                    standard[m].Geometries.DefaultSort();
                }

                if (!batch[m].Geometries.SortedBySecondaryKey)
                {
                    batch[m].Geometries.DefaultSort();
                }

                for (int i = 0; i < k; i++)
                {
                    ReflectionGeometry rg = standard[m].Geometries[i];
                    ReflectionGeometry rs = batch[m].Geometries[i];
                    // A geometry pair matches only if all four angle and diffuseness values agree
                    // within 1e-08.
                    if (Math.Abs(rg.LightSourceAngle - rs.LightSourceAngle) > 1e-08 ||
                        Math.Abs(rg.DetectorAngle - rs.DetectorAngle) > 1e-08 ||
                        Math.Abs(rg.AzimuthAngle - rs.AzimuthAngle) > 1e-08 ||
                        Math.Abs(rg.DiffusenessFactor - rs.DiffusenessFactor) > 1e-08)
                    {
                        throw new ArgumentException(String.Format(
                            "Geometries of the standard and batch #{0} do not match", m), "batch");
                    }

                    // Both reflectance ranges must equal os.Range when compared with !=, because
                    // the LCh conversion below uses os.
                    if (rg.ReflectionValues.Range != os.Range)
                    {
                        throw new ArgumentException(String.Format(
                            "Range {0} of reflection values of standard measurement #{1} " + 
                            "({2}) for geometry {3} does not match the range {4} of the observation setup",
                            rg.ReflectionValues.Range.ToString(), m, standard[m].SecondaryKeyToString("|"), rg.ToString(),
                            os.Range.ToString()), "standard");
                    }

                    if (rs.ReflectionValues.Range != os.Range)
                    {
                        throw new ArgumentException(String.Format(
                            "Range {0} of reflection values of batch measurement #{1} " +
                            "({2}) for geometry {3} does not match the range {4} of the observation setup",
                            rs.ReflectionValues.Range.ToString(), m, batch[m].SecondaryKeyToString("|"), rs.ToString(),
                            os.Range.ToString()), "batch");
                    }

                    // Standard LCh
                    TLCh lchStandard = rg.ReflectionValues.LCh(os);
                    TLCh lchBatch = rs.ReflectionValues.LCh(os);
                    // Per-component difference between the standard and the batch LCh, indexed by
                    // z below in the same order as the effect and weight values.
                    dColor dLCHBatch = ColorDifferences.dLCH(lchStandard, lchBatch);

                    // Effect Weight
                    TLCh effectWeight = rg.GetDimension(DIMENSIONNAME_WEIGHTS, null) as TLCh;
                    // A missing dimension, or one that is not a TLCh, is rejected rather than
                    // skipped, so every standard geometry must carry both dimensions.
                    if (effectWeight == null)
                    {
                        throw new ArgumentException(String.Format(
                            "Dimension {0} of standard measurement #{1} ({2}) for geometry {3} does not exist or is invalid",
                            DIMENSIONNAME_WEIGHTS, m, standard[m].SecondaryKeyToString("|"), rs.ToString()), "standard");
                    }

                    // Effect LCh
                    TLCh lchEffect = rg.GetDimension(DIMENSIONNAME_EFFECTS, null) as TLCh;
                    if (lchEffect == null)
                    {
                        throw new ArgumentException(String.Format(
                            "Dimension {0} of standard measurement #{1} ({2}) for geometry {3} does not exist or is invalid",
                            DIMENSIONNAME_EFFECTS, m, standard[m].SecondaryKeyToString("|"), rs.ToString()), "standard");
                    }
                    for (int z = 0; z < resultCount; z++)
                    {
                        // Each row is scaled by 1 / weight, so a larger weight lets that component
                        // count for less in the fit. For example, effect 2, weight 1 and
                        // difference -1 give K = 2 and L = 1.
                        matrixK[j, 0] = (1 * lchEffect[z] / effectWeight[z]);
                        matrixL[j++, 0] = -dLCHBatch[z] / effectWeight[z];
                    }
                } //for i
            }

            // With a single column, the QR solve gives the least-squares b that minimises the sum
            // of (b * effect + difference)² / weight²; in the one-row example above, b = 1 / 2 =
            // 0.5.
            return new MathNet.Numerics.LinearAlgebra.QRDecomposition(matrixK).Solve(matrixL)[0, 0];
        }
    }
}
