/*
 * Computes a contrast ratio in percent: the X+Y+Z sum over a black substrate divided by the X+Y+Z
 * sum over a white substrate, times 100. For MacBeth or BYK-mac input, the measurement pair is
 * checked first. Each measurement is then reduced to one 0/8 diffuse geometry, either the one
 * already present or one produced by conversion. Next the two geometries are checked against each
 * other and the observation setup, and the ratio is taken. The geometry check must follow the
 * reduction, because it inspects the geometries that the reduction returns. The TXYZ overload
 * skips all checks and works on the given values directly.
 */
using System;

using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Common {
    /// <summary>
    /// 反射強度の計算に使われるクラス
    /// </summary>
    public sealed class ContrastRatio {

        /// <summary>
        /// The private constructor prevents instances; every member is static.
        /// </summary>
        private ContrastRatio() {
        }

        #region public function
        /// <summary>
        /// MacBethでの反射強度の計算
        /// </summary>
        /// <param name="rflBlack">黒板で測定した反射強度（MacBethデータ）</param>
        /// <param name="rflWhite">白板で測定した反射強度（MacBethデータ）</param>
        /// <param name="os">観察条件</param>
        /// <returns>反射強度</returns>
        public static double CalculateContrastRatioMacBeth(ReflectionMeasurement rflBlack, ReflectionMeasurement rflWhite, ObservationSetup os) {
            //入力の反射測定のチェック
            CheckReflectionMeasurementConsistancy(rflBlack, rflWhite, os, InstrumentType.MacBeth);
            // The measurement check has already run, so both inputs have the same geometry count
            // and either both keep their single MAISAI geometry or both are converted.
            ReflectionGeometry geoBlack = GetMaisaiGeometry(rflBlack, InstrumentType.MacBeth);
            ReflectionGeometry geoWhite = GetMaisaiGeometry(rflWhite, InstrumentType.MacBeth);

            //入力の反射測定が同じ、Reflectionを持っているかのチェック
            CheckGeometryConsistancy(geoBlack, geoWhite, os);

            // Example: a black sum of 30 and a white sum of 60 give 30 / 60 * 100 = 50.
            return CalcContrastRatio(geoBlack, geoWhite, os);
        }

        /// <summary>
        /// BykMacでの反射強度の計算
        /// </summary>
        /// <param name="rflBlack">黒板で測定した反射強度（BykMacデータ）</param>
        /// <param name="rflWhite">白板で測定した反射強度（BykMacデータ）</param>
        /// <param name="os">観察条件</param>
        /// <returns>反射強度</returns>
        public static double CalculateContrastRatioBykMac(ReflectionMeasurement rflBlack, ReflectionMeasurement rflWhite, ObservationSetup os) {
            //入力の反射測定のチェック
            CheckReflectionMeasurementConsistancy(rflBlack, rflWhite, os, InstrumentType.BYKMac);
            // This follows the same steps as the MacBeth path; only the conversion routine and the
            // configuration used for the compatibility check differ.
            ReflectionGeometry geoBlack = GetMaisaiGeometry(rflBlack, InstrumentType.BYKMac);
            ReflectionGeometry geoWhite = GetMaisaiGeometry(rflWhite, InstrumentType.BYKMac);

            CheckGeometryConsistancy(geoBlack, geoWhite, os);

            return CalcContrastRatio(geoBlack, geoWhite, os);
        }

        /// <summary>
        /// Diffuse8の入力で反射強度の計算
        /// </summary>
        /// <param name="xyzBlack">黒板で測定した視感反射率（TXYZ）</param>
        /// <param name="xyzWhite">白板で測定した視感反射率（TXYZ）</param>
        public static double CalculateContrastRatio(TXYZ xyzBlack, TXYZ xyzWhite) {
            // No null or consistency checks are made here; the three components are summed as
            // given. Example: black (20, 21, 22) sums to 63 and white (80, 84, 88) sums to 252, so
            // the result is 63 / 252 * 100 = 25.
            return (xyzBlack[0] + xyzBlack[1] + xyzBlack[2]) / (xyzWhite[0] + xyzWhite[1] + xyzWhite[2]) * 100d;
        }
        #endregion

        #region private function
        #region calculate function
        private static double SumXYZGeometry(ReflectionGeometry geo, ObservationSetup ob) {
            // Tristimulus values come from the spectral reflection values under the observation
            // setup, with this geometry's gloss correction applied, and the three components are
            // then added.
            TXYZ xyz = geo.ReflectionValues.XYZ(ob, geo.GlossCorrection);
            return xyz[0] + xyz[1] + xyz[2];
        }
        private static double CalcContrastRatio(ReflectionGeometry geoBlack, ReflectionGeometry geoWhite, ObservationSetup os) {
            // Black is the numerator and white the denominator, so a black reading equal to the
            // white one gives 100.
            return SumXYZGeometry(geoBlack, os) / SumXYZGeometry(geoWhite, os) * 100d;
            
        }
        #endregion

        #region subfunction
        /// <summary>
        /// BYKMac takes the value 2 by implicit increment; the values only select the conversion
        /// and compatibility branches.
        /// </summary>
        private enum InstrumentType {
            MacBeth = 1,
            BYKMac
        }
        private static ReflectionGeometry GetMaisaiGeometry(ReflectionMeasurement rfl, InstrumentType type) {
            ReflectionMeasurement diffusedNoGloss = null;

            // If only a single geometry is present, we cannot convert it to anything
            if (rfl.Geometries.Count == 1) {
                // The indexer looks up the geometry with the same four values that the MAISAI test
                // in CheckGeometryConsistancy requires; a null result means the single geometry is
                // of some other kind.
                ReflectionGeometry neededGeom = rfl.Geometries[0, 8, 0, 1];
                if (neededGeom == null)
                    throw new ArgumentException(
                        "The reflection measurment has only one geometry but it is not Diffused8 geometry. The input of reflection measurement is not correct.");
                else
                    return neededGeom;
            }
            // With more than one geometry, the whole measurement is converted to a Diffuse8
            // measurement by the routine for that instrument.
            switch (type) {
                case InstrumentType.MacBeth:
                    diffusedNoGloss = MeasurementConversion.MacBeth2Diffuse8(rfl);
                    break;
                case InstrumentType.BYKMac:
                    diffusedNoGloss = MeasurementConversion.BykMac2Diffuse8(rfl);
                    break;
                default:
                    break;
            }
            // The geometry at position 0 of the converted measurement is taken as its diffuse
            // geometry.
            return diffusedNoGloss.Geometries[0];
        }
        /// <summary>
        /// The checks run in this order: null geometries, equal angles between black and white,
        /// reflection values and ranges present, equal ranges, the range against the observation
        /// setup, and finally the fixed MAISAI values. The earlier equality checks let the final
        /// checks look at black alone for the angles.
        /// </summary>
        private static void CheckGeometryConsistancy(ReflectionGeometry geoBlack, ReflectionGeometry geoWhite, ObservationSetup os) {

            //input geometry不能为空
            if (geoBlack == null) {
                throw new ArgumentNullException(" The geometry of black is empty.");
            }
            if (geoWhite == null) {
                throw new ArgumentNullException(" The geometry of white is empty.");
            }


            // The angles are compared exactly with Equals, so values that differ by any rounding
            // amount fail.
            if (!geoBlack.AzimuthAngle.Equals(geoWhite.AzimuthAngle)) {
                throw new ArgumentException(@"The two reflection geometries are not consistant: AzimuthAngles are not the same.");
            }
            if (!geoBlack.DetectorAngle.Equals(geoWhite.DetectorAngle)) {
                throw new ArgumentException(@"The two reflection geometries are not consistant: DetectorAngles are not the same.");
            }
            if (!geoBlack.LightSourceAngle.Equals(geoWhite.LightSourceAngle)) {
                throw new ArgumentException(@"The two reflection geometries are not consistant: LightSouceAngles are not the same.");
            }
            if (!geoBlack.ResultingAngle.Equals(geoWhite.ResultingAngle)) {
                throw new ArgumentException(@"The two reflection geometries are not consistant: ResultingAngles are not the same.");
            }

            if (geoBlack.ReflectionValues == null) {
                throw new ArgumentNullException(@"The geometry of Black has no reflectionValues.");
            }
            if (geoWhite.ReflectionValues == null) {
                throw new ArgumentNullException(@"The geometry of White has no reflectionValues.");
            }
            if (geoBlack.ReflectionValues.Range == (TRange)null) {
                throw new ArgumentNullException(@"The geometry of Black has no range for its reflectionValues.");
            }
            if (geoWhite.ReflectionValues.Range == (TRange)null) {
                throw new ArgumentNullException(@"The geometry of White has no range for its reflectionValues.");
            }
            // The two ranges must match, because the two XYZ sums are integrated over the same
            // observation range.
            if (!geoBlack.ReflectionValues.Range.Equals(geoWhite.ReflectionValues.Range)) {
                throw new ArgumentException(@"The two reflection geometries are not consistant: Ranges are not the same.");
            }

            // Since the two ranges are already equal, comparing only black with os.Range also
            // covers white.
            if (!geoBlack.ReflectionValues.Range.Equals(os.Range)) {
                throw new ArgumentException(@"The TRange for observation setup is not consist with that of the reflecion.");
            }
            // MAISAI here means azimuth 0, detector 8, light source 0 and a diffuseness factor of
            // 1.
            if (!geoBlack.AzimuthAngle.Equals(0d)) {
                throw new ArgumentException(
                    @"The reflection geometries of black and white are not MAISAI geometry: the AzimuthAgnle is not correct.");
            }
            if (!geoBlack.DetectorAngle.Equals(8d)) {
                throw new ArgumentException(
                    @"The reflection geometries of black and white are not MAISAI geometry: the DetectorAngele is not correct.");
            }
            if (!geoBlack.LightSourceAngle.Equals(0d)) {
                throw new ArgumentException(
                    @"The reflection geometries of black and white are not MAISAI geometry: the LightSourceAngle is not correct.");
            }
            if (!geoBlack.DiffusenessFactor.Equals(1d)) {
                throw new ArgumentException(
                    @"The reflection geometries of black and white are not MAISAI geometry: the DiffusenessFactor is not correct.");
            }
        }
        /// <summary>
        /// The observation setup is checked first, then each measurement for null, then the
        /// geometry counts. Single-geometry input must be MAISAI in both measurements.
        /// Multi-geometry input must be compatible with the configuration for the chosen
        /// instrument.
        /// </summary>
        private static void CheckReflectionMeasurementConsistancy(ReflectionMeasurement rflBlack, ReflectionMeasurement rflWhite, ObservationSetup os, InstrumentType type) {

            //input reflectionMeasurement and observation setup不能为空
            if (os == (ObservationSetup)null) {
                throw new ArgumentNullException(@"os", "The observation setup must not be null.");
            }
            if (rflBlack == null) {
                throw new ArgumentNullException(@"rflBlack", "The reflection measurement over black must not be null.");
            }
            if (rflWhite == null) {
                throw new ArgumentNullException(@"rflWhite", "The reflection measurement over white must not be null.");
            }
            //如果黑和白的reflection measurementを比較するとき、
            //１，the no. of geometries must be same,
            if (rflBlack.Geometries.Count != rflWhite.Geometries.Count) {
                throw new ArgumentException("The reflection measurements over black and white are not consistent: The no. of geometries in black and white are not the same.");
            }

            //２，if there is only one geometry in either,
            if (rflBlack.Geometries.Count == 1 || rflWhite.Geometries.Count == 1) {
                //only Maisai geometry is allowed.
                if (rflBlack.Geometries[0, 8, 0, 1] == null || rflWhite.Geometries[0, 8, 0, 1] == null) {
                    throw new ArgumentException(
                        @"It seems that you want to input two reflection measurement that are using MAISAIed geometries. But the geometries used by the reflection measurements are not MAISAIed geometries");
                }
                // The early return skips the instrument checks, which matches GetMaisaiGeometry
                // returning the existing geometry without conversion.
                return;
            }

            //３，check if the parameters are compatible with the reflection measurements.
            switch (type) {
                case InstrumentType.MacBeth:
                    // The configuration decides whether this measurement's geometries suit MacBeth
                    // conversion; a failure throws rather than returning false.
                    if (!WADEConfiguration.MacBeth2005.IsCompatible(rflBlack)) {
                        throw new ArgumentException(@"The reflection measurement over black is not MacBeth2005 compatible.");
                    }
                    if (!WADEConfiguration.MacBeth2005.IsCompatible(rflWhite)) {
                        throw new ArgumentException(@"The reflection measurement over white is not MacBeth2005 compatible.");
                    }

                    break;
                case InstrumentType.BYKMac:
                    // The same test as the MacBeth branch, made against the BYK-mac configuration
                    // for both black and white.
                    if (!WADEConfiguration.BykMac2008.IsCompatible(rflBlack)) {
                        throw new ArgumentException(@"The reflection measurement over black is not BYKMac compatible.");
                    }
                    if (!WADEConfiguration.BykMac2008.IsCompatible(rflWhite)) {
                        throw new ArgumentException(@"The reflection measurement over white is not BYKMac compatible.");
                    }

                    break;
            }
        }
        #endregion

        #endregion
    }
}
