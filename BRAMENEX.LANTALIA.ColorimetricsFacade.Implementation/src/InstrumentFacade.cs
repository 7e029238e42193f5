/*
 * Adapts DataDefinition measurement types to the Standards colour library: values are converted
 * through Helper.Convert, the BernsAndPetersen routines run on the converted objects, and the
 * results are converted back. ObservationSetupProvider hands out ObservationSetup objects and
 * caches each one per instance under a text key built from illuminant, observer and wavelength
 * range. Two nested subclasses, each reached through a lazily created static property, decide how
 * a missing setup is built. The NewWeights variant uses the library's own tables, except for F11,
 * which it reads from an embedded XML resource. The QMatch variant always reads an embedded weight
 * table and then overwrites the whitepoint with a fixed value. Both variants fill their cache with
 * common combinations while they are constructed.
 */
using System;
using System.Collections;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation {
	class InstrumentFacade : IInstrumentFacade {

		ObservationSetupProvider osProvider = null;
	
		/// <summary>
		/// Stores the provider passed in by the caller; neither interface method shown here reads
		/// it.
		/// </summary>
		public InstrumentFacade(ObservationSetupProvider osProvider) {
			this.osProvider = osProvider;
		}

		#region IInstrumentFacade Members

		/// <summary>
		/// Validates both arguments, converts them to Standards types and runs the correction. The
		/// corrected values are read back from matrixMeasurement, so the result depends on Correct
		/// changing that object in place. Its return value, if any, is not used.
		/// </summary>
		public DataDefinition.ReflectionMeasurement ApplyBnPCorrection(DataDefinition.ReflectionMeasurement measurement, DataDefinition.BnP bnpSetup) {
			if (measurement == null)
				throw new ArgumentNullException("measurement");
			if (bnpSetup == null)
				throw new ArgumentNullException("bnpSetup");

			Standards.ReflectionMeasurement matrixMeasurement = Helper.Convert(measurement);
			Standards.BnP bnpParams = Helper.Convert(bnpSetup);

			Common.BernsAndPetersen.Correct(matrixMeasurement, bnpParams);

			return Helper.Convert(matrixMeasurement);
		}

		/// <summary>
		/// Converts each source and target measurement into an ArrayList and lets
		/// GenerateParameters fill a throwaway Instrument. It then reads the parameters back out of
		/// that instrument. A null array throws ArgumentNullException, but empty arrays are passed
		/// on unchanged.
		/// </summary>
		public DataDefinition.BnP CalculateBnPParameters(DataDefinition.ReflectionMeasurement[] sourceMeasurements, DataDefinition.ReflectionMeasurement[] targetMeasurements) {
			if (sourceMeasurements == null)
				throw new ArgumentNullException("sourceMeasurements");
			if (targetMeasurements == null)
				throw new ArgumentNullException("targetMeasurements");
			
			// Each capacity is preset to its array length, so neither list grows while it is being
			// filled.
			ArrayList source = new ArrayList(sourceMeasurements.Length);
			ArrayList target = new ArrayList(targetMeasurements.Length);

			for (int i = 0; i < sourceMeasurements.Length; i++)
				source.Add(Helper.Convert(sourceMeasurements[i]));

			for (int i = 0; i < targetMeasurements.Length; i++)
				target.Add(Helper.Convert(targetMeasurements[i]));

			// The instrument exists only to receive the generated parameters and is discarded
			// after the read below.
			Standards.Instrument inst = new Standards.Instrument("dummy"); 
			// The key "MOTHER" with index 1 must match the lookup on the return line. If either
			// side changes alone, the read misses the parameters that were just generated.
			Common.BernsAndPetersen.GenerateParameters(inst, "MOTHER", 1, source, target);

			return Helper.Convert(inst.BnP["MOTHER", 1]);
		}

		#endregion
	}

	/// <summary>
	/// Base class for the two setup providers, which differ only in CreateObservationSetup. Setups
	/// are built on the first request for a key and then reused for that provider instance.
	/// </summary>
	abstract class ObservationSetupProvider {

		// singleton implementation
		private static ObservationSetupProvider qmatch = null;
		/// <summary>
		/// Each static field holds its instance once the matching property has first been read.
		/// Until then it is null.
		/// </summary>
		private static ObservationSetupProvider newWeights = null;

		/// <summary>
		/// Maps a formatted key string to a ready ObservationSetup. The table belongs to one
		/// provider instance, so QMatch and NewWeights setups for the same key never mix.
		/// </summary>
		Hashtable cachedObservationSetups;

		/// <summary>
		/// The cache is created here, in the base constructor. It therefore exists before the
		/// subclass constructors start preloading through GetObservationSetup.
		/// </summary>
		protected ObservationSetupProvider() {
			this.cachedObservationSetups = new Hashtable();
		}

		/// <summary>
		/// Builds the QMatch provider on first access and returns that same instance afterwards.
		/// The first read also pays for its four preloaded setups.
		/// </summary>
		public static ObservationSetupProvider QMatch {
			get {
				if (qmatch == null)
					qmatch = new QMatchObservationSetupProvider();
				return qmatch;
			}
		}

		/// <summary>
		/// Same lazy pattern as QMatch. Constructing this provider preloads eight setups.
		/// </summary>
		public static ObservationSetupProvider NewWeights {
			get {
				if (newWeights == null)
					newWeights = new NewWeightsObservationSetupProvider();
				return newWeights;
			}
		}

		/// <summary>
		/// Takes the DataDefinition types, builds the key from them and converts them to Standards
		/// types only on a cache miss. The returned object is the cached instance itself, so
		/// changes made to it by a caller affect later callers.
		/// </summary>
		public Standards.ColorDescriptors.ObservationSetup GetObservationSetup(DataDefinition.CIEIlluminant ill, DataDefinition.CIEObserver obs, DataDefinition.WaveLengthRange range) {
			string key = GetKeyForObservationSetup(ill, obs, range);
			// The Hashtable indexer yields null for a missing key, so a null here means a miss and
			// is not an error.
			Standards.ColorDescriptors.ObservationSetup setup = (Standards.ColorDescriptors.ObservationSetup)this.cachedObservationSetups[key];
			if (setup == null) {
				setup = CreateObservationSetup(
					Helper.Convert(ill),
					Helper.Convert(obs),
					Helper.Convert(range));
				// The setup is stored only after creation succeeds. If CreateObservationSetup
				// throws, nothing is cached and the next call tries again.
				this.cachedObservationSetups[key] = setup;
			}
			return setup;
		}

		/// <summary>
		/// Overload used by the subclass constructors. It takes Standards types directly and needs
		/// no conversion.
		/// </summary>
		public Standards.ColorDescriptors.ObservationSetup GetObservationSetup(Standards.ColorDescriptors.Illuminants ill, Standards.ColorDescriptors.Observers obs, Standards.ColorDescriptors.TRange range) {
			string key = GetKeyForObservationSetup(ill, obs, range);
			Standards.ColorDescriptors.ObservationSetup setup = (Standards.ColorDescriptors.ObservationSetup)this.cachedObservationSetups[key];
			if (setup == null) {
				setup = CreateObservationSetup(ill, obs, range);
				this.cachedObservationSetups[key] = setup;
			}
			return setup;
		}

		/// <summary>
		/// Subclasses build one setup here. The base class calls it only on a cache miss, and each
		/// call handles one illuminant, observer and range combination.
		/// </summary>
		protected abstract Standards.ColorDescriptors.ObservationSetup CreateObservationSetup(Standards.ColorDescriptors.Illuminants ill, Standards.ColorDescriptors.Observers obs, Standards.ColorDescriptors.TRange range);

		/// <summary>
		/// The key joins illuminant, observer, range offset, step and count with hyphens. For
		/// example, offset 400, step 20 and count 16 give "&lt;ill&gt;-&lt;obs&gt;-400-20-16".
		/// </summary>
		private static string GetKeyForObservationSetup(Standards.ColorDescriptors.Illuminants ill, Standards.ColorDescriptors.Observers obs, Standards.ColorDescriptors.TRange range) {
			return string.Format("{0}-{1}-{2}-{3}-{4}", ill, obs, range.Offset, range.Step, range.Count);
		}

		/// <summary>
		/// Keeps the same pattern but reads range.Start in place of Offset. A setup cached through
		/// one overload is reused by the other only when the two formatted strings are identical.
		/// </summary>
		private static string GetKeyForObservationSetup(DataDefinition.CIEIlluminant ill, DataDefinition.CIEObserver obs, DataDefinition.WaveLengthRange range) {
			return string.Format("{0}-{1}-{2}-{3}-{4}", ill, obs, range.Start, range.Step, range.Count);
		}

		private class NewWeightsObservationSetupProvider : ObservationSetupProvider {
			/// <summary>
			/// GetManifestResourceStream resolves this name against the namespace of
			/// NewWeightsObservationSetupProvider.
			/// </summary>
			private const string F11WeightTablesFile = "WeightTables_F11.xml";
			
			/// <summary>
			/// Preloads illuminants A and C with both observers at the 20nm and 10nm default
			/// ranges, giving eight cache entries built before the instance is returned.
			/// </summary>
			public NewWeightsObservationSetupProvider() : base() {
				GetObservationSetup(Standards.ColorDescriptors.Illuminants.A, Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES, Standards.ColorDescriptors.TRange.Default20nm);
				GetObservationSetup(Standards.ColorDescriptors.Illuminants.C, Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES, Standards.ColorDescriptors.TRange.Default20nm);
				GetObservationSetup(Standards.ColorDescriptors.Illuminants.A, Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES, Standards.ColorDescriptors.TRange.Default20nm);
				GetObservationSetup(Standards.ColorDescriptors.Illuminants.C, Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES, Standards.ColorDescriptors.TRange.Default20nm);

				GetObservationSetup(Standards.ColorDescriptors.Illuminants.A, Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES, Standards.ColorDescriptors.TRange.Default10nm);
				GetObservationSetup(Standards.ColorDescriptors.Illuminants.C, Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES, Standards.ColorDescriptors.TRange.Default10nm);
				GetObservationSetup(Standards.ColorDescriptors.Illuminants.A, Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES, Standards.ColorDescriptors.TRange.Default10nm);
				GetObservationSetup(Standards.ColorDescriptors.Illuminants.C, Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES, Standards.ColorDescriptors.TRange.Default10nm);
			}

			/// <summary>
			/// Only F11 reads weights from the embedded resource. Every other illuminant relies on
			/// the library constructor, which takes no stream.
			/// </summary>
			protected override Standards.ColorDescriptors.ObservationSetup CreateObservationSetup(Standards.ColorDescriptors.Illuminants ill, Standards.ColorDescriptors.Observers obs, Standards.ColorDescriptors.TRange range) {
				// F11 fluorescent
				if (ill == Standards.ColorDescriptors.Illuminants.F11) {
					// The using block closes the stream as soon as the constructor returns, so
					// ObservationSetup must finish reading it inside its constructor.
					using (System.IO.Stream stream = GetF11WeightTableStream()) {
						return new Standards.ColorDescriptors.ObservationSetup(ill, obs, stream, range, false);
					}
				}
					// all other
				else {
					return new Standards.ColorDescriptors.ObservationSetup(ill, obs, range);
				}
			}

			/// <summary>
			/// GetManifestResourceStream returns null when no resource matches, and in that case
			/// the null is passed on to ObservationSetup.
			/// </summary>
			private static System.IO.Stream GetF11WeightTableStream() {
				return System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(NewWeightsObservationSetupProvider), F11WeightTablesFile);
			}

		}

		private class QMatchObservationSetupProvider : ObservationSetupProvider {
			
			private const string QMatchWeightTablesFile = "WeightTables_QMatch.xml";

			/// <summary>
			/// Preloads only the 20nm default range for A and C with both observers. Other
			/// combinations are built on demand.
			/// </summary>
			public QMatchObservationSetupProvider() : base() {
				GetObservationSetup(Standards.ColorDescriptors.Illuminants.A, Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES, Standards.ColorDescriptors.TRange.Default20nm);
				GetObservationSetup(Standards.ColorDescriptors.Illuminants.C, Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES, Standards.ColorDescriptors.TRange.Default20nm);
				GetObservationSetup(Standards.ColorDescriptors.Illuminants.A, Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES, Standards.ColorDescriptors.TRange.Default20nm);
				GetObservationSetup(Standards.ColorDescriptors.Illuminants.C, Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES, Standards.ColorDescriptors.TRange.Default20nm);
			}

			/// <summary>
			/// Every illuminant, F11 included, gets weights from the QMatch resource. Only the
			/// whitepoint then varies, and it comes from the fixed table below.
			/// </summary>
			protected override Standards.ColorDescriptors.ObservationSetup CreateObservationSetup(Standards.ColorDescriptors.Illuminants ill, Standards.ColorDescriptors.Observers obs, Standards.ColorDescriptors.TRange range) {
				// Load weighting functions from stream
				System.IO.Stream weightTableStream = GetQMatchWeightTableStream();
				// The stream is opened anew for each setup and closed right after construction, so
				// the constructor must have read it fully by then.
				Standards.ColorDescriptors.ObservationSetup setup = new Standards.ColorDescriptors.ObservationSetup(ill, obs, weightTableStream, range, false);
				weightTableStream.Close();

				// Calculate correct whitepoint
				Standards.ColorDescriptors.TXYZ qMatchWhitePoint = GetQMatchWhitePoint(ill, obs);

				// Insert whitepoint
				setup.Whitepoint[0] = qMatchWhitePoint[0];
				// The whitepoint is written after construction, so the three values from the fixed
				// table replace whatever the weight data produced.
				setup.Whitepoint[1] = qMatchWhitePoint[1];
				setup.Whitepoint[2] = qMatchWhitePoint[2];

				return setup;
			}

			private static System.IO.Stream GetQMatchWeightTableStream() {
				return System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(QMatchObservationSetupProvider), QMatchWeightTablesFile);
			}

			private static Standards.ColorDescriptors.TXYZ GetQMatchWhitePoint(Standards.ColorDescriptors.Illuminants ill, Standards.ColorDescriptors.Observers obs) {
				// The first matching illuminant and observer pair decides the value, and every
				// entry has Y fixed at 100. Illuminant E is listed only for the 2 degree observer,
				// so E with 10 degrees, or any unlisted pair, throws ArgumentException. That
				// exception passes up through CreateObservationSetup, and no cache entry is made.
				Standards.ColorDescriptors.TXYZ whitePoint;

				// begin data copied from changing_wp1.pl script

				// Illuminant A, 2 degree observer
				if (ill == Standards.ColorDescriptors.Illuminants.A && obs == Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES)
					whitePoint = CreateXYZ(94.825, 100.000, 107.381);

				// Illuminant A, 10 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.A && obs == Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES)
					whitePoint = CreateXYZ(95.017, 100.000, 108.813);

				// Illuminant C, 2 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.C && obs == Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES)
					whitePoint = CreateXYZ(111.155, 100.000, 35.194);

				// Illuminant C, 10 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.C && obs == Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES)
					whitePoint = CreateXYZ(109.831, 100.000, 35.546);

				// Illuminant D50, 2 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.D50 && obs == Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES)
					whitePoint = CreateXYZ(97.298, 100.000, 116.137);

				// Illuminant D50, 10 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.D50 && obs == Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES)
					whitePoint = CreateXYZ(98.045, 100.000, 118.103);

				// Illuminant D55, 2 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.D55 && obs == Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES)
					whitePoint = CreateXYZ(112.107, 100.000, 40.622);

				// Illuminant D55, 10 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.D55 && obs == Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES)
					whitePoint = CreateXYZ(109.419, 100.000, 40.151);

				// Illuminant D65, 2 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.D65 && obs == Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES)
					whitePoint = CreateXYZ(103.405, 100.000, 64.888);

				// Illuminant D65, 10 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.D65 && obs == Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES)
					whitePoint = CreateXYZ(101.279, 100.000, 64.732);

				// Illuminant D75, 2 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.D75 && obs == Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES)
					whitePoint = CreateXYZ(95.902, 100.000, 104.367);

				// Illuminant D75, 10 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.D75 && obs == Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES)
					whitePoint = CreateXYZ(95.314, 100.000, 105.601);

				//Illuminant-E, 2 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.E && obs == Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES)
					whitePoint = CreateXYZ(203.18, 100.000, 294.667);

				// Illuminant F2, 2 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.F2 && obs == Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES)
					whitePoint = CreateXYZ(102.144, 100.000, 69.501);

				// Illuminant F2, 10 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.F2 && obs == Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES)
					whitePoint = CreateXYZ(98.153, 100.000, 67.975);

				// Illuminant F7, 2 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.F7 && obs == Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES)
					whitePoint = CreateXYZ(112.121, 100.000, 40.706);

				// Illuminant F7, 10 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.F7 && obs == Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES)
					whitePoint = CreateXYZ(109.431, 100.000, 40.215);

				// Illuminant F11, 2 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.F11 && obs == Standards.ColorDescriptors.Observers.OBSERVER_2_DEGREES)
					whitePoint = CreateXYZ(102.304, 100.000, 64.368);

				// Illuminant F11, 10 degree observer
				else if (ill == Standards.ColorDescriptors.Illuminants.F11 && obs == Standards.ColorDescriptors.Observers.OBSERVER_10_DEGREES)
					whitePoint = CreateXYZ(99.634, 100.000, 63.544);

				else
					throw new ArgumentException("No QMatch whitepoint defined for observer '" + obs + "' and illuminant '" + ill + "'.");
				// end

				return whitePoint;
			}

			/// <summary>
			/// Packs the components in X, Y, Z order, matching indices 0, 1 and 2 as they are
			/// copied into setup.Whitepoint.
			/// </summary>
			private static Standards.ColorDescriptors.TXYZ CreateXYZ(double X, double Y, double Z) {
				return new Standards.ColorDescriptors.TXYZ(new double[] { X, Y, Z });
			}
		}
	}
}
