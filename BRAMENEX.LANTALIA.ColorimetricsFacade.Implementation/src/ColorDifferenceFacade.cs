/*
 * Exposes colour-difference calculations (ΔE*ab, CMC, ΔE94, metamerism indices, WADE, curve index
 * and OCC) over the facade's data-definition types by validating inputs, converting them with
 * Helper.Convert into the Standards types, and handing them to ColorDifferences or OCCCalculator.
 * Spectral inputs travel as reflection curve, then reflection geometry or measurement, then Lab
 * under an observation setup from the injected provider, then a difference value. The only
 * instance state is the provider and the BYK-mac WADE and curve-index configurations set in the
 * constructor; the other instrument overloads use static configurations instead. Calls share no
 * mutable state, and no call order is required.
 */
using System;
using System.Text;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Common;
using LightSource = BRAMENEX.LANTALIA.Standards.ColorDescriptors.ObservationSetup;
using TRI = BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using ReflectionMeasurement = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.ReflectionMeasurement;
using StandardMeasurement = BRAMENEX.LANTALIA.Standards.ReflectionMeasurement;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation
{
    /// <summary>
    /// Every public member comes from IColorDifferenceFacade. Instrument-specific overloads
    /// (MacBeth, BykMac, AM3, Diffuse8) differ only in which WADE or curve-index configuration they
    /// pass on.
    /// </summary>
    class ColorDifferenceFacade : IColorDifferenceFacade
    {
        /// <summary>
        /// WADE configuration used by every BykMac WADE, MIWADE and Wade2MaxdLab overload. MacBeth
        /// and AM3 overloads use static configurations instead.
        /// </summary>
        private readonly WADEConfiguration wcBYKmac;
        /// <summary>
        /// Curve-index configuration used only by the BykMac curve-index overload. The other
        /// instruments use static CurveIndexConfiguration members.
        /// </summary>
        private readonly CurveIndexConfiguration cicBYKmac;
        /// <summary>
        /// Builds the illuminant/observer/range observation setups that every spectral overload
        /// needs before it can compute Lab.
        /// </summary>
        private readonly ObservationSetupProvider osProvider;

        /// <summary>
        /// Reports the version of the injected BYK-mac WADE configuration, so it follows whatever
        /// configuration the constructor received.
        /// </summary>
        public Version WadeBykMacVersion
        {
            get { return wcBYKmac.Version; }
        }
        /// <summary>
        /// Unlike the BYK-mac version, this always reports the static MacBeth2005 configuration,
        /// which the MacBeth overloads use directly.
        /// </summary>
        public Version WadeMacBethVersion
        {
            get { return WADEConfiguration.MacBeth2005.Version; }
        }

        /// <summary>
        /// Stores the three references as given; they are read, never replaced, for the lifetime of
        /// the instance.
        /// </summary>
        public ColorDifferenceFacade(ObservationSetupProvider osProvider, WADEConfiguration wcBYKmac, CurveIndexConfiguration cicBYKmac)
        {
            this.osProvider = osProvider;
            this.wcBYKmac = wcBYKmac;
            this.cicBYKmac = cicBYKmac;
        }

        #region IColorDifferenceFacade Members

        /// <summary>
        /// Computes ΔE*ab between two spectral curves under one illuminant/observer pair. Each
        /// curve is converted to Lab with its own gloss correction, then the two Lab values are
        /// compared.
        /// </summary>
        public double CalculateDeltaEab(ReflectionCurve original, ReflectionCurve imitation, CIEIlluminant illuminant, CIEObserver observer)
        {
            if (original == null)
            {
                throw new ArgumentNullException("original");
            }
            if (imitation == null)
            {
                throw new ArgumentNullException("imitation");
            }
            // Enum.IsDefined rejects integer values cast into the enum that name no member, such
            // as (CIEIlluminant)999, before they reach the observation-setup lookup.
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant))
            {
                throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant, "illuminant");
            }
            if (!Enum.IsDefined(typeof(CIEObserver), observer))
            {
                throw new ArgumentException("Invalid CIEObserver passed: " + observer, "observer");
            }
            // Both curves must share range and geometry. The later lookup uses only
            // original.Range, so this check is what makes that setup valid for the imitation as
            // well.
            if (original.Range != imitation.Range)
            {
                throw new ArgumentException("Imitation curve doesn't have the same range as the original", "imitation");
            }
            if (original.Geometry != imitation.Geometry)
            {
                throw new ArgumentException("Imitation curve doesn't have the same geometry as the original", "imitation");
            }
            // Helper.Convert splits each curve into reflection values plus a gloss correction,
            // which are used together in the Lab step below.
            ReflectionGeometry twoAngles1 = Helper.Convert(original);
            ReflectionGeometry twoAngles2 = Helper.Convert(imitation);
            LightSource source = osProvider.GetObservationSetup(illuminant, observer, original.Range);
            var org = twoAngles1.ReflectionValues;
            var stand = twoAngles2.ReflectionValues;
            // The same observation setup is used for both Lab values, so the result reflects only
            // the spectral difference and not a change of light or observer.
            return ColorDifferences.dEab(org.Lab(source, twoAngles1.GlossCorrection), stand.Lab(source, twoAngles2.GlossCorrection));
        }

        /// <summary>
        /// Lab-input overload. No illuminant or observer is involved because the Lab values are
        /// already fixed; they are only converted to the Standards type.
        /// </summary>
        public double CalculateDeltaEab(Lab standardLab, Lab imitationLab)
        {
            if (standardLab == null)
            {
                throw new ArgumentNullException("standardLab");
            }
            if (imitationLab == null)
            {
                throw new ArgumentNullException("imitationLab");
            }
            return ColorDifferences.dEab(Helper.Convert(standardLab), Helper.Convert(imitationLab));
        }

        /// <summary>
        /// dEab takes Lab, so each LCh is first converted to the Standards LCh type and then to
        /// Lab. The CMC and ΔE94 overloads below pass LCh straight through instead.
        /// </summary>
        public double CalculateDeltaEab(LCh standardLCh, LCh imitationLCh)
        {
            if (standardLCh == null)
            {
                throw new ArgumentNullException("standardLCh");
            }
            if (imitationLCh == null)
            {
                throw new ArgumentNullException("imitationLCh");
            }
            return ColorDifferences.dEab(Helper.Convert(standardLCh).Lab(), Helper.Convert(imitationLCh).Lab());
        }

        /// <summary>
        /// Follows the same validation and Lab path as the spectral ΔE*ab overload, then scores the
        /// pair with dEcmc.
        /// </summary>
        public double CalculateDeltaEcmc(ReflectionCurve original, ReflectionCurve imitation, CIEIlluminant illuminant, CIEObserver observer)
        {
            if (original == null)
            {
                throw new ArgumentNullException("original");
            }
            if (imitation == null)
            {
                throw new ArgumentNullException("imitation");
            }
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant))
            {
                throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant, "illuminant");
            }
            if (!Enum.IsDefined(typeof(CIEObserver), observer))
            {
                throw new ArgumentException("Invalid CIEObserver passed: " + observer, "observer");
            }
            if (original.Range != imitation.Range)
            {
                throw new ArgumentException("Imitation curve doesn't have the same range as the original", "imitation");
            }
            if (original.Geometry != imitation.Geometry)
            {
                throw new ArgumentException("Imitation curve doesn't have the same geometry as the original", "imitation");
            }
            ReflectionGeometry twoAngles1 = Helper.Convert(original);
            ReflectionGeometry twoAngles2 = Helper.Convert(imitation);

            LightSource source = osProvider.GetObservationSetup(illuminant, observer, original.Range);

            var orgDxy = twoAngles1.ReflectionValues;
            var stdDxy = twoAngles2.ReflectionValues;
            TRI.TLab orgLab = orgDxy.Lab(source, twoAngles1.GlossCorrection);
            TRI.TLab stdLab = stdDxy.Lab(source, twoAngles2.GlossCorrection);
            // Every CMC call in this class passes the same pair 1.5 and 1 (dEcmc, MIcmc,
            // dEcmc2maxdLab). Changing it in one place would make the overloads disagree with each
            // other.
            return ColorDifferences.dEcmc(orgLab, stdLab, 1.5d, 1d);
        }

        /// <summary>
        /// Lab-input CMC difference, using the same two weights as the spectral overload.
        /// </summary>
        public double CalculateDeltaEcmc(Lab originalLab, Lab imitationLab)
        {
            if (originalLab == null)
            {
                throw new ArgumentNullException("originalLab");
            }
            if (imitationLab == null)
            {
                throw new ArgumentNullException("imitationLab");
            }
            return ColorDifferences.dEcmc(Helper.Convert(originalLab), Helper.Convert(imitationLab), 1.5d, 1d);
        }

        /// <summary>
        /// dEcmc has an LCh overload, so no Lab conversion happens here, unlike the LCh ΔE*ab path.
        /// </summary>
        public double CalculateDeltaEcmc(LCh originalLCh, LCh imitationLCh)
        {
            if (originalLCh == null)
            {
                throw new ArgumentNullException("originalLCh");
            }
            if (imitationLCh == null)
            {
                throw new ArgumentNullException("imitationLCh");
            }
            return ColorDifferences.dEcmc(Helper.Convert(originalLCh), Helper.Convert(imitationLCh), 1.5d, 1d);
        }

        /// <summary>
        /// ΔE94 is offered only for LCh input, with all three weights passed as 1.
        /// </summary>
        public double CalculateDeltaE94(LCh originalLCh, LCh imitationLCh)
        {
            if (originalLCh == null)
            {
                throw new ArgumentNullException("originalLCh");
            }
            if (imitationLCh == null)
            {
                throw new ArgumentNullException("imitationLCh");
            }
            return ColorDifferences.dE94(Helper.Convert(originalLCh), Helper.Convert(imitationLCh), 1d, 1d, 1d);
        }

        /// <summary>
        /// Metamerism index from spectral curves: each curve is evaluated under two observation
        /// setups, giving four Lab values that MI compares.
        /// </summary>
        public double CalculateMI(ReflectionCurve original, ReflectionCurve imitation, CIEIlluminant illuminant1, CIEObserver observer1, CIEIlluminant illuminant2, CIEObserver observer2)
        {
            if (original == null)
            {
                throw new ArgumentNullException("original");
            }
            if (imitation == null)
            {
                throw new ArgumentNullException("imitation");
            }
            // All four enum arguments are checked before the range and geometry checks, so an
            // undefined enum value is reported first even when the curves also mismatch.
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant1))
            {
                throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant1, "illuminant1");
            }
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant2))
            {
                throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant2, "illuminant2");
            }
            if (!Enum.IsDefined(typeof(CIEObserver), observer1))
            {
                throw new ArgumentException("Invalid CIEObserver passed: " + observer1, "observer1");
            }
            if (!Enum.IsDefined(typeof(CIEObserver), observer2))
            {
                throw new ArgumentException("Invalid CIEObserver passed: " + observer2, "observer2");
            }
            if (original.Range != imitation.Range)
            {
                throw new ArgumentException("Imitation curve doesn't have the same range as the original", "imitation");
            }
            if (original.Geometry != imitation.Geometry)
            {
                throw new ArgumentException("Imitation curve doesn't have the same geometry as the original", "imitation");
            }
            ReflectionGeometry twoAngles1 = Helper.Convert(original);
            ReflectionGeometry twoAngles2 = Helper.Convert(imitation);
            // Both setups use the original's range, which the range check above guarantees is also
            // the imitation's.
            LightSource os1 = osProvider.GetObservationSetup(illuminant1, observer1, original.Range);
            LightSource os2 = osProvider.GetObservationSetup(illuminant2, observer2, original.Range);

            // Naming: "org" holds the original and "std" holds the imitation. Suffix 1 or 2 marks
            // the setup. MI receives them in the order original@1, original@2, imitation@1,
            // imitation@2.
            TRI.TLab orgLab1 = twoAngles1.ReflectionValues.Lab(os1, twoAngles1.GlossCorrection);
            TRI.TLab orgLab2 = twoAngles1.ReflectionValues.Lab(os2, twoAngles1.GlossCorrection);
            TRI.TLab stdLab1 = twoAngles2.ReflectionValues.Lab(os1, twoAngles2.GlossCorrection);
            TRI.TLab stdLab2 = twoAngles2.ReflectionValues.Lab(os2, twoAngles2.GlossCorrection);

            return ColorDifferences.MI(orgLab1, orgLab2, stdLab1, stdLab2);
        }

        /// <summary>
        /// Lab-input metamerism index. The caller supplies the four Lab values already computed
        /// under the two setups, in the same order as the spectral overload.
        /// </summary>
        public double CalculateMI(Lab orgLab1, Lab orgLab2, Lab imitLab1, Lab imitLab2)
        {
            if (orgLab1 == null)
            {
                throw new ArgumentNullException("orgLab1");
            }
            if (orgLab2 == null)
            {
                throw new ArgumentNullException("orgLab2");
            }
            if (imitLab1 == null)
            {
                throw new ArgumentNullException("imitLab1");
            }
            if (imitLab2 == null)
            {
                throw new ArgumentNullException("imitLab2");
            }
            return ColorDifferences.MI(Helper.Convert(orgLab1), Helper.Convert(orgLab2), Helper.Convert(imitLab1), Helper.Convert(imitLab2));
        }

        /// <summary>
        /// LCh-input metamerism index. The LCh values are passed to MI after type conversion only,
        /// with no Lab step.
        /// </summary>
        public double CalculateMI(LCh orgLCh1, LCh orgLCh2, LCh imitLCh1, LCh imitLCh2)
        {
            if (orgLCh1 == null)
            {
                throw new ArgumentNullException("orgLCh1");
            }
            if (orgLCh2 == null)
            {
                throw new ArgumentNullException("orgLCh2");
            }
            if (imitLCh1 == null)
            {
                throw new ArgumentNullException("imitLCh1");
            }
            if (imitLCh2 == null)
            {
                throw new ArgumentNullException("imitLCh2");
            }
            return ColorDifferences.MI(Helper.Convert(orgLCh1), Helper.Convert(orgLCh2), Helper.Convert(imitLCh1), Helper.Convert(imitLCh2));
        }

        /// <summary>
        /// Spectral CMC metamerism index. Validation matches CalculateMI.
        /// </summary>
        public double CalculateMIcmc(ReflectionCurve original, ReflectionCurve imitation, CIEIlluminant illuminant1, CIEObserver observer1, CIEIlluminant illuminant2, CIEObserver observer2)
        {
            if (original == null)
            {
                throw new ArgumentNullException("original");
            }
            if (imitation == null)
            {
                throw new ArgumentNullException("imitation");
            }
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant1))
            {
                throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant1, "illuminant1");
            }
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant2))
            {
                throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant2, "illuminant2");
            }
            if (!Enum.IsDefined(typeof(CIEObserver), observer1))
            {
                throw new ArgumentException("Invalid CIEObserver passed: " + observer1, "observer1");
            }
            if (!Enum.IsDefined(typeof(CIEObserver), observer2))
            {
                throw new ArgumentException("Invalid CIEObserver passed: " + observer2, "observer2");
            }
            if (original.Range != imitation.Range)
            {
                throw new ArgumentException("Imitation curve doesn't have the same range as the original", "imitation");
            }
            if (original.Geometry != imitation.Geometry)
            {
                throw new ArgumentException("Imitation curve doesn't have the same geometry as the original", "imitation");
            }
            ReflectionGeometry twoAngles1 = Helper.Convert(original);
            ReflectionGeometry twoAngles2 = Helper.Convert(imitation);
            LightSource source1 = osProvider.GetObservationSetup(illuminant1, observer1, original.Range);
            LightSource source2 = osProvider.GetObservationSetup(illuminant2, observer2, original.Range);
            // Unlike CalculateMI, this hands the raw reflection values and both setups to MIcmc,
            // which does the colour calculation itself; no gloss correction is passed along.
            return ColorDifferences.MIcmc(twoAngles1.ReflectionValues, twoAngles2.ReflectionValues, source1, source2, 1.5d, 1d);
        }

        /// <summary>
        /// Lab-input CMC metamerism index. Parameter order is standard under setup 1, standard
        /// under setup 2, imitation under setup 1, imitation under setup 2.
        /// </summary>
        public double CalculateMIcmc(Lab stdLabOs1, Lab stdLabOs2, Lab imitLabOs1, Lab imitLabOs2)
        {
            if (stdLabOs1 == null)
            {
                throw new ArgumentNullException("stdLabOs1");
            }
            if (stdLabOs2 == null)
            {
                throw new ArgumentNullException("stdLabOs2");
            }
            if (imitLabOs1 == null)
            {
                throw new ArgumentNullException("imitLabOs1");
            }
            if (imitLabOs2 == null)
            {
                throw new ArgumentNullException("imitLabOs2");
            }
            // MIcmc works in LCh, so each Lab is converted to LCh first.
            TRI.TLCh stdLCh1 = Helper.Convert(stdLabOs1).LCh();
            TRI.TLCh stdLCh2 = Helper.Convert(stdLabOs2).LCh();
            TRI.TLCh imitLCh1 = Helper.Convert(imitLabOs1).LCh();
            TRI.TLCh imitLCh2 = Helper.Convert(imitLabOs2).LCh();
            // Per-setup differences: dLCH1 compares standard and imitation under setup 1, dLCH2
            // under setup 2. Standard is always the first argument, so the sign of each difference
            // is imitation relative to standard.
            TRI.dColor dLCH1 = ColorDifferences.dLCH(stdLCh1, imitLCh1);
            TRI.dColor dLCH2 = ColorDifferences.dLCH(stdLCh2, imitLCh2);
            // MIcmc gets only the standard LCh values plus the two differences. The imitation LCh
            // values enter only through dLCH1 and dLCH2.
            return ColorDifferences.MIcmc(stdLCh1, stdLCh2, dLCH1, dLCH2, 1.5d, 1d);
        }

        /// <summary>
        /// Same as the Lab overload except that the inputs are already LCh, so only type conversion
        /// happens.
        /// </summary>
        public double CalculateMIcmc(LCh stdLChOs1, LCh stdLChOs2, LCh imitLChOs1, LCh imitLChOs2)
        {
            if (stdLChOs1 == null)
            {
                throw new ArgumentNullException("stdLChOs1");
            }
            if (stdLChOs2 == null)
            {
                throw new ArgumentNullException("stdLChOs2");
            }
            if (imitLChOs1 == null)
            {
                throw new ArgumentNullException("imitLChOs1");
            }
            if (imitLChOs2 == null)
            {
                throw new ArgumentNullException("imitLChOs2");
            }
            TRI.TLCh stdLCh1 = Helper.Convert(stdLChOs1);
            TRI.TLCh stdLCh2 = Helper.Convert(stdLChOs2);
            TRI.TLCh imitLCh1 = Helper.Convert(imitLChOs1);
            TRI.TLCh imitLCh2 = Helper.Convert(imitLChOs2);
            TRI.dColor dLCH1 = ColorDifferences.dLCH(stdLCh1, imitLCh1);
            TRI.dColor dLCH2 = ColorDifferences.dLCH(stdLCh2, imitLCh2);
            return ColorDifferences.MIcmc(stdLCh1, stdLCh2, dLCH1, dLCH2, 1.5d, 1d);
        }

        /// <summary>
        /// WADE-based metamerism index for MacBeth measurements, using the static MacBeth2005
        /// configuration. There is no geometry check here, unlike the ReflectionCurve overloads.
        /// </summary>
        public double CalculateMIWADE(MacBethReflectionMeasurement original, MacBethReflectionMeasurement imitation, CIEIlluminant illuminant, CIEObserver observer)
        {
            if (original == null)
            {
                throw new ArgumentNullException("original");
            }
            if (imitation == null)
            {
                throw new ArgumentNullException("imitation");
            }
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant))
            {
                throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant, "illuminant");
            }
            if (!Enum.IsDefined(typeof(CIEObserver), observer))
            {
                throw new ArgumentException("Invalid CIEObserver passed: " + observer, "observer");
            }
            if (original.Range != imitation.Range)
            {
                throw new ArgumentException("Imitation curve doesn't have the same range as the original", "imitation");
            }
            // The cast to the data-definition ReflectionMeasurement picks the Helper.Convert
            // overload for that base type at compile time.
            StandardMeasurement orgMeasurement = Helper.Convert((ReflectionMeasurement)original);
            StandardMeasurement stdMeasurement = Helper.Convert((ReflectionMeasurement)imitation);
            WaveLengthRange range = original.Range;
            // The first setup is fixed to D65 with the 2° observer. Only the second setup comes
            // from the caller, so illuminant and observer describe the comparison condition
            // against that fixed reference.
            LightSource source0 = osProvider.GetObservationSetup(CIEIlluminant.D65, CIEObserver._2_Degrees, range);
            LightSource source = osProvider.GetObservationSetup(illuminant, observer, original.Range);
            return ColorDifferences.MIWADE(orgMeasurement, stdMeasurement, source0, source, WADEConfiguration.MacBeth2005);
        }

        /// <summary>
        /// Same as the MacBeth overload except that the injected BYK-mac WADE configuration is
        /// used.
        /// </summary>
        public double CalculateMIWADE(BykMacReflectionMeasurement original, BykMacReflectionMeasurement imitation, CIEIlluminant illuminant, CIEObserver observer)
        {
            if (original == null)
            {
                throw new ArgumentNullException("original");
            }
            if (imitation == null)
            {
                throw new ArgumentNullException("imitation");
            }
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant))
            {
                throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant, "illuminant");
            }
            if (!Enum.IsDefined(typeof(CIEObserver), observer))
            {
                throw new ArgumentException("Invalid CIEObserver passed: " + observer, "observer");
            }
            if (original.Range != imitation.Range)
            {
                throw new ArgumentException("Imitation curve doesn't have the same range as the original", "imitation");
            }
            StandardMeasurement orgMeasurement = Helper.Convert((ReflectionMeasurement)original);
            StandardMeasurement stdMeasurement = Helper.Convert((ReflectionMeasurement)imitation);
            LightSource source0 = osProvider.GetObservationSetup(CIEIlluminant.D65, CIEObserver._2_Degrees, original.Range);
            LightSource source = osProvider.GetObservationSetup(illuminant, observer, original.Range);
            return ColorDifferences.MIWADE(orgMeasurement, stdMeasurement, source0, source, wcBYKmac);
        }

        /// <summary>
        /// Single-condition WADE for MacBeth measurements. Here range is checked before the enums,
        /// and gloss must also match.
        /// </summary>
        public double CalculateWADE(MacBethReflectionMeasurement original, MacBethReflectionMeasurement imitation, CIEIlluminant illuminant, CIEObserver observer)
        {
            if (original == null)
            {
                throw new ArgumentNullException("original");
            }
            if (imitation == null)
            {
                throw new ArgumentNullException("imitation");
            }
            if (original.Range != imitation.Range)
            {
                throw new ArgumentException("Imitation curve doesn't have the same range as the original", "imitation");
            }
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant))
            {
                throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant, "illuminant");
            }
            if (!Enum.IsDefined(typeof(CIEObserver), observer))
            {
                throw new ArgumentException("Invalid CIEObserver passed: " + observer, "observer");
            }
            // The gloss values must agree within an absolute 1e-14, which in practice means equal.
            // For example, 60.0 against 60.0 passes, while 60.0 against 60.0001 throws.
            if (Math.Abs(original.Gloss - imitation.Gloss) > 0.00000000000001d)
            {
                throw new ArgumentException("Imitation curve doesn't have the same gloss as the original", "imitation");
            }
            // Only one observation setup is needed because WADE here compares the two measurements
            // under a single condition.
            LightSource source2 = osProvider.GetObservationSetup(illuminant, observer, original.Range);
            StandardMeasurement standard = Helper.Convert((ReflectionMeasurement)original);
            StandardMeasurement imitationM = Helper.Convert((ReflectionMeasurement)imitation);
            return ColorDifferences.WADE(standard, imitationM, source2, WADEConfiguration.MacBeth2005);
        }

        /// <summary>
        /// BykMac WADE uses the injected configuration. Validation is identical to the MacBeth
        /// overload.
        /// </summary>
        public double CalculateWADE(BykMacReflectionMeasurement original, BykMacReflectionMeasurement imitation, CIEIlluminant illuminant, CIEObserver observer)
        {
            if (original == null)
            {
                throw new ArgumentNullException("original");
            }
            if (imitation == null)
            {
                throw new ArgumentNullException("imitation");
            }
            if (original.Range != imitation.Range)
            {
                throw new ArgumentException("Imitation curve doesn't have the same range as the original", "imitation");
            }
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant))
            {
                throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant, "illuminant");
            }
            if (!Enum.IsDefined(typeof(CIEObserver), observer))
            {
                throw new ArgumentException("Invalid CIEObserver passed: " + observer, "observer");
            }
            if (Math.Abs(original.Gloss - imitation.Gloss) > 0.00000000000001d)
            {
                throw new ArgumentException("Imitation curve doesn't have the same gloss as the original", "imitation");
            }
            LightSource source2 = osProvider.GetObservationSetup(illuminant, observer, original.Range);

            StandardMeasurement standard = Helper.Convert((ReflectionMeasurement)original);
            StandardMeasurement imitationM = Helper.Convert((ReflectionMeasurement)imitation);

            return ColorDifferences.WADE(standard, imitationM, source2, wcBYKmac);
        }

        /// <summary>
        /// AM3 WADE uses the static AM3_2008 configuration. There is no AM3 MIWADE overload in this
        /// class.
        /// </summary>
        public double CalculateWADE(AM3ReflectionMeasurement original, AM3ReflectionMeasurement imitation, CIEIlluminant illuminant, CIEObserver observer)
        {
            if (original == null)
            {
                throw new ArgumentNullException("original");
            }
            if (imitation == null)
            {
                throw new ArgumentNullException("imitation");
            }
            if (original.Range != imitation.Range)
            {
                throw new ArgumentException("Imitation curve doesn't have the same range as the original", "imitation");
            }
            if (!Enum.IsDefined(typeof(CIEIlluminant), illuminant))
            {
                throw new ArgumentException("Invalid CIEIlluminant passed: " + illuminant, "illuminant");
            }
            if (!Enum.IsDefined(typeof(CIEObserver), observer))
            {
                throw new ArgumentException("Invalid CIEObserver passed: " + observer, "observer");
            }
            if (Math.Abs(original.Gloss - imitation.Gloss) > 0.00000000000001d)
            {
                throw new ArgumentException("Imitation curve doesn't have the same gloss as the original", "imitation");
            }
            LightSource source2 = osProvider.GetObservationSetup(illuminant, observer, original.Range);

            StandardMeasurement standard = Helper.Convert((ReflectionMeasurement)original);
            StandardMeasurement imitationM = Helper.Convert((ReflectionMeasurement)imitation);

            return ColorDifferences.WADE(standard, imitationM, source2, WADEConfiguration.AM3_2008);
        }

        /// <summary>
        /// The curve-index overloads only choose a configuration and cast. Null and range checks
        /// happen in the private method, and casting null to a base type yields null, so null still
        /// reaches that check.
        /// </summary>
        public double CalculateCurveIndex(BykMacReflectionMeasurement standard, BykMacReflectionMeasurement imitation)
        {
            return CalculateCurveIndex((ReflectionMeasurement)standard, (ReflectionMeasurement)imitation, cicBYKmac);
        }

        public double CalculateCurveIndex(MacBethReflectionMeasurement standard, MacBethReflectionMeasurement imitation)
        {
            return CalculateCurveIndex((ReflectionMeasurement)standard, (ReflectionMeasurement)imitation, CurveIndexConfiguration.MacBeth2005);
        }

        public double CalculateCurveIndex(AM3ReflectionMeasurement standard, AM3ReflectionMeasurement imitation)
        {
            return CalculateCurveIndex((ReflectionMeasurement)standard, (ReflectionMeasurement)imitation, CurveIndexConfiguration.AM3_2008);
        }

        /// <summary>
        /// Diffuse8 is the only instrument with a curve index but no WADE overload here.
        /// </summary>
        public double CalculateCurveIndex(Diffuse8ReflectionMeasurement standard, Diffuse8ReflectionMeasurement imitation)
        {
            return CalculateCurveIndex((ReflectionMeasurement)standard, (ReflectionMeasurement)imitation, CurveIndexConfiguration.Diffuse8_2005);
        }

        /// <summary>
        /// Shared curve-index path. Only range is compared; gloss and geometry are not checked,
        /// unlike WADE.
        /// </summary>
        private static double CalculateCurveIndex(ReflectionMeasurement standard, ReflectionMeasurement imitation, CurveIndexConfiguration config)
        {
            if (standard == null)
            {
                throw new ArgumentNullException("standard");
            }
            if (imitation == null)
            {
                throw new ArgumentNullException("imitation");
            }
            if (imitation.Range != standard.Range)
            {
                throw new ArgumentException("Imitation range does not match standard range", "imitation");
            }
            // "orgmeas" is the standard and "stdmeas" is the imitation. CurveIndex receives them
            // in standard-then-imitation order.
            StandardMeasurement orgmeas = Helper.Convert(standard);
            StandardMeasurement stdmeas = Helper.Convert(imitation);
            return ColorDifferences.CurveIndex(orgmeas, stdmeas, config);
        }

        /// <summary>
        /// Asks dEcmc2maxdLab for a Lab derived from the curve's reflection values and a maximum
        /// CMC difference, using the class-wide CMC weights. No observation setup is supplied and
        /// the gloss correction from the conversion is not passed. This method has no argument
        /// checks of its own.
        /// </summary>
        public Lab CalculatedEcmc2MaxdLab(ReflectionCurve original, double maxdEcmc)
        {
            ReflectionGeometry org = Helper.Convert(original);
            return Helper.Convert(ColorDifferences.dEcmc2maxdLab(org.ReflectionValues, maxdEcmc, 1.5d, 1d));
        }

        /// <summary>
        /// The Wade2MaxdLab overloads differ only in configuration: BykMac uses the injected one,
        /// MacBeth and AM3 use static ones.
        /// </summary>
        public Lab[] CalculateWade2MaxdLab(BykMacReflectionMeasurement measurement, double maxWade)
        {

            return CalculateWade2MaxdLab((ReflectionMeasurement)measurement, maxWade, wcBYKmac);
        }

        public Lab[] CalculateWade2MaxdLab(MacBethReflectionMeasurement measurement, double maxWade)
        {
            return CalculateWade2MaxdLab((ReflectionMeasurement)measurement, maxWade, WADEConfiguration.MacBeth2005);
        }

        public Lab[] CalculateWade2MaxdLab(AM3ReflectionMeasurement measurement, double maxWade)
        {
            return CalculateWade2MaxdLab((ReflectionMeasurement)measurement, maxWade, WADEConfiguration.AM3_2008);
        }

        /// <summary>
        /// Converts the measurement, lets Wade2maxdLab produce an array of Lab values, and copies
        /// them element by element into facade Lab values.
        /// </summary>
        private static Lab[] CalculateWade2MaxdLab(ReflectionMeasurement meas, double maxWade, WADEConfiguration wadeConfig)
        {
            if (meas == null)
            {
                throw new ArgumentNullException("meas");
            }
            TRI.TLab[] changes = ColorDifferences.Wade2maxdLab(Helper.Convert(meas), maxWade, wadeConfig);
            // The result has exactly as many entries as the library returned. An empty array from
            // Wade2maxdLab gives an empty result, not null.
            Lab[] result = new Lab[changes.Length];
            for (int i = 0; i < result.Length; ++i)
            {
                result[i] = Helper.Convert(changes[i]);
            }
            return result;
        }

        /// <summary>
        /// Runs an OCC evaluation of two BYK-mac measurements and converts the instrumental status
        /// into the facade's OCCStatus. A new calculator is built for every call.
        /// </summary>
        public OCCStatus OCCcalculation(BykMacMeasurement original, BykMacMeasurement imitation, OCCMethod method)
        {
            // The default is the solid configuration, so any method value other than Effect,
            // including values outside the enum, falls through to solid.
            OCCConfiguration config = OCCConfiguration.SolidBykMac;
            switch (method)
            {
                case OCCMethod.Solid:
                    config = OCCConfiguration.SolidBykMac;
                    break;
                case OCCMethod.Effect:
                    config = OCCConfiguration.EffectBykMac;
                    break;
            }
            // Both measurements are converted before Calculate runs. No null or range checks are
            // made here, so any such handling is left to Helper.Convert and OCCCalculator.
            InstrumentalStatus result = new OCCCalculator(config).Calculate(Helper.Convert(original), Helper.Convert(imitation));
            return Helper.Convert(result);
        }
        #endregion
    }
}
