/*
 * Computes, for a trial layer thickness, the CMC colour difference between the layer over a light
 * background and the same layer over a dark background, and writes it to Y[0] for an optimizer.
 * Prepare must run first. It stores the observation setup and the Saunderson constants, inverts
 * the Saunderson correction on both backgrounds, and mixes the formula's colorant K and S values
 * with Tools.Duncan. Function then uses these stored fields on each call.
 */
using System;

using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Optimizers.Models;
using BRAMENEX.LANTALIA.Common;

namespace BRAMENEX.LANTALIA.Optimizers.HidingThickness
{
    /// <summary>
    /// Calculates the colour difference between a layer over the light and over the dark background.
    /// </summary>
    class ContrastCalculationModel : Model
    {
        /// <summary>
        /// Mixed K and S spectra of the whole formula, filled by Tools.Duncan in Prepare with
        /// setup.Range.Count values each.
        /// </summary>
        double[] kDuncan, sDuncan;

        double[] sBase;

        double glossCorrection;
        double saundersonAlpha, saundersonK1, saundersonK2;

        ObservationSetup setup;

        ReflectionValueList KM_TransRflCalcGet(double[] reflBackTheoretical, double layerThickness)
        {
            double[]         reflection = Tools.NonHidingKubelkaMunk(reflBackTheoretical, kDuncan, sDuncan, sBase, layerThickness);
            reflection = Tools.SaundersonCorrection(reflection, this.saundersonAlpha, this.saundersonK1, this.saundersonK2);

            return new ReflectionValueList(setup.Range, reflection);
        }

        double[] lightBackgroundTheoretical, darkBackgroundTheoretical;

        public void Prepare(double[] lightBackground, double[] darkBackground, ObservationSetup setup, double[] formula, double[][] kValues, double[][] sValues, double[] sBaseValues, double glossCorrection, double k1, double k2, double alpha)
        {
            this.setup = setup;
            this.sBase = sBaseValues;

            this.saundersonAlpha = alpha;
            this.saundersonK1 = k1;
            this.saundersonK2 = k2;
            this.glossCorrection = glossCorrection;

            // The backgrounds arrive Saunderson-corrected; inverting them here lets
            // KM_TransRflCalcGet stack the layer on uncorrected spectra and then apply the forward
            // correction to the result.
            this.lightBackgroundTheoretical = Tools.InverseSaundersonCorrection(
                lightBackground, this.saundersonAlpha, this.saundersonK1, this.saundersonK2);

            this.darkBackgroundTheoretical = Tools.InverseSaundersonCorrection(
                darkBackground, this.saundersonAlpha, this.saundersonK1, this.saundersonK2);

            Tools.Duncan(setup.Range.Count, formula, kValues, sValues, out kDuncan, out sDuncan);
        }

        public override void Function(double[] Y, double[] X, double[] parameters)
        {
            // Only parameters[0], the thickness, is read, and it is used for both backgrounds, so
            // the two spectra differ only by background.
            ReflectionValueList refl1 = KM_TransRflCalcGet(lightBackgroundTheoretical, parameters[0]);
            ReflectionValueList refl2 = KM_TransRflCalcGet(darkBackgroundTheoretical, parameters[0]);

            Y[0] = ColorDifferences.dEcmc(refl1.Lab(this.setup, glossCorrection), refl2.Lab(this.setup, glossCorrection), 1.5, 1.0);
        }
    }
}
