using System;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Collections;

namespace BRAMENEX.LANTALIA.Common
{

    /// <summary>
    /// Calculates various delta color differences.  
    /// This class provides the following determinations:
    /// dXYZ, dLab, dLCh, dLCH
    /// dE9, dE94, dEcmc, dEab, dE00
    /// MI, MIcmc, MIWADE
    /// WADE, TADiF, CurveIndex
    /// Wade2maxdLab, dEcmc2maxdLab
    /// </summary>
    public class ColorDifferences
    {
        private ReflectionGeometry target;
        private ObservationSetup targetScene;
        private ReflectionGeometry imitation;
        private ObservationSetup imitationScene;

        public ReflectionGeometry Target {
            get { return target; }
        }

        public ObservationSetup TargetScene {
            get { return targetScene; }
        }

        public ReflectionGeometry Imitation {
            get { return imitation; }
        }

        public ObservationSetup ImitationScene {
            get { return imitationScene; }
        }

        public ColorDifferences(ReflectionGeometry target, ObservationSetup targetScene,
            ReflectionGeometry imitation, ObservationSetup imitationScene) {

            if (target != null && imitation != null) {
                // Both samples must share one wavelength range so their spectra are integrated
                // over the same points. The scenes are stored but not checked.
                if (target.ReflectionValues.Range == imitation.ReflectionValues.Range) {
                    this.target = target;
                    this.targetScene = targetScene;
                    this.imitation = imitation;
                    this.imitationScene = imitationScene;
                }
                else {
                    throw new ArgumentException("Wavelength ranges in 'target' and 'imitation' must be identicals.");
                }
            } else {
                // Target is reported first when both arguments are null.
                if (target == null) {
                    throw new ArgumentNullException("target");
                }
                else {
                    throw new ArgumentNullException("imitation");
                }
            }
        }
        #region Micro functions
        #region Deltas
        #region CIE tristimulus
        /// <summary>
        /// Calculates deltaXYZ values for the instance
        /// </summary>
        /// <returns></returns>
        public dColor dXYZ() {
            TCoordinate imit = imitation.RetrieveXYZ(imitationScene);
            TCoordinate targ = target.RetrieveXYZ(targetScene);
            return new dColor((imit - targ).Value);
        }
        #endregion
        #region CIE Lab
        /// <summary>
        /// Calculates deltaLab values for the instance
        /// </summary>
        /// <returns></returns>
        public dColor dLab() {
            // Lab is computed relative to each sample's own scene, so different illuminants or
            // observers between the two samples are reflected in the delta.
            TLab targLab = target.ReflectionValues.XYZ(targetScene).Lab(targetScene);
            TLab imitLab = imitation.ReflectionValues.XYZ(imitationScene).Lab(imitationScene);
            TCoordinate imit = imitLab;
            TCoordinate targ = targLab;
            return new dColor((imit - targ).Value);
        }
        #endregion
        #region CIE LCh
        /// <summary>
        /// Calculates deltaLCh values for the instance
        /// </summary>
        /// <returns></returns>
        public dColor dLCh() {
            TLab targLab = target.ReflectionValues.XYZ(targetScene).Lab(targetScene);
            TLab imitLab = imitation.ReflectionValues.XYZ(imitationScene).Lab(imitationScene);
            TCoordinate imitLchab = imitLab.LCh();
            TCoordinate targLchab = targLab.LCh();
            return new dColor((imitLchab - targLchab).Value);
        }
        #endregion
        #region CIE LCH
        /// <summary>
        /// Calculates deltaLCH for the instance
        /// </summary>
        /// <returns></returns>
        public dColor dLCH() {
            TLab targLab = target.ReflectionValues.XYZ(targetScene).Lab(targetScene);
            TLab imitLab = imitation.ReflectionValues.XYZ(imitationScene).Lab(imitationScene);
            return dLCH(targLab, imitLab);
        }
        #endregion
        #region CIE 1976 E
        /// <summary>
        /// Calculates dE (CIE 1976 E) for the instance
        /// </summary>
        /// <returns></returns>
        public double dEab() {
            // The implicit conversion of dColor to TVector provides the component access used
            // here.
            TVector abVector = dLab();
            return Math.Sqrt(abVector[0] * abVector[0] + abVector[1] * abVector[1] + abVector[2] * abVector[2]);
        }
        #endregion
        #region CIE 1984 ECMC
        /// <summary>
        /// Calculates dEcmc 1984
        /// </summary>
        /// <param name="l"></param>
        /// <param name="c"></param>
        /// <returns></returns>
        public double dEcmc(double l, double c) {
            TLCh targLChab = target.ReflectionValues.LCh(targetScene);
            TLCh imitLChab = imitation.ReflectionValues.LCh(imitationScene);
            // Target is passed first because the CMC weights are derived from it.
            return dEcmc(targLChab, imitLChab, l, c);
        }
        #endregion
        #region DE (CIE Tech 1-987)
        public double dE9() {
            TLab9 targLab9 = target.ReflectionValues.XYZ(targetScene).Lab(targetScene).Lab9();
            TLab9 imitLab9 = imitation.ReflectionValues.XYZ(imitationScene).Lab(imitationScene).Lab9();
            // The differences are taken in the Lab9 coordinates, not in CIELAB.
            TVector dlab = (TCoordinate)imitLab9 - (TCoordinate)targLab9;
            return Math.Sqrt(dlab[0] * dlab[0] + dlab[1] * dlab[1] + dlab[2] * dlab[2]);
        }
        #endregion
        #region CIEDE2000
        /// <summary>
        /// Calculates dE00
        /// </summary>
        /// <param name="kl"></param>
        /// <param name="kc"></param>
        /// <param name="kh"></param>
        /// <returns></returns>
        public double dE00(double kl, double kc, double kh) {
            TLab targLab = target.ReflectionValues.XYZ(targetScene).Lab(targetScene);
            TLab imitLab = imitation.ReflectionValues.XYZ(imitationScene).Lab(imitationScene);

            // The argument order here is imitation first, then target, which matches the static
            // overload's signature.
            return dE00(imitLab, targLab, kl, kc, kh);
        }
        #endregion
        #region Static members
        #region DE (CIE Tech 1-987)
        /// <summary>
        /// Calculates the dE star for the target and the imitation supplied
        /// </summary>
        /// <param name="target"></param>
        /// <param name="imitation"></param>
        /// <returns></returns>
        public static double dE9(TLab target, TLab imitation) {
            TLab9 targLab9 = target.Lab9();
            TLab9 imitLab9 = imitation.Lab9();
            TVector dlab = (TCoordinate)imitLab9 - (TCoordinate)targLab9;
            return Math.Sqrt(dlab[0] * dlab[0] + dlab[1] * dlab[1] + dlab[2] * dlab[2]);
        }

        public static double dE9(TLab9 target, TLab9 imitation) {
            TVector dlab = (TCoordinate)imitation - (TCoordinate)target;
            return Math.Sqrt(dlab[0] * dlab[0] + dlab[1] * dlab[1] + dlab[2] * dlab[2]);
        }
        #endregion
        #region CIEDE2000
        /// <summary>
        /// Calculates dE CIEDE2000 for the 'target' and 'imitation' measurements supplied
        /// </summary>
        /// <param name="imitationLab"></param>
        /// <param name="targetLab"></param>
        /// <param name="kl"></param>
        /// <param name="kc"></param>
        /// <param name="kh"></param>
        /// <returns></returns>
        public static double dE00(TLab imitationLab, TLab targetLab,
            double kl, double kc, double kh) {
            TLCh targetLCh = targetLab.LCh();
            TLCh imitationLCh = imitationLab.LCh();

            return dE00(imitationLab, targetLab, imitationLCh, targetLCh, kl, kc, kh);
        }

        public static double dE00(TLab imitationLab, TLab targetLab,
            TLCh imitationLCh, TLCh targetLCh,
            double kl, double kc, double kh) {
            //step 1.a-e
            double avgC = (imitationLCh[1] + targetLCh[1]) / 2.0;
            double aux = Math.Pow(avgC, 7.0);
            // 6103515625 is 25 to the 7th power, so aux is C^7/(C^7+25^7). At an average chroma of
            // 25 this is 0.5, and aux becomes 0.5 - 0.5*sqrt(0.5) ≈ 0.146.
            aux /= (aux + 6103515625.0);
            // The a* stretch factor runs from 0.5 at zero chroma down toward 0 at high chroma. It
            // is applied to a* only, so hue and chroma must be recomputed from the stretched Lab
            // values below.
            aux = 0.5 - 0.5 * Math.Sqrt(aux);

            //step 2
            TLCh finalT = new TLab(targetLab[0],
                targetLab[1] * (1.0 + aux), targetLab[2]).LCh();
            TLCh finalI = new TLab(imitationLab[0],
                imitationLab[1] * (1.0 + aux), imitationLab[2]).LCh();

            double dL = finalI[0] - finalT[0];
            double dC = finalI[1] - finalT[1];
            double dH = finalI[2] - finalT[2];
            if (Math.Abs(dH) > 180.0) {
                dH -= 360.0 * Math.Sign(dH);
            }
            // The hue angle difference in degrees becomes a metric hue difference,
            // 2*sqrt(C1*C2)*sin(dh/2), with the angle converted to radians. If either chroma is
            // zero, dH is zero.
            dH = 2.0 * Math.Sqrt(finalI[1] * finalT[1]) * Math.Sin(Math.PI / 180.0 * dH / 2.0);

            // Mean L, C and h of the two stretched colours. When the hues lie more than 180
            // degrees apart, the mean hue is taken around the other side of the circle.
            TCoordinate lch = (finalT + finalI) / 2.0;
            if (Math.Abs(finalI[2] - finalT[2]) > 180.0) {
                lch[2] = (finalT[2] + finalI[2] + (finalT[2] + finalI[2] < 360.0 ? 360.0 : -360.0)) / 2.0;
            }

            // The hue weighting T depends only on the mean hue in degrees. Each cosine argument is
            // converted to radians before it is evaluated.
            double T = 1 - 0.17 * Math.Cos((lch[2] - 30.0) * Math.PI / 180.0) +
                0.24 * Math.Cos(2 * lch[2] * Math.PI / 180.0) +
                0.32 * Math.Cos((3 * lch[2] + 6.0) * Math.PI / 180.0) -
                0.20 * Math.Cos((4 * lch[2] - 63) * Math.PI / 180.0);

            //step 3
            double sl = 0.015 * (lch[0] - 50.0) * (lch[0] - 50.0);
            // The lightness weighting is 1 at a mean L of 50 and grows on both sides. At L = 70 it
            // is 1 + 0.015*400/sqrt(420) ≈ 1.29.
            sl = 1.0 + sl / Math.Sqrt(20.0 + (lch[0] - 50.0) * (lch[0] - 50.0));
            double sc = 1.0 + 0.045 * lch[1];
            double sh = 1.0 + 0.015 * lch[1] * T;
            double rc = Math.Pow(lch[1], 7);
            // The rotation term rc uses the same 25^7 constant as step 1, applied here to the mean
            // stretched chroma. It approaches 2 at high chroma.
            rc = 2.0 * Math.Sqrt(rc / (rc + 6103515625.0));
            double rt = (lch[2] - 275.0) / 25.0 * (lch[2] - 275.0) / 25.0;
            rt = 30 * Math.Exp(-rt);
            // The rotation angle peaks at 30 degrees for a mean hue of 275 and decays with a width
            // of 25 degrees. Its sign is negative, so it reduces the combined difference when dC
            // and dH have the same sign.
            rt = -Math.Sin(2 * rt * Math.PI / 180.0) * rc;

            dColor delta = new dColor(new double[] { dL / (kl * sl), dC / (kc * sc), dH / (kh * sh) });
            // The cross term rt*dC'*dH' is added inside the root after each component has been
            // divided by its k and S factors.
            return Math.Sqrt(delta[0] * delta[0] + delta[1] * delta[1] + delta[2] * delta[2] +
                rt * delta[1] * delta[2]);
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #region WADE
        /// <summary>
        /// calculates the wade value from the individual reflection geometries in the instance and the
        /// inidividual geometries in the target.  Uses the observationSetup defined for the calculation
        /// and the parameters defined in the WADEConfiguration instance.
        /// </summary>
        /// <param name="original"></param>
        /// <param name="imitation"></param>
        /// <param name="setup"></param>
        /// <param name="config"></param>
        /// <returns>
        /// </returns>
        /// <exception cref="ArgumentNullException">Is thrown when one of the parameters is null</exception>
        /// <exception cref="ArgumentException">Is thrown when one of the reflection measurements is incompatible with the 
        /// calculation configuration.</exception>
        public static double WADE(
            ReflectionMeasurement original, ReflectionMeasurement imitation,
            ObservationSetup setup, WADEConfiguration config) {
            if (original == null) {
                throw new ArgumentNullException("original");
            }
            if (imitation == null) {
                throw new ArgumentNullException("imitation");
            }
            if (setup == null) {
                throw new ArgumentNullException("setup");
            }
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            if (!config.IsCompatible(original)) {
                throw new ArgumentException("The 'original' measurement is not compatible with the specified WADE configuration", "config");
            }
            if (!config.IsCompatible(imitation)) {
                throw new ArgumentException("The 'imitation' measurement is not compatible with the specified WADE configuration", "config");
            }
            WADEConfiguration.Parameters par = config.InternalParameters;
            TLab lof;
            double wade = 0;
            for (int i = 0; i < config.GeometryCount; i++) {
                // Lab values include the geometry's gloss correction. Index i must address the
                // same geometry in the configuration and in both measurements, which the
                // compatibility checks above rely on.
                TLab targLab = original.Geometries[i].ReflectionValues.Lab(setup, original.Geometries[i].GlossCorrection);
                lof = imitation.Geometries[i].ReflectionValues.Lab(setup, imitation.Geometries[i].GlossCorrection);

                double gloss2wade = dEcmc(targLab, lof,
                    par.GeometryWeights[i].Luminescence,
                    par.GeometryWeights[i].Chroma);
                // Each geometry's CMC difference is weighted, and the sum is normalized by the
                // total WADE weight, so the result is a weighted mean.
                wade += par.GeometryWeights[i].Wade * gloss2wade;
            }
            return wade / config.SumOfWADEGeometryWeights;
        }
        /// <summary>
        /// Calculates the amount of geometric similarity between two Lab coordinate sets (e.g. reflectance values) using the WADE
        /// algorithm.  Parameters for the calculation can be found in the WADEConfiguration instance.
        /// </summary>
        /// <param name="original"></param>
        /// <param name="imitation"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static double WADE(TLab[] original, TLab[] imitation, WADEConfiguration config) {
            if (original == null) {
                throw new ArgumentNullException("original");
            }
            if (imitation == null) {
                throw new ArgumentNullException("imitation");
            }
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            if (original.Length != config.GeometryCount) {
                throw new ArgumentException("The specified WADEConfiguration requires " + config.GeometryCount +
                    " original LCh values", "original");
            }
            if (imitation.Length != config.GeometryCount) {
                throw new ArgumentException("The specified WADEConfiguration requires " + config.GeometryCount +
                    " imitation LCh values", "imitation");
            }
            WADEConfiguration.Parameters par = config.InternalParameters;
            double wade = 0;
            for (int i = 0; i < config.GeometryCount; i++) {
                if (original[i] == null) {
                    throw new ArgumentException("Original Lab value at index " + i + " is null", "original");
                }
                if (imitation[i] == null) {
                    throw new ArgumentException("Imitation Lab value at index " + i + " is null", "imitation");
                }
                // calculates the gloss2wade calculation over the two Lab measurements.  The nature of the algorithm that uses
                // the two sets of Lab values forces a LCH algorithm.  It just uses a cmc(l:c) calculation over the values.
                double gloss2wade = dEcmc(original[i].LCh(), imitation[i].LCh(),
                    par.GeometryWeights[i].Luminescence,
                    par.GeometryWeights[i].Chroma);
                wade += par.GeometryWeights[i].Wade * gloss2wade;
            }
            return wade / config.SumOfWADEGeometryWeights;
        }
        /// <summary>
        /// Calculates the amount of geometric similarity between two LCh coordinate sets (e.g. reflectance values) using the WADE
        /// algorithm.  Parameters for the calculation can be found in the WADEConfiguration instance.
        /// </summary>
        /// <param name="original"></param>
        /// <param name="imitation"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static double WADE(TLCh[] original, TLCh[] imitation, WADEConfiguration config) {
            if (original == null) {
                throw new ArgumentNullException("original");
            }
            if (imitation == null) {
                throw new ArgumentNullException("imitation");
            }
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            if (original.Length != config.GeometryCount) {
                throw new ArgumentException("The specified WADEConfiguration requires " + config.GeometryCount +
                    " original LCh values", "original");
            }
            if (imitation.Length != config.GeometryCount) {
                throw new ArgumentException("The specified WADEConfiguration requires " + config.GeometryCount +
                    " imitation LCh values", "imitation");
            }
            WADEConfiguration.Parameters par = config.InternalParameters;
            double wade = 0;
            for (int i = 0; i < config.GeometryCount; i++) {
                if (original[i] == null) {
                    throw new ArgumentException("Original LCh value at index " + i + " is null", "original");
                }
                if (imitation[i] == null) {
                    throw new ArgumentException("Imitation LCh value at index " + i + " is null", "imitation");
                }
                // calculates the gloss2wade calculation over the two LCh measurements.  It just uses a cmc(l:c) calculation over the values.
                double gloss2wade = dEcmc(original[i], imitation[i],
                    par.GeometryWeights[i].Luminescence,
                    par.GeometryWeights[i].Chroma);
                wade += par.GeometryWeights[i].Wade * gloss2wade;
            }
            return wade / config.SumOfWADEGeometryWeights;
        }

        #endregion
        #region TADiF
        /// <summary>
        /// Calculates the TADiF distance between the two given measurements using the appropriate LCh
        /// for the given observation parameters.
        /// </summary>
        /// <param name="original"></param>
        /// <param name="imitation"></param>
        /// <param name="setup"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static double TADiF(ReflectionMeasurement original, ReflectionMeasurement imitation,
            ObservationSetup setup, TADiFConfiguration config) {
            if (original == null) {
                throw new ArgumentNullException("original");
            }
            if (imitation == null) {
                throw new ArgumentNullException("imitation");
            }
            if (setup == null) {
                throw new ArgumentNullException("setup");
            }
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            if (!config.IsCompatible(original)) {
                throw new ArgumentException("The 'original' measurement is not compatible with the specified TADiF configuration", "config");
            }
            if (!config.IsCompatible(imitation)) {
                throw new ArgumentException("The 'imitation' measurement is not compatible with the specified TADiF configuration", "config");
            }

            TADiFConfiguration.Parameters par = config.InternalParameters;
            double tadif = 0;
            for (int i = 0; i < config.GeometryCount; i++) {
                TLCh targLCh = original.Geometries[i].ReflectionValues.LCh(setup, original.Geometries[i].GlossCorrection);
                TLCh imitLCh = imitation.Geometries[i].ReflectionValues.LCh(setup, imitation.Geometries[i].GlossCorrection);

                double gloss2tadif = dEcmc(targLCh, imitLCh,
                    par.GeometryWeights[i].Luminescence,
                    par.GeometryWeights[i].Chroma);
                tadif += par.GeometryWeights[i].TADiF *  gloss2tadif;
            }

            // Texture terms add the weighted absolute differences of named public dimensions.
            // SumOfWeights is the divisor, so it is expected to cover both the geometry and
            // texture weights.
            for (int i = 0; i < config.requiredTextureDimensions.Length; ++i) {
                string coordinateName = config.requiredTextureDimensions[i];

                tadif +=
                    par.TextureWeights[i] * Math.Abs((double)original.GetPublicDimension(coordinateName) -
                        (double)imitation.GetPublicDimension(coordinateName));

            }
            return tadif / config.SumOfWeights;
        }
        /// <summary>
        /// Calculates the TADiF distance between the target and the imitation entitities supplied using the 
        /// Table 1 tolerances assigned in the configuration instance.
        /// </summary>
        /// <param name="original"></param>
        /// <param name="otexture"></param>
        /// <param name="imitation"></param>
        /// <param name="itexture"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static double TADiF(TLab[] original, double[] otexture,
            TLab[] imitation, double[] itexture, TADiFConfiguration config) {
            if (original == null) {
                throw new ArgumentNullException("original");
            }
            if (otexture == null) {
                throw new ArgumentNullException("otexture");
            }
            if (imitation == null) {
                throw new ArgumentNullException("imitation");
            }
            if (itexture == null) {
                throw new ArgumentNullException("itexture");
            }
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            if (original.Length != config.GeometryCount) {
                throw new ArgumentException("The specified TADiFConfiguration requires " + config.GeometryCount +
                    " original Lab values", "original");
            }
            if (otexture.Length != config.TextureDimensionCount) {
                throw new ArgumentException("The specified TADiFConfiguration requires " + config.TextureDimensionCount +
                    " original texture values", "otexture");
            }
            if (imitation.Length != config.GeometryCount) {
                throw new ArgumentException("The specified TADiFConfiguration requires " + config.GeometryCount +
                    " imitation Lab values", "imitation");
            }
            if (itexture.Length != config.TextureDimensionCount) {
                throw new ArgumentException("The specified TADiFConfiguration requires " + config.TextureDimensionCount +
                    " original texture values", "itexture");
            }

            TADiFConfiguration.Parameters par = config.InternalParameters;
            double tadif = 0;
            for (int i = 0; i < config.GeometryCount; i++) {
                if (original[i] == null) {
                    throw new ArgumentException("Original LCh value at index " + i + " is null", "original");
                }
                if (imitation[i] == null) {
                    throw new ArgumentException("Imitation LCh value at index " + i + " is null", "imitation");
                }
                // calculates the gloss2tadif calculation over the two Lab measurements.  The nature of the algorithm that uses
                // the two sets of Lab values forces a LCH algorithm.  It just uses a cmc(l:c) calculation over the values.
                double gloss2tadif = dEcmc(original[i].LCh(), imitation[i].LCh(),
                    par.GeometryWeights[i].Luminescence,
                    par.GeometryWeights[i].Chroma);
                tadif += par.GeometryWeights[i].TADiF * gloss2tadif;
            }
            // Texture values pair up by index with the configured texture weights.
            for (int i = 0; i < config.TextureDimensionCount; i++) {
                tadif += par.TextureWeights[i] * Math.Abs(otexture[i] - itexture[i]);
            }
            return tadif / config.SumOfWeights;
        }

        /// <summary>
        /// Calculates the TADiF distance between the target and the imitation entitities supplied using the 
        /// Table 1 tolerances assigned in the configuration instance.
        /// </summary>
        /// <param name="original"></param>
        /// <param name="otexture"></param>
        /// <param name="imitation"></param>
        /// <param name="itexture"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static double TADiF(TLCh[] original, double[] otexture,
            TLCh[] imitation, double[] itexture, TADiFConfiguration config) {
            if (original == null) {
                throw new ArgumentNullException("original");
            }
            if (otexture == null) {
                throw new ArgumentNullException("otexture");
            }
            if (imitation == null) {
                throw new ArgumentNullException("imitation");
            }
            if (itexture == null) {
                throw new ArgumentNullException("itexture");
            }
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            if (original.Length != config.GeometryCount) {
                throw new ArgumentException("The specified TADiFConfiguration requires " + config.GeometryCount +
                    " original Lab values", "original");
            }
            if (otexture.Length != config.TextureDimensionCount) {
                throw new ArgumentException("The specified TADiFConfiguration requires " + config.TextureDimensionCount +
                    " original texture values", "otexture");
            }
            if (imitation.Length != config.GeometryCount) {
                throw new ArgumentException("The specified TADiFConfiguration requires " + config.GeometryCount +
                    " imitation Lab values", "imitation");
            }
            if (itexture.Length != config.TextureDimensionCount) {
                throw new ArgumentException("The specified TADiFConfiguration requires " + config.TextureDimensionCount +
                    " original texture values", "itexture");
            }

            TADiFConfiguration.Parameters par = config.InternalParameters;
            double tadif = 0;
            for (int i = 0; i < config.GeometryCount; i++) {
                if (original[i] == null) {
                    throw new ArgumentException("Original LCh value at index " + i + " is null", "original");
                }
                if (imitation[i] == null) {
                    throw new ArgumentException("Imitation LCh value at index " + i + " is null", "imitation");
                }
                // calculates the gloss2tadif calculation over the two LCh measurements.  It just uses a cmc(l:c) calculation over the values.
                double gloss2tadif = dEcmc(original[i], imitation[i],
                    par.GeometryWeights[i].Luminescence,
                    par.GeometryWeights[i].Chroma);
                tadif += par.GeometryWeights[i].TADiF * gloss2tadif;
            }
            for (int i = 0; i < config.TextureDimensionCount; i++) {
                tadif += par.TextureWeights[i] * Math.Abs(otexture[i] - itexture[i]);
            }
            return tadif / config.SumOfWeights;
        }
        #endregion
        #region CIE LCH
        public static dColor dLCH(TLCh target, TLCh imitation) {
            TVector delta = (TCoordinate)imitation - (TCoordinate)target;
            TLab targetLab = target.Lab();
            TLab imitationLab = imitation.Lab();
            double deabUnsigned = dEab(targetLab, imitationLab);

            // dH² = dEab² - dL² - dC². Rounding can push this slightly below zero for nearly
            // identical colours, so it is clamped before the square root.
            double dchsq = deabUnsigned * deabUnsigned - delta[0] * delta[0] - delta[1] * delta[1];
            if (dchsq < 0) {
                dchsq = 0.0;
            }
            // delta[2] held the plain hue angle difference and is overwritten here by the metric
            // hue difference. Only the L and C components keep the raw coordinate subtraction.
            delta[2] = Math.Sqrt(dchsq);
            // The magnitude of dH is recovered from dEab, dL and dC. Its sign follows the
            // orientation of the two (a,b) vectors, taken from the sign of their 2D cross product.
            // When both vectors are collinear, Math.Sign returns 0 and dH becomes 0.
            double sign = -Math.Sign(imitationLab[1] * targetLab[2] - targetLab[1] * imitationLab[2]);
            delta[2] *= sign;
            return new dColor(delta.Value);
        }

        public static dColor dLCH(TLab target, TLab imitation) {
            return dLCH(target.LCh(), imitation.LCh());
        }
        #endregion
        #region MI
        /// <summary>
        /// Calculates the MetaMeric Index using the LCh reflection values coordinates supplied
        /// </summary>
        /// <param name="stdLChOs1"></param>
        /// <param name="stdLChOs2"></param>
        /// <param name="imitLChOs1"></param>
        /// <param name="imitLChOs2"></param>
        /// <returns></returns>
        public static double MI(TLCh stdLChOs1, TLCh stdLChOs2,
            TLCh imitLChOs1, TLCh imitLChOs2) {
            //TLCh calculated Lab
            TVector dOs1 = (TCoordinate)imitLChOs1.Lab() - (TCoordinate)stdLChOs1.Lab();
            TVector dOs2 = (TCoordinate)imitLChOs2.Lab() - (TCoordinate)stdLChOs2.Lab();
            return MI(new dColor(dOs1.Value), new dColor(dOs2.Value));
        }
        /// <summary>
        /// Calculates the MetaMeric Index using the reflection values Lab coordinates supplied
        /// </summary>
        /// <param name="stdLabOs1"></param>
        /// <param name="stdLabOs2"></param>
        /// <param name="imitLabOs1"></param>
        /// <param name="imitLabOs2"></param>
        /// <returns></returns>
        public static double MI(TLab stdLabOs1, TLab stdLabOs2, TLab imitLabOs1, TLab imitLabOs2) {
            TVector dOs1 = (TCoordinate)imitLabOs1 - (TCoordinate)stdLabOs1;
            TVector dOs2 = (TCoordinate)imitLabOs2 - (TCoordinate)stdLabOs2;
            return MI(new dColor(dOs1.Value), new dColor(dOs2.Value));
        }
        /// <summary>
        /// calculates the MI deltaELab of the two d deltaELabs that is supplied.
        /// </summary>
        /// <param name="dLabOs1"></param>
        /// <param name="dLabOs2"></param>
        /// <returns></returns>
        public static double MI(dColor dLabOs1, dColor dLabOs2) {
            // MI is the Euclidean length of the change in the colour difference between the two
            // observation setups. It is zero when both setups show the same difference.
            TVector d = dLabOs1 - dLabOs2;
            return Math.Sqrt(d[0] * d[0] + d[1] * d[1] + d[2] * d[2]);
        }
        #endregion
        #region MIWADE
        /// <summary>
        /// Combines an MI value and a WADE value into the MIWADE value
        /// </summary>
        /// <param name="MI"></param>
        /// <param name="WADE"></param>
        /// <returns></returns>
        public static double MIWADE(double MI, double WADE) {
            // The MI and WADE terms combine in quadrature. For example, MI = 3 and WADE = 4 give
            // 5.
            return Math.Sqrt(MI * MI + WADE * WADE);
        }

        /// <summary>
        /// Calculates the MIWADE values using the standards configuration set in configuration whether the
        /// parameters are for the standard MIWADE (D50 - 2degrees) or the alternative MIWADE (D65 - 10 degrees)
        /// </summary>
        /// <param name="standardOS1"></param>
        /// <param name="imitationOS1"></param>
        /// <param name="standardOS2"></param>
        /// <param name="imitationOS2"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static double MIWADE(TLab[] standardOS1, TLab[] imitationOS1,
            TLab[] standardOS2, TLab[] imitationOS2, WADEConfiguration config) {
            if (standardOS1 == null) {
                throw new ArgumentNullException("standardOS1");
            }
            if (imitationOS1 == null) {
                throw new ArgumentNullException("imitationOS1");
            }
            if (standardOS2 == null) {
                throw new ArgumentNullException("standardOS2");
            }
            if (imitationOS2 == null) {
                throw new ArgumentNullException("imitationOS2");
            }
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            if (standardOS1.Length != config.GeometryCount) {
                throw new ArgumentException("The specified WADEConfiguration requires " + config.GeometryCount +
                    " standard OS1 LCh values", "standardOS1");
            }
            if (imitationOS1.Length != config.GeometryCount) {
                throw new ArgumentException("The specified WADEConfiguration requires " + config.GeometryCount +
                    " imitation OS1 LCh values", "imitationOS1");
            }
            if (standardOS2.Length != config.GeometryCount) {
                throw new ArgumentException("The specified WADEConfiguration requires " + config.GeometryCount +
                    " standard OS2 LCh values", "standardOS2");
            }
            if (imitationOS2.Length != config.GeometryCount) {
                throw new ArgumentException("The specified WADEConfiguration requires " + config.GeometryCount +
                    " imitation OS2 LCh values", "imitationOS2");
            }
            //calculate LChs for deltaWADE
            TLCh[] stdLChOs1 = new TLCh[config.GeometryCount];
            TLCh[] imitLChOs1 = new TLCh[config.GeometryCount];
            TLCh[] stdLChOs2 = new TLCh[config.GeometryCount];
            TLCh[] imitLChOs2 = new TLCh[config.GeometryCount];
            for (int i = 0; i < config.GeometryCount; i++) {
                stdLChOs1[i] = standardOS1[i].LCh();
                imitLChOs1[i] = imitationOS1[i].LCh();
                stdLChOs2[i] = standardOS2[i].LCh();
                imitLChOs2[i] = imitationOS2[i].LCh();
            }
            return MIWADE(stdLChOs1, imitLChOs1, stdLChOs2, imitLChOs2, config);
        }

        /// <summary>
        /// Calculates the MIWADE values using the standards configuration set in configuration whether the
        /// parameters are for the standard MIWADE (D50 - 2degrees) or the alternative MIWADE (D65 - 10 degrees)
        /// </summary>
        /// <param name="standardOS1"></param>
        /// <param name="imitationOS1"></param>
        /// <param name="standardOS2"></param>
        /// <param name="imitationOS2"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static double MIWADE(TLCh[] standardOS1, TLCh[] imitationOS1,
            TLCh[] standardOS2, TLCh[] imitationOS2, WADEConfiguration config) {
            if (standardOS1 == null) {
                throw new ArgumentNullException("standardOS1");
            }
            if (imitationOS1 == null) {
                throw new ArgumentNullException("imitationOS1");
            }
            if (standardOS2 == null) {
                throw new ArgumentNullException("standardOS2");
            }
            if (imitationOS2 == null) {
                throw new ArgumentNullException("imitationOS2");
            }
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            if (standardOS1.Length != config.GeometryCount) {
                throw new ArgumentException("The specified\t requires " + config.GeometryCount +
                    " standard LCh values", "standardOS1");
            }
            if (imitationOS1.Length != config.GeometryCount) {
                throw new ArgumentException("The specified WADEConfiguration requires " + config.GeometryCount +
                    " imitation OS1 LCh values", "imitationOS1");
            }
            if (standardOS2.Length != config.GeometryCount) {
                throw new ArgumentException("The specified WADEConfiguration requires " + config.GeometryCount +
                    " standard LCh values", "standardOS2");
            }
            if (imitationOS2.Length != config.GeometryCount) {
                throw new ArgumentException("The specified WADEConfiguration requires " + config.GeometryCount +
                    " imitation OS2 LCh values", "imitationOS2");
            }
            //Step 1: calculate WADE1' and WADE2'
            double wadeOS1 = WADE(standardOS1, imitationOS1, config);
            //step 2: calculate MI
            WADEConfiguration.Parameters par = config.InternalParameters;
            double sumMiOs = 0;
            for (int i = 0; i < config.GeometryCount; i++) {
                if (standardOS1[i] == null) {
                    throw new ArgumentException("StandardOS1 LCh value at index " + i + " is null", "StandardOS1");
                }
                if (imitationOS1[i] == null) {
                    throw new ArgumentException("ImitationOS1 LCh value at index " + i + " is null", "ImitationOS1");
                }
                if (standardOS2[i] == null) {
                    throw new ArgumentException("StandardOS2 LCh value at index " + i + " is null", "StandardOS2");
                }
                if (imitationOS2[i] == null) {
                    throw new ArgumentException("ImitationOS2 LCh value at index " + i + " is null", "ImitationOS2");
                }
                // Null entries are checked only here. The WADE call above has already made its own
                // check on the OS1 arrays.
                double deltaMi = MI(standardOS1[i], standardOS2[i],
                    imitationOS1[i], imitationOS2[i]);
                sumMiOs += par.GeometryWeights[i].IlluMi * deltaMi * deltaMi;
            }
            // The MI part is a weighted root-mean-square of the per-geometry MI values, using the
            // IlluMi weights and their own sum.
            sumMiOs = Math.Sqrt(sumMiOs / config.SumOfIlluMiGeometryWeights);

            return MIWADE(sumMiOs, wadeOS1);
        }
        /// <summary>
        /// Calculates the MIWADE values using the standards configuration set in configuration whether the
        /// parameters are for the standard MIWADE (D50 - 2degrees) or the alternative MIWADE (D65 - 10 degrees)
        /// </summary>
        /// <param name="standard"></param>
        /// <param name="imitation"></param>
        /// <param name="setupWADE"></param>
        /// <param name="setupMI"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static double MIWADE(ReflectionMeasurement standard, ReflectionMeasurement imitation,
            ObservationSetup setupWADE, ObservationSetup setupMI, WADEConfiguration config) {
            if (standard == null) {
                throw new ArgumentNullException("standard");
            }
            if (imitation == null) {
                throw new ArgumentNullException("imitation");
            }
            if (setupWADE == null) {
                throw new ArgumentNullException("setupWADE");
            }
            if (setupMI == null) {
                throw new ArgumentNullException("setupMI");
            }
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            if (!config.IsCompatible(standard)) {
                throw new ArgumentException("The 'standard' measurement is not compatible with the specified WADE configuration", "config");
            }
            if (!config.IsCompatible(imitation)) {
                throw new ArgumentException("The 'imitation' measurement is not compatible with the specified WADE configuration", "config");
            }
            // Both setups must share a wavelength range so that the same reflection values can be
            // evaluated under each.
            if (setupMI.Range != setupWADE.Range) {
                throw new ArgumentOutOfRangeException("setupMI", "The 'WADE' and 'MI' observation setup have different range that are not compatible with each other");
            }
            double wade = WADE(standard, imitation, setupWADE, config);
            TLab tlab;
            TLab imitlab;
            TLab mitlab;
            TLab mimitlab;
            WADEConfiguration.Parameters par = config.InternalParameters;
            double sumMiOs = 0;
            for (int i = 0; i < config.GeometryCount; i++) {
                // WADE-setup and MI-setup Lab values of the same geometry form one MI pair. The
                // gloss correction is applied in both.
                tlab = standard.Geometries[i].ReflectionValues.Lab(setupWADE, standard.Geometries[i].GlossCorrection);
                imitlab = imitation.Geometries[i].ReflectionValues.Lab(setupWADE, imitation.Geometries[i].GlossCorrection);
                mitlab = standard.Geometries[i].ReflectionValues.Lab(setupMI, standard.Geometries[i].GlossCorrection);
                mimitlab = imitation.Geometries[i].ReflectionValues.Lab(setupMI, imitation.Geometries[i].GlossCorrection);
                double deltaMi = MI(tlab, mitlab, imitlab, mimitlab);
                sumMiOs += par.GeometryWeights[i].IlluMi * deltaMi * deltaMi;
            }
            sumMiOs = Math.Sqrt(sumMiOs / config.SumOfIlluMiGeometryWeights);

            return MIWADE(sumMiOs, wade);
        }
        /// <summary>
        /// Calculates the CMC(l:c) MI distance between the fundamental points (Std1, Std2) and (Imit1, Imit2).  The deltaLCH
        /// values of both observation setups are weighted with the CMC(l:c) factors of the corresponding standard LCH
        /// before their difference is taken.
        /// </summary>
        /// <param name="os1LCHstd"></param>
        /// <param name="os2LCHstd"></param>
        /// <param name="deltaLCHos1"></param>
        /// <param name="deltaLCHos2"></param>
        /// <param name="l"></param>
        /// <param name="c"></param>
        /// <returns></returns>
        public static double MIcmc(TLCh os1LCHstd, TLCh os2LCHstd, dColor deltaLCHos1, dColor deltaLCHos2,
            double l, double c) {
            double sl = (os1LCHstd[0] < 16) ? 0.511 : 0.040975 * os1LCHstd[0] / (1 + 0.01765 * os1LCHstd[0]);
            double sc = 0.638 + 0.0638 * os1LCHstd[1] / (1 + 0.0131 * os1LCHstd[1]);
            double f = Math.Pow(os1LCHstd[1], 4.0); // (OS1)...c to the 4th
            f = Math.Sqrt(f / (f + 1900));
            // The CMC weights come from each setup's own standard colour, so the two deltas are
            // each scaled before their difference is taken.
            double T = (os1LCHstd[2] >= 345 | os1LCHstd[2] <= 164) ?
                .36 + Math.Abs(0.4 * Math.Cos((os1LCHstd[2] + 35) * Math.PI / 180.0)) :
                .56 + Math.Abs(0.2 * Math.Cos((os1LCHstd[2] + 168) * Math.PI / 180.0));
            double sH = sc * (T * f + 1 - f);
            // The supplied deltaLCHos1 components are divided through by the weights of setup 1.
            deltaLCHos1[0] /= l * sl; deltaLCHos1[1] /= c * sc; deltaLCHos1[2] /= 1.0 * sH;

            sl = (os2LCHstd[0] < 16) ? 0.511 : 0.040975 * os2LCHstd[0] / (1 + 0.01765 * os2LCHstd[0]);
            sc = 0.638 + 0.0638 * os2LCHstd[1] / (1 + 0.0131 * os2LCHstd[1]);
            f = Math.Pow(os2LCHstd[1], 4.0); // (OS2)...c to the 4th
            f = Math.Sqrt(f / (f + 1900));
            T = (os2LCHstd[2] >= 345 | os2LCHstd[2] <= 164) ?
                .36 + Math.Abs(0.4 * Math.Cos((os2LCHstd[2] + 35) * Math.PI / 180.0)) :
                .56 + Math.Abs(0.2 * Math.Cos((os2LCHstd[2] + 168) * Math.PI / 180.0));
            sH = sc * (T * f + 1 - f);
            deltaLCHos2[0] /= l * sl; deltaLCHos2[1] /= c * sc; deltaLCHos2[2] /= 1.0 * sH;

            // The result is the Euclidean distance between the two CMC-scaled delta vectors.
            TVector tmp = deltaLCHos1 - deltaLCHos2;
            return Math.Sqrt(tmp[0] * tmp[0] + tmp[1] * tmp[1] + tmp[2] * tmp[2]);
        }

        public static double MIcmc(ReflectionValueList standard, ReflectionValueList imitation,
            ObservationSetup standardOS1, ObservationSetup standardOS2, double l, double c) {
            // Each setup's delta is CMC-scaled using the standard colour under that same setup.
            TVector dOs1 = dLCHcmc(standard, imitation, standardOS1, l, c);
            TVector dOs2 = dLCHcmc(standard, imitation, standardOS2, l, c);
            TVector tmp = dOs1 - dOs2;
            return Math.Sqrt(tmp[0] * tmp[0] + tmp[1] * tmp[1] + tmp[2] * tmp[2]);
        }
        #endregion
        #region CIE 1984 (cmc) metrics

        /// <summary>
        /// calcuates the deltaECMC for the supplied target and imitation Lab coordinates and luminescence and cromaticity weights
        /// </summary>
        /// <param name="target"></param>
        /// <param name="imitation"></param>
        /// <param name="l"></param>
        /// <param name="c"></param>
        /// <returns></returns>
        public static double dEcmc(TLab target, TLab imitation, double l, double c) {
            TLCh lchT = target.LCh();
            TLCh lchI = imitation.LCh();
            return dEcmc(lchT, lchI, l, c);
        }

        public static double dEcmc(TLCh target, TLCh imitation, double l, double c) {
            // The CMC weights are taken from the target colour only, so swapping target and
            // imitation generally changes the result. sl is fixed at 0.511 for L below 16.
            double sl = (target[0] < 16) ? 0.511 : 0.040975 * target[0] / (1 + 0.01765 * target[0]);
            double sc = 0.638 + 0.0638 * target[1] / (1 + 0.0131 * target[1]);
            double f = Math.Pow(target[1], 4.0); //c To the fourth power
            // f = sqrt(C^4/(C^4+1900)) runs from 0 at zero chroma toward 1 at high chroma. At C =
            // 10 it is sqrt(10000/11900) ≈ 0.917.
            f = Math.Sqrt(f / (f + 1900));
            // The hue band 164..345 degrees uses a different T formula from the rest of the
            // circle. The bounds are inclusive on the first branch.
            double T = target[2] <= 164 | target[2] >= 345 ?
                0.36 + Math.Abs(0.4 * Math.Cos((target[2] + 35) * Math.PI / 180.0)) :
                0.56 + Math.Abs(0.2 * Math.Cos((target[2] + 168) * Math.PI / 180.0));
            // At f = 0 the hue weight sH equals sc. At f = 1 it equals sc*T.
            double sH = sc * (T * f + 1 - f);
            dColor delta = dLCH(target, imitation);
            // Only lightness and chroma are scaled by l and c. The hue term is divided by sH
            // alone.
            return Math.Sqrt(Math.Pow(delta[0] / (l * sl), 2) + Math.Pow(delta[1] / (c * sc), 2) + Math.Pow(delta[2] / (sH), 2));
        }
        #endregion
        #region dELab dE94
        /// <summary>
        /// calculates the delta E value in the Lab color space using the dE94 formula.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="imitation"></param>
        /// <param name="ratioKl"></param>
        /// <param name="ratioKc"></param>
        /// <param name="ratioKh"></param>
        /// <returns></returns>
        /// <remarks>
        /// The weighting functions of the delta E CIELab 94 are:
        /// Sl = 1
        /// Sc = 1 + 0.045*Cstd
        /// Sh = 1 + 0.015*Cstd
        /// and kL, kC, kH are the supplied weights
        /// </remarks>
        public static double dE94(TLCh target, TLCh imitation, double ratioKl, double ratioKc, double ratioKh) {
            // The chroma and hue weights use the target chroma only.
            double sc = 1 + 0.045 * target[1];
            double sh = 1 + 0.015 * target[1];
            double ratiocc = 1 / sc;
            double ratiohc = 1 / sh;
            dColor dLCh = ColorDifferences.dLCH(target, imitation);
            // In dE94 the lightness weight SL is 1, so only kL scales dL.
            double vL = dLCh[0] / (ratioKl * 1);
            double vC = dLCh[1] * ratiocc / ratioKc;
            double vH = dLCh[2] * ratiohc / ratioKh;
            return Math.Sqrt(vL * vL + vC * vC + vH * vH);
        }
        #endregion
        #region CIELAb delta coordinates
        /// <summary>
        /// calculates the 3-d delta between two Lab coordinates
        /// </summary>
        /// <param name="standardLab"></param>
        /// <param name="imitationLab"></param>
        /// <returns></returns>
        public static dColor dLab(TLab standardLab, TLab imitationLab) {
            TVector delta = (TCoordinate)imitationLab - (TCoordinate)standardLab;
            return new dColor(delta.Value);
        }
        #endregion
        #region CIELab distance
        /// <summary>
        /// returns the dE 1976 CIELab distance between two Lab values
        /// </summary>
        /// <param name="standardLab"></param>
        /// <param name="imitationLab"></param>
        /// <returns></returns>
        public static double dEab(TLab standardLab, TLab imitationLab) {
            TVector delta = dLab(standardLab, imitationLab);
            return Math.Sqrt(delta[0] * delta[0] + delta[1] * delta[1] + delta[2] * delta[2]);
        }
        #endregion

        #region Curve index
        /// <summary>
        /// Calculates the Geometry correspondence distance(s) between the supplied measurements
        /// using the derivative weightings and the linear weightings of the configuration
        /// </summary>
        /// <param name="standard"></param>
        /// <param name="imitation"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static double CurveIndex(ReflectionMeasurement standard, ReflectionMeasurement imitation,
            CurveIndexConfiguration config) {
            if (standard == null) {
                throw new ArgumentNullException("standard");
            }
            if (imitation == null) {
                throw new ArgumentNullException("imitation");
            }
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            if (!config.IsCompatible(standard)) {
                throw new ArgumentException("The 'standard' measurement is not compatible with the specified configuration"
                    , "standard");
            }
            if (!config.IsCompatible(imitation)) {
                throw new ArgumentException("The 'imitation' measurement is not compatible with the specified configuration"
                    , "imitation");
            }

            CurveIndexConfiguration.Parameters par = config.InternalParameters;
            TRange range = standard.Geometries[0].ReflectionValues.Range;
            int geomnumber = config.GeometryCount;

            double sumDerivativeDistance = 0;
            double sumLinearDistance = 0;

            for (int i = 0; i < geomnumber; i++) {
                ReflectionGeometry geomStd = standard.Geometries[i];
                ReflectionGeometry geomImit = imitation.Geometries[i];

                // Every geometry of the standard must share the range of the first geometry,
                // because the divisors below use that single range's count.
                if (geomStd.ReflectionValues.Range != range) {
                    throw new ArgumentException("The wavelengths of the standard are not the same for all geometries", "standard");
                }
                if (geomStd.ReflectionValues.Range != geomImit.ReflectionValues.Range) {
                    // The message names the imitation geometry object through its string
                    // conversion.
                    throw new ArgumentException("The wavelengths of the standard and imitation measurement differ for geometry " + geomImit, "imitation");
                }

                double geometryCI = 0;
                double geomLinearDistance = 0;
                int j;
                for (j = 0; j < geomStd.ReflectionValues.Count - 1; ++j) {
                    double d1 = geomImit.ReflectionValues[j].Value - geomStd.ReflectionValues[j].Value;
                    double d2 = geomImit.ReflectionValues[j + 1].Value - geomStd.ReflectionValues[j + 1].Value;
                    // dV is the change in the difference curve between adjacent wavelengths. It
                    // compares the slopes of the two curves, not their levels.
                    double dV = d1 - d2;
                    geometryCI += dV * dV;
                    geomLinearDistance += d1 * d1;
                }
                // The loop stops one short of the end, so the last wavelength's difference is
                // added to the linear sum here.
                double dVi = geomImit.ReflectionValues[geomStd.ReflectionValues.Count - 1].Value -
                    geomStd.ReflectionValues[geomStd.ReflectionValues.Count - 1].Value;

                geomLinearDistance += dVi * dVi;
                sumDerivativeDistance += par.GeometryWeights[i] * geometryCI;
                sumLinearDistance += par.GeometryWeights[i] * geomLinearDistance;
            }
            // The derivative sum has Count-1 differences per geometry and the linear sum has Count
            // values per geometry, so each is averaged over its own number of terms. A range with
            // a single wavelength makes the derivative divisor zero.
            sumDerivativeDistance = Math.Sqrt(sumDerivativeDistance / (geomnumber * (range.Count - 1)));
            sumLinearDistance = Math.Sqrt(sumLinearDistance / (geomnumber * range.Count));
            // Ratio sets the blend between the two distances. With Ratio = 3, the result is 0.75
            // of the derivative distance plus 0.25 of the linear distance.
            return (par.Ratio / (1 + par.Ratio)) * sumDerivativeDistance + (1 / (1 + par.Ratio)) * sumLinearDistance;
        }
        #endregion
        #region Tolerances from Striations
        /// <summary>
        /// Calculates the LAB Delta tolerance values that would be needed (as the maximum dLABs) to net the specified maximum WADE
        /// value for the TARGET entity supplied and the weights in the supplied WADE configuration object.
        /// </summary>
        /// <param name="target">The target reflection measurement for which LAB limits are intended to be found given the WADE</param>
        /// <param name="maxWade">For the specified configuration and the target supplied, the maximum wade value to net</param>
        /// <param name="wadeConfig">The WADEconfiguration for which the calculation is being calculated</param>
        /// <returns>the LAB Delta tolerance values that correspond to a maximum WADE value for a given target and the WADE configuration weightings</returns>
        /// <remarks>For each geometry the CMC weighting factors of the target are scaled by the ratio of 'maxWade' to the share
        /// of the geometry in the WADE weights and by the luminance and chroma weights of the geometry.</remarks>
        public static TLab[] Wade2maxdLab(ReflectionMeasurement target, double maxWade, WADEConfiguration wadeConfig) {
            if (target == null) {
                throw new ArgumentNullException("target", "Target measurement required for Wade2maxdLab calculation");
            }
            if (wadeConfig == null) {
                throw new ArgumentNullException("wadeConfig", "wadeConfig required for Wade2maxdLab calculation");
            }
            if (!wadeConfig.IsCompatible(target)) {
                throw new NotSupportedException("Target measurement not compatible with the WadeConfiguration provided as input.");
            }
            TLCh[] targetdLCh = new TLCh[wadeConfig.GeometryCount];
            TLab[] dLabs = new TLab[wadeConfig.GeometryCount];
            WADEConfiguration.Parameters wadepar = wadeConfig.InternalParameters;
            for (int i = 0; i < wadeConfig.GeometryCount; i++) {
                ReflectionGeometry geom = target.Geometries[i];
                // The CMC weights of each target geometry come from its D65 LCh values, without
                // gloss correction.
                targetdLCh[i] = dEcmc2maxdLch(geom.ReflectionValues);
                // share of the geometry in the WADE weights
                double geometryShare = wadepar.GeometryWeights[i].Wade / wadeConfig.SumOfWADEGeometryWeights;
                // Dividing by the geometry's share of the total WADE weight gives the dEcmc that
                // this geometry alone would need to contribute maxWade. With weights 1 of 4 in
                // total, the share is 0.25 and the factor is 4*maxWade.
                double factor = maxWade / geometryShare;
                double dls = factor * targetdLCh[i][0] * wadepar.GeometryWeights[i].Luminescence;
                double dCs = factor * targetdLCh[i][1] * wadepar.GeometryWeights[i].Chroma;
                // One chroma-derived tolerance is placed in both the a and b slots.
                dLabs[i] = new TLab(dls, dCs, dCs);
            }
            return dLabs;
        }
        /// <summary>
        /// Calculates the LAB Delta tolerance values that correspond to the specified maximum dEcmc
        /// for the target reflection values and the supplied l:c weights.
        /// </summary>
        /// <param name="target">The target reflection values</param>
        /// <param name="maxdEcmc">The maximum dEcmc value</param>
        /// <param name="l">The luminance weight</param>
        /// <param name="c">The chroma weight</param>
        /// <returns>the LAB Delta tolerance values</returns>
        public static TLab dEcmc2maxdLab(ReflectionValueList target, double maxdEcmc, double l, double c) {
            if (target == null) {
                throw new ArgumentNullException("target", "Geometry cannot be null");
            }
            // l and c scale the tolerances, and a zero for either is rejected.
            if (l == 0) {
                throw new ArgumentNullException("l", "l cannot be 0");
            }
            if (c == 0) {
                throw new ArgumentNullException("c", "c cannot be 0");
            }

            TLCh targdLCh = dEcmc2maxdLch(target);
            // The tolerance is maxdEcmc times the weight times l or c. With sl = 1.2, l = 2 and
            // maxdEcmc = 1, dL is 2.4.
            double dLs = maxdEcmc * targdLCh[0] * l;
            double dCs = maxdEcmc * targdLCh[1] * c;

            return new TLab(dLs, dCs, dCs);
        }
        #endregion

        #region Private common-use functions

        private static TVector dLCHcmc(ReflectionValueList standard, ReflectionValueList imitation,
            ObservationSetup observationSetUp, double l, double c) {
            TLCh stdLCHab = standard.LCh(observationSetUp);
            TLCh imitLCHab = imitation.LCh(observationSetUp);
            //calculate deltaLCHab for the two colors and weight it with the cmc factors
            dColor deltaLCH = ColorDifferences.dLCH(stdLCHab, imitLCHab);
            double sl_os = (stdLCHab[0] < 16) ? 0.511 : 0.040975 * stdLCHab[0] / (1 + 0.01765 * stdLCHab[0]);
            double sc_os = 0.638 + 0.0638 * stdLCHab[1] / (1 + 0.0131 * stdLCHab[1]);
            double k = stdLCHab[1] * stdLCHab[1] * stdLCHab[1] * stdLCHab[1];
            k = Math.Sqrt(k / (k + 1900));
            double h = stdLCHab[2];
            double T = (h <= 164 | h >= 345) ? 0.36 + Math.Abs(0.4 * Math.Cos((h + 35) * Math.PI / 180.0)) :
                0.56 + Math.Abs(0.2 * Math.Cos((h + 168) * Math.PI / 180.0));

            double sh_os = sc_os * (T * k + 1 - k);
            // L and C are divided by l and c respectively. H is divided by sh only.
            deltaLCH[0] /= (l * sl_os); deltaLCH[1] /= (c * sc_os); deltaLCH[2] /= (sh_os);
            return deltaLCH;
        }

        private static TLCh dEcmc2maxdLch(ReflectionValueList reflValues) {
            if (reflValues == null) {
                throw new ArgumentNullException("reflValues", "Reflection values cannot be null");
            }
            // The CMC weights here are always evaluated under D65 with the CIE 1931 observer over
            // the values' own range, whatever setup the callers use elsewhere.
            ObservationSetup os = new ObservationSetup(Illuminants.D65, Observers.CIE1931StandardObserver,
                reflValues.Range);

            TLCh targC = reflValues.LCh(os);
            double sl_t = (targC[0] < 16) ? 0.511 : 0.040975 * targC[0] / (1 + 0.01765 * targC[0]);
            double sc_t = 0.638 + 0.0638 * targC[1] / (1 + 0.0131 * targC[1]);
            double p = targC[1] * targC[1] * targC[1] * targC[1];
            p = Math.Sqrt(p / (p + 1900));
            double T = (targC[2] <= 164 | targC[2] >= 345) ? .36 + Math.Abs(0.4 * Math.Cos((targC[2] + 35) * Math.PI / 180.0)) :
                .56 + Math.Abs(0.2 * Math.Cos((targC[2] + 168) * Math.PI / 180.0));
            double sh_t = sc_t * (T * p + 1 - p);

            // The returned TLCh holds the CMC weights (sl, sc, sh) rather than a colour.
            return new TLCh(sl_t, sc_t, sh_t);
        }

        #endregion
    }
}
