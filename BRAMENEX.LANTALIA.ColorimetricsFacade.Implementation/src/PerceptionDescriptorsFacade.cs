/*
 * Derives perception values from reflection curves: CIELab, LCh, an RGB colour, a colour group and
 * a named grey shade. Every curve-based calculation converts the facade curve to a
 * standards-library ReflectionGeometry through Helper.Convert and reads its reflection values. All
 * but the colour group also ask the shared ObservationSetupProvider for a setup matching the
 * illuminant, the observer and the curve's own range. The grey-shade methods pick the 45-degree
 * curve of a measurement and compute its Lab under D65 and CIE1964. They then map its L value onto
 * one of five fixed labels.
 */
using System;
using System.Drawing;
using System.Text;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using CS = BRAMENEX.LANTALIA.Standards;
using CCS = BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using CTBE = BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.ColorimetricsFacade;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation
{
    internal class PerceptionDescriptorsFacade : IPerceptionDescriptorsFacade
    {
        /// <summary>
        /// Supplied by the factory; it decides which weighting tables back each illuminant,
        /// observer and range combination.
        /// </summary>
        private ObservationSetupProvider osProvider;
        public PerceptionDescriptorsFacade(ObservationSetupProvider osProvider)
        {
            if (osProvider == null) throw new ArgumentNullException("osProvider");
            this.osProvider = osProvider;
        }

        #region IPerceptionDescriptorsFacade Members

        /// <summary>
        /// The geometry's GlossCorrection is passed along with the setup, so two curves with equal
        /// values but different gloss settings can yield different Lab.
        /// </summary>
        public Lab CalculateLab(ReflectionCurve curve, CIEIlluminant illuminant, CIEObserver observer)
        {
            CS.ReflectionGeometry ReflectionGeometry = BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.Helper.Convert(curve);
            ReflectionValueList ReflectionValues = ReflectionGeometry.ReflectionValues;            
            // The setup is chosen by curve.Range, so a 10 nm curve and a 20 nm curve get setups
            // for their own wavelength steps.
            CCS.ObservationSetup ObservationSetup = osProvider.GetObservationSetup(illuminant, observer, curve.Range);
            return BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.Helper.Convert(ReflectionValues.Lab(ObservationSetup, ReflectionGeometry.GlossCorrection));
        }

        public LCh CalculateLCh(ReflectionCurve curve, CIEIlluminant illuminant, CIEObserver observer)
        {
            CS.ReflectionGeometry ReflectionGeometry = BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.Helper.Convert(curve);
            ReflectionValueList ReflectionValues = ReflectionGeometry.ReflectionValues;            
            CCS.ObservationSetup ObservationSetup = osProvider.GetObservationSetup(illuminant, observer, curve.Range);
            return BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.Helper.Convert(ReflectionValues.LCh(ObservationSetup, ReflectionGeometry.GlossCorrection));
        }

        /// <summary>
        /// Converts purely between coordinate forms, with no illuminant or observer involved.
        /// </summary>
        public LCh ConvertLabToLCh(Lab lab)
        {
            if (lab == null) throw new ArgumentNullException("lab");
            CTBE.TLab Lab = BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.Helper.Convert(lab);
            return BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.Helper.Convert(Lab.LCh());
        }

        public Lab ConvertLChToLab(LCh lch)
        {
            if (lch == null) throw new ArgumentNullException("lch");
            CTBE.TLCh LCh = BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.Helper.Convert(lch);
            return BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.Helper.Convert(LCh.Lab());
        }

        /// <summary>
        /// Unlike CalculateLab, this method checks its inputs first. An illuminant value outside
        /// the enum is rejected before any conversion happens.
        /// </summary>
        public System.Drawing.Color ConvertToRGB(ReflectionCurve curve, CIEIlluminant illuminant)
        {
            if (curve == null) throw new ArgumentNullException("curve");
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant)) throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant, "illuminant");
            CS.ReflectionGeometry ReflectionGeometry = BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.Helper.Convert(curve);
            ReflectionValueList ReflectionValues = ReflectionGeometry.ReflectionValues;            
            // The observer is fixed to CIE1964 here; callers choose only the illuminant.
            CCS.ObservationSetup ObservationSetup = osProvider.GetObservationSetup(illuminant, CIEObserver.CIE1964, curve.Range);
            // The value passes through Lab, then XYZ under the same setup, then RGB. The setup
            // must therefore be the one used to build the Lab.
            return ReflectionValues.Lab(ObservationSetup, ReflectionGeometry.GlossCorrection).XYZ(ObservationSetup).RGB();            
        }

        /// <summary>
        /// The colour group needs no illuminant or observer, so no observation setup is fetched.
        /// </summary>
        public BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ColorGroups CalculateColorGroup(ReflectionCurve curve)
        {
            CS.ReflectionGeometry ReflectionGeometry = BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.Helper.Convert(curve);
            ReflectionValueList ReflectionValues = ReflectionGeometry.ReflectionValues;
            return BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation.Helper.Convert(ReflectionValues.ColorGroup());
        }

        public string CalculateGreyShade(BykMacReflectionMeasurement measurement)
        {
            if (measurement == null)
            {
                throw new ArgumentNullException("measurement", "The input measurement was null");
            }

            // The measurement is indexed by the geometry's enum name as a string. A missing
            // 45-degree curve shows up as null and is reported as an argument error before any
            // calculation runs.
            if (measurement[Geometry.BykMac45.ToString()] == null)
            {
                throw new ArgumentException("The measurement did not contain the required geometry 45.", "measurement");
            }

            ReflectionCurve Curve = measurement[Geometry.BykMac45.ToString()];
            // Lab is always taken under D65 and CIE1964 for grey shades, whatever the caller
            // otherwise uses.
            return LookUpGreyShade(CalculateLab(Curve, CIEIlluminant.D65, CIEObserver.CIE1964).L);
        }

        public string CalculateGreyShade(MacBethReflectionMeasurement measurement)
        {
            if (measurement == null)
            {
                throw new ArgumentNullException("measurement", "The input measurement was null");
            }

            if (measurement[Geometry.MacBeth45.ToString()] == null)
            {
                throw new ArgumentException("The measurement did not contain the required geometry 45.", "measurement");
            }

            ReflectionCurve Curve = measurement[Geometry.MacBeth45.ToString()];
            return LookUpGreyShade(CalculateLab(Curve, CIEIlluminant.D65, CIEObserver.CIE1964).L);
        }

        public string CalculateGreyShade(AM3ReflectionMeasurement measurement)
        {
            if (measurement == null)
            {
                throw new ArgumentNullException("measurement", "The input measurement was null");
            }

            if (measurement[Geometry.AM3_45.ToString()] == null)
            {
                throw new ArgumentException("The measurement did not contain the required geometry 45.", "measurement");
            }

            ReflectionCurve Curve = measurement[Geometry.AM3_45.ToString()];
            return LookUpGreyShade(CalculateLab(Curve, CIEIlluminant.D65, CIEObserver.CIE1964).L);
        }

        /// <summary>
        /// The bands are half-open and checked in rising order. For example, L = 42 fails the
        /// checks for 20 and 35 and passes the one for 50, so it returns GreyShade3. L = 35 exactly
        /// falls into GreyShade3, and any L below 20, including negative values, gives GreyShade1.
        /// L of 100 or more has no band and throws NotSupportedException.
        /// </summary>
        private static string LookUpGreyShade(double l45)
        {
            if (l45 < 20) { return GreyShades.GreyShade1; }
            else if (l45 < 35) { return GreyShades.GreyShade2; }
            else if (l45 < 50) { return GreyShades.GreyShade3; }
            else if (l45 < 75) { return GreyShades.GreyShade4; }
            else if (l45 < 100) { return GreyShades.GreyShade5; }
            else { throw new NotSupportedException(String.Format("The L value ({0}) does not result in a greyshade.", l45)); }
        }
        #endregion

        /// <summary>
        /// Holds the five label strings returned by LookUpGreyShade, from the darkest band
        /// (GreyShade1) to the lightest (GreyShade5).
        /// </summary>
        private struct GreyShades
        {
            public const string GreyShade1 = "B------";
            public const string GreyShade2 = "G/B----";
            public const string GreyShade3 = "G------";
            public const string GreyShade4 = "W/G----";
            public const string GreyShade5 = "W------";
        }
    }
}
