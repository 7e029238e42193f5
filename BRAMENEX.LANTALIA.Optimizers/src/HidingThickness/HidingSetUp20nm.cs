using System;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Optimizers.HidingThickness
{
    /// <summary>
    /// This object defines the settings in which the hiding thickness will be indicated.
    /// 
    /// This object defines the observation setup and the colour and degree of coverage of the background.
    /// 
    /// Note that if <see cref="HidingThicknessCorrector"/> is used (which is the suggested object to
    /// use), the observation setup will be copied from <see cref="BRAMENEX.LANTALIA.Standards.Product"/> into an inherited
    /// instance. <see cref="DarkBackground"/> and <see cref="LightBackground"/> are always used from this class.
    /// </summary>
    public class HidingSetUp20nm : HidingSetup
    {
        // Contains the pre defined wavelength range.
        private static TRange range = TRange.Default20nm;

        // Contains the pre defined dark background.
        private static ReflectionValueList defaultDarkBackground20nm = 
            new ReflectionValueList(range, new double[]{0.047, 0.0481, 0.0479, 0.0474, 0.0471, 0.0474, 0.047, 0.0464, 0.0465, 0.046, 0.046, 0.0453, 0.0452, 0.0449, 0.0452, 0.0448});

        // Contains the pre defined light background.
        private static ReflectionValueList defaultLightBackground20nm =
            new ReflectionValueList(range, new double[]{0.428, 0.7262, 0.7686, 0.8003, 0.8203, 0.8321, 0.834, 0.833, 0.8352, 0.8318, 0.832, 0.8493, 0.8718, 0.8869, 0.8921, 0.8949});

        /// <summary>
        /// Creates a HidingSetUp20nm with default dark and light backgrounds, and an
        /// observation set-up using D65 and CIE1931Pract.
        /// </summary>
        public HidingSetUp20nm()
        {
            // Built on the same static range as the backgrounds, so Setup.Range and
            // BackgroundRange always agree for this constructor.
            this.obsSetup = new ObservationSetup(Illuminants.D65, Observers.CIE1931Pract, HidingSetUp20nm.range);
        }

        /// <summary>
        /// Creates a HidingSetUp20nm with default dark and light backgrounds, and the
        /// observation set-up that was passed in the specified setup argument.
        /// </summary>
        /// <exception cref="ArgumentException">Thrown when the range of the specified
        /// ObservationSetup is not the same as the pre-defined black and white background</exception>
        public HidingSetUp20nm(ObservationSetup setup)
        {
            // The equality that TRange defines decides a match. Any other range throws before
            // obsSetup is assigned, so no half-built setup exists.
            if (setup.Range != HidingSetUp20nm.range)
                throw new ArgumentException("Specified ObservationSetup has an invalid range", "setup");

            this.obsSetup = setup;
        }

        #region HidingSetup Members

        /// <summary>
        /// See class description.
        /// </summary>
        public override ObservationSetup Setup
        {
            get
            {
                return this.obsSetup;
            }
        }

        /// <summary>
        /// Returns the range of the pre-defined dark and light backgrounds.
        /// </summary>
        public override TRange BackgroundRange
        {
            get
            {
                // Fixed for the class and independent of the setup passed in, whose range the
                // constructor has already checked against it.
                return HidingSetUp20nm.range;
            }
        }

        /// <summary>
        /// Returns the predefined dark background. This may be overriden by inheriting classes.
        /// </summary>
        public override ReflectionValueList DarkBackground
        {
            get
            {
                // Returns the shared static list itself. Every instance sees the same object, so
                // altering its values changes them for all setups.
                return HidingSetUp20nm.defaultDarkBackground20nm;
            }
        }

        /// <summary>
        /// Returns the predefined light background. This may be overriden by inheriting classes.
        /// </summary>
        public override ReflectionValueList LightBackground
        {
            get
            {
                // Same sharing rule as DarkBackground.
                return HidingSetUp20nm.defaultLightBackground20nm;
            }
        }
        #endregion
    }
}
