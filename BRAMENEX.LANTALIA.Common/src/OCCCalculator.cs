/*
 * Judges whether an imitation colour matches an original, returning OK, GREYAREA or NOK.
 * OCCCalculator holds one OCCConfiguration and passes both Calculate overloads to it. The
 * configuration's static properties create one solid instance and one effect instance on first
 * access and then reuse them. The solid configuration converts BYK-mac measurements to diffuse
 * values and derives Lab colours under three observation setups and two D65 flop geometries. It
 * then applies a flop check, CMC colour-difference bands and a blue-hue check, in that order. The
 * effect configuration throws on every calculation.
 */
using System;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using DiffCalc = BRAMENEX.LANTALIA.Common.ColorGroupCalculation;

namespace BRAMENEX.LANTALIA.Common {
	/// <summary>
	/// Holds one configuration for its whole lifetime, because Configuration has a private setter
	/// and is only assigned in the constructor.
	/// </summary>
	public sealed class OCCCalculator {
		public OCCCalculator(OCCConfiguration configuration) {
			// Rejecting null here lets both Calculate overloads use Configuration without checks.
			if(configuration == null)
				throw new ArgumentNullException("configuration");
			Configuration = configuration;
		}
		/// <summary>
		/// Configuration used by the calculator to calculate the result
		/// </summary>
		public OCCConfiguration Configuration { get; private set; }

		/// <summary>
		/// Calculates the result of the OCC given the reflection measurement of the original and the imitation
		/// </summary>
		/// <param name="original">Reflection measurement of the original</param>
		/// <param name="imitation">Reflection measurement of the imitation</param>
		/// <returns>Returns the Result </returns>
		public InstrumentalStatus Calculate(ReflectionMeasurement original, ReflectionMeasurement imitation) {
			// Conversion and validation happen inside the configuration, so exceptions from there
			// reach the caller unchanged; the effect configuration always throws
			// NotSupportedException.
			return this.Configuration.Calculate(original, imitation);
		}
		/// <summary>
		/// Calculates the result of the OCC given the Lab values of the original and the imitation
		/// </summary>
		/// <returns>Returns the Result </returns>
		public InstrumentalStatus Calculate(TLab labOriginalD65,TLab labOriginalA,TLab labOriginalF11,
																TLab labImitationD65,TLab labImitationA,TLab labImitationF11,
																TLab lab25OriginalD65,TLab lab25ImitationD65,TLab lab110OriginalD65,TLab lab110ImitationD65) {
			// All ten parameters share one type, so swapping two arguments still compiles but
			// compares the wrong colours.
			return this.Configuration.Calculate(labOriginalD65,labOriginalA,labOriginalF11,labImitationD65,labImitationA,labImitationF11,
																					lab25OriginalD65,lab25ImitationD65,lab110OriginalD65,lab110ImitationD65);

		}
	}


	/// <summary>
	/// Carries only the geometry count, which OCCConfiguration takes from the length of its
	/// required geometry array.
	/// </summary>
	sealed class OCCParameters : FormulaConfiguration.FormulaParameters {

		readonly int count;

		public OCCParameters(int geometryCount) {
			this.count = geometryCount;
		}

		public override int GeometryCount {
			get { return count; }
		}
	}
	public abstract class OCCConfiguration : FormulaConfiguration {
		static OCCConfiguration solidBM;
		static OCCConfiguration effectBM;
		/// <summary>
		/// required.Length is read while building the base arguments, so a null array throws
		/// NullReferenceException before the base constructor runs.
		/// </summary>
		protected OCCConfiguration(ReflectionGeometry[] required,Version version)
			: base(required, new OCCParameters(required.Length), version) {

		}
		internal abstract InstrumentalStatus Calculate(ReflectionMeasurement original, ReflectionMeasurement imitation);
		internal abstract InstrumentalStatus Calculate(TLab labOriginalD65, TLab labOriginalA, TLab labOriginalF11,
																				TLab labImitationD65, TLab labImitationA, TLab labImitationF11, 
																				TLab lab25OriginalD65,TLab lab25ImitationD65,TLab lab110OriginalD65,TLab lab110ImitationD65);


		/// <summary>
		/// Built on first access and returned unchanged for all later calls.
		/// </summary>
		public static OCCConfiguration SolidBykMac {
			get {
				if(solidBM == null)
					solidBM = new OCCSolidBykMac();
				return solidBM;
			}
		}
		public static OCCConfiguration EffectBykMac {
			get {
				if(effectBM == null)
					effectBM = new OCCEffectBykMac();
				return effectBM;
			}
		}
	}
	/// <summary>
	/// OCC configuration for effect colours measured with a BYK-mac. The effect thresholds are not
	/// part of this code base, so a calculation is refused.
	/// </summary>
	internal sealed class OCCEffectBykMac : OCCConfiguration {
		public OCCEffectBykMac()
			: base(FormulaConfiguration.BykMacGeometries, new Version("1.2.0.0")) {
		}

		/// <summary>
		/// Both overloads throw unconditionally, so a calculator built on EffectBykMac can be
		/// constructed but never yields a status.
		/// </summary>
		internal override InstrumentalStatus Calculate(ReflectionMeasurement original, ReflectionMeasurement imitation) {
			throw new NotSupportedException("No OCC thresholds are available for effect colours.");
		}

		internal override InstrumentalStatus Calculate(TLab labOriginalD65, TLab labOriginalA, TLab labOriginalF11,
																				TLab labImitationD65, TLab labImitationA, TLab labImitationF11,
																				TLab lab25OriginalD65, TLab lab25ImitationD65, TLab lab110OriginalD65, TLab lab110ImitationD65) {
			throw new NotSupportedException("No OCC thresholds are available for effect colours.");
		}

		public override string ToString() {
			return "BYK-mac effect";
		}
	}
	internal sealed class OCCSolidBykMac : OCCConfiguration {
		public OCCSolidBykMac()
			: base(FormulaConfiguration.BykMacGeometries, new Version(versions[0])) {

		}
		static readonly string[] versions = new string[]{ "1.2.0.0" };

		// using the Lab observation setup
		static readonly ObservationSetup osD65 = new ObservationSetup((Illuminants)1, (Observers)1, TRange.Default10nm);
		static readonly ObservationSetup osA = new ObservationSetup((Illuminants)0, (Observers)1, TRange.Default10nm);
		static readonly ObservationSetup osF11 = new ObservationSetup((Illuminants)10, (Observers)1, TRange.Default10nm);

		#region Parameters
		/// <summary>
		/// CMC weights of 1.5 for lightness and 1 for chroma, used for every colour difference in
		/// this class.
		/// </summary>
		const double cmcLFactor = 1.5;
		const double cmcCFactor = 1d;
		/// <summary>
		/// If the original's absolute L* under D65 is at most this value and a flop limit is also
		/// exceeded, the result is NOK.
		/// </summary>
		const double Llimit = 10d;

		const double flopLimit25 = 1.5;
		const double flopLimit110 = 1.5;

		/// <summary>
		/// Each illuminant has a band: a difference above the upper limit gives NOK, and one above
		/// the lower limit gives GREYAREA. For example, differences of 0.5, 0.7 and 0.3 give
		/// GREYAREA, because the A value exceeds 0.6 but none exceeds 1.
		/// </summary>
		const double D65UpperLimit = 1d;
		const double D65LowerLimit = 0.6;
		const double AUpperLimit = 1d;
		const double ALowerLimit = 0.6;
		const double F11UpperLimit = 1d;
		const double F11LowerLimit = 0.6;

		//blue color area		
		const double D65_DH_UpperLimit = 0.6;
		/// <summary>
		/// Hue-difference band applied only to blue originals.
		/// </summary>
		const double D65_DH_LowerLimit = 0.2;
		/// <summary>
		/// The angle window is open at its lower end and closed at its upper end: 190 is not blue,
		/// but 235.5 is.
		/// </summary>
		const double blueXYAngleLowerLimit = 190d;
		const double blueXYAngleUpperLimit = 235.5;
		#endregion
		#region calculate methods


		internal override InstrumentalStatus Calculate(ReflectionMeasurement original, ReflectionMeasurement imitation) {
			if(original == null)
				throw new ArgumentNullException("original", "Reference measurement required to calculate OCC status");
			if(imitation == null)
				throw new ArgumentNullException("imitation", "Imitation measurement required to calculate OCC status");
			ReflectionMeasurement diffOriginal,diffImitation;
			try {
				// A conversion failure is rethrown with a message naming which measurement failed,
				// and the cause is kept as the inner exception.
				diffOriginal = MeasurementConversion.BykMac2Diffuse8(original);
			} catch(Exception impossibleInnerexception) {
				throw new Exception("Original measurement is not valid", impossibleInnerexception);
			}
			try {
				diffImitation = MeasurementConversion.BykMac2Diffuse8(imitation);
			} catch(Exception impossibleInnerexception) {
				throw new Exception("Imitation measurement is not valid", impossibleInnerexception);
			}
			// The three illuminant Lab values come from the first geometry of each converted
			// measurement, with that geometry's gloss correction applied.
			TLab labOriginalD65 = diffOriginal.Geometries[0].AddLab(osD65, diffOriginal.Geometries[0].GlossCorrection);			
			TLab labImitationD65 = diffImitation.Geometries[0].AddLab(osD65, diffImitation.Geometries[0].GlossCorrection);
			TLab labOriginalA = diffOriginal.Geometries[0].AddLab(osA, diffOriginal.Geometries[0].GlossCorrection);
			TLab labImitationA = diffImitation.Geometries[0].AddLab(osA, diffImitation.Geometries[0].GlossCorrection);
			TLab labOriginalF11 = diffOriginal.Geometries[0].AddLab(osF11, diffOriginal.Geometries[0].GlossCorrection);
			TLab labImitationF11 = diffImitation.Geometries[0].AddLab(osF11, diffImitation.Geometries[0].GlossCorrection);

			// The flop geometries are read from the unconverted measurements and evaluated under
			// D65 through the AddLab overload that takes no gloss-correction argument.
			ReflectionGeometry original25D65 = original.Geometries[45, -20, 0, 0];
			ReflectionGeometry imitation25D65 = imitation.Geometries[45, -20, 0, 0];
			ReflectionGeometry original110D65 = original.Geometries[45, 65, 0, 0];
			ReflectionGeometry imitation110D65 = imitation.Geometries[45, 65, 0, 0];

			return Calculate(labOriginalD65, labOriginalA, labOriginalF11,
											labImitationD65, labImitationA, labImitationF11, 
											original25D65.AddLab(osD65), imitation25D65.AddLab(osD65), original110D65.AddLab(osD65), imitation110D65.AddLab(osD65));
		}
		internal override InstrumentalStatus Calculate(TLab labOriginalD65, TLab labOriginalA, TLab labOriginalF11,
																								TLab labImitationD65, TLab labImitationA, TLab labImitationF11,
																								TLab lab25OriginalD65, TLab lab25ImitationD65, TLab lab110OriginalD65, TLab lab110ImitationD65) {
			// Step 1: a dark original with either flop difference above 1.5 is rejected before any
			// illuminant check. For example, L* 8 with dE25 1.6 returns NOK, while L* 12 with the
			// same flop goes on to step 2.
			bool lValid = (Math.Abs(((TVector)labOriginalD65)[0]) <= Llimit);
			double dE25 = ColorDifferences.dEcmc(lab25OriginalD65, lab25ImitationD65, cmcLFactor,cmcCFactor);
			double dE110 = ColorDifferences.dEcmc(lab110OriginalD65, lab110ImitationD65, cmcLFactor, cmcCFactor);
			bool flopValid = (dE25 > flopLimit25) || (dE110 > flopLimit110);
			InstrumentalStatus status = InstrumentalStatus.OK;
			if(lValid && flopValid)
				return InstrumentalStatus.NOK;

			// Step 2: any illuminant difference above 1 returns NOK at once and skips the blue
			// check. After this point, status can only be OK or GREYAREA.
			double deD65 = ColorDifferences.dEcmc(labOriginalD65, labImitationD65, cmcLFactor, cmcCFactor);
			double deA = ColorDifferences.dEcmc(labOriginalA, labImitationA, cmcLFactor, cmcCFactor);
			double deF11 = ColorDifferences.dEcmc(labOriginalF11, labImitationF11, cmcLFactor, cmcCFactor);
			// red zone
			if(deD65 > D65UpperLimit || deA > AUpperLimit || deF11 > F11UpperLimit)
				return InstrumentalStatus.NOK;
			// grey zone
			if(deD65 > D65LowerLimit || deA > ALowerLimit || deF11 > F11LowerLimit)
				status = InstrumentalStatus.GREYAREA;

			// blue color
			if(IsBlueColor(labOriginalD65)) {
				// For blue originals the hue result is combined with the illuminant status, and a
				// NOK from the hue check overrides everything.
				return LogicTable(CheckBlueColor(labOriginalD65, labImitationD65), status);
			}

			return status;
		}

	

		public override string ToString() {
			return "BYK-mac solid";
		}
		// blue color condition
		internal bool IsBlueColor(TLab lab) {
			TLCh lch = lab.LCh();
			TXYZ xyz = lab.XYZ(osD65);
			// To count as blue, a colour must not be black, must have chroma of at least 5 (at
			// least 13 when L* exceeds 70), and must have an xy angle in the window. For example,
			// L* 75 with C* 10 is rejected whatever its angle.
			double xyAngle = DiffCalc.CalculateXYAngle(xyz);

			// black color condition
			if((((TVector)xyz)[0] + ((TVector)xyz)[1]) == 0)
				return false;

			// chroma < 5
			if(((TVector)lch)[1] < 5)
				return false;

			// chroma < 13  (L*> 70)
			if((((TVector)lab)[0] > 70) && (((TVector)lch)[1] < 13))
				return false;
			// XY angle  
			if(xyAngle > blueXYAngleLowerLimit && xyAngle <= blueXYAngleUpperLimit) {
				return true;
			}
			return false;
		}

		// DH
		internal InstrumentalStatus CheckBlueColor(TLab labOriginalD65, TLab labImitationD65) {
			// Takes the absolute value of the third dLCH component, so the direction of the hue
			// shift is ignored. For example, -0.4 becomes 0.4, which gives GREYAREA.
			double dDH = Math.Abs(((TVector)ColorDifferences.dLCH(labOriginalD65, labImitationD65))[2]);
			if(dDH > D65_DH_UpperLimit)
				return InstrumentalStatus.NOK;
			if(dDH > D65_DH_LowerLimit)
				return InstrumentalStatus.GREYAREA;
			return InstrumentalStatus.OK;
		}

		// OCC and Blue color table
		internal InstrumentalStatus LogicTable(InstrumentalStatus blueOCC, InstrumentalStatus occStatus) {
			// Returns OK only when both inputs are OK. A NOK occStatus never arrives here, because
			// Calculate returns earlier in that case.
			if(blueOCC == InstrumentalStatus.NOK)
				return InstrumentalStatus.NOK;
			if((occStatus == InstrumentalStatus.GREYAREA) || blueOCC == InstrumentalStatus.GREYAREA)
				return InstrumentalStatus.GREYAREA;
			return InstrumentalStatus.OK;
		}
		#endregion
	}
}
