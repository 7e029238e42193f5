/*
 * Supplies a fixed hiding setup on the default 10 nm wavelength range. It holds one dark and one
 * light background reflectance spectrum as static lists, and an observation setup that defaults to
 * illuminant D65 with the CIE1931Pract observer. A caller may pass its own ObservationSetup, but
 * only if that setup uses this same range, so the backgrounds and the observation always share
 * wavelengths. Builders such as HidingThicknessCorrector read Setup, DarkBackground and
 * LightBackground from an instance.
 */
using System;

using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Optimizers.HidingThickness
{
    /// <summary>
    /// Hiding setup with pre-defined dark and light backgrounds in a 10nm range.
    /// </summary>
    public class HidingSetUp10nm : HidingSetup
    {
        /// <summary>
        /// Shared by both background lists and by the range check in the second constructor, so all
        /// three always agree.
        /// </summary>
        private static TRange range = TRange.Default10nm;

        /// <summary>
        /// Built once for the type and returned from DarkBackground, so every instance hands out
        /// this same list object.
        /// </summary>
        private static ReflectionValueList defaultDarkBackground10nm =
            new ReflectionValueList(range, new double[]{0.04735933, 0.04721026, 0.047133515, 0.047106155, 0.047132035, 0.047130455, 0.047135555, 0.047180385, 0.04721343, 0.04717938, 0.04707381, 0.04701995, 0.046903085, 0.04703595, 0.046796385, 0.04670883, 0.04664932, 0.046421675, 0.046431145, 0.04646675, 0.046446725, 0.046530225, 0.046606335, 0.046724095, 0.046857715, 0.046996325, 0.047168275, 0.04739739, 0.04763652, 0.047919225, 0.04820388});

        private static ReflectionValueList defaultLightBackground10nm =
            new ReflectionValueList(range, new double[]{0.6998635, 0.728012, 0.7529935, 0.773982, 0.7918645, 0.807129, 0.8189545, 0.8292535, 0.8371085, 0.843287, 0.847366, 0.8509915, 0.854944, 0.8586715, 0.85913, 0.8584105, 0.8560485, 0.8515765, 0.854001, 0.8569235, 0.857773, 0.860632, 0.865263, 0.8726795, 0.881251, 0.8862335, 0.8900965, 0.8906975, 0.8915725, 0.892532, 0.893731});

        public HidingSetUp10nm()
        {
            // This setup is built on the class's own range, so the default constructor can never
            // fail the range check.
            this.obsSetup = new ObservationSetup(Illuminants.D65, Observers.CIE1931Pract, HidingSetUp10nm.range);
        }

        public HidingSetUp10nm(ObservationSetup setup)
        {
            // TRange values are compared with !=, so a setup on any other range throws before
            // obsSetup is set.
            if (setup.Range != HidingSetUp10nm.range)
                throw new ArgumentException("Specified ObservationSetup has an invalid range", "setup");

            this.obsSetup = setup;
        }

        #region HidingSetup Members

        public override ObservationSetup Setup
        {
            get
            {
                return this.obsSetup;
            }
        }

        public override TRange BackgroundRange
        {
            get
            {
                return HidingSetUp10nm.range;
            }
        }

        public override ReflectionValueList DarkBackground
        {
            get
            {
                return HidingSetUp10nm.defaultDarkBackground10nm;
            }
        }

        public override ReflectionValueList LightBackground
        {
            get
            {
                return HidingSetUp10nm.defaultLightBackground10nm;
            }
        }
        #endregion


    }
}
