/*
 * Holds fixed WADE/IlluMi weight configurations for three instrument families, a cache of
 * observation setups with optional QMatch white points, and a small one-dimensional interpolation
 * library. Each configuration family is a private nested subclass. Its GetCached turns an enum or
 * System.Version into an index into a lazily filled instance array and builds the instance from
 * its own geometries and GetParameters, and the base constructor totals the IlluMi and WADE
 * weights. In the interpolation part, Interpolator sorts its ControlPointList lazily on the first
 * evaluation after any change and dispatches each query to a per-segment formula supplied by a
 * subclass.
 */
using System;
using System.Collections;
using System.Xml.Schema;
using System.Xml.Serialization;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards;

namespace BRAMENEX.LANTALIA.Common
{
	/// <summary>
	/// Three distinct values, each with a second name: Ok, NeedsCorrection and SensorNotWorking are
	/// aliases of OK, GREYAREA and NOK, so comparisons treat each pair as equal and ToString may
	/// yield either name of a pair.
	/// </summary>
	public enum InstrumentalStatus
	{
		OK   = 0,
		NOK  = 1,
		GREYAREA = 2,
		Ok = OK,
		NeedsCorrection = GREYAREA,
		SensorNotWorking = NOK
	}

	#region class WADEConfiguration
	/// <summary>
	/// Represents all configuration settings required for calculating the WADE / IlluMi values
	/// </summary>
	/// <remarks>Once created the WADE parameters must NOT be changed. 
	/// A copy of the settings that can be edited is obtained by using GetParameters().</remarks>
	public abstract class WADEConfiguration  : FormulaConfiguration
	{

		/// <summary>
		/// The parameters of this configuration as their own type.
		/// </summary>
		protected internal new Parameters InternalParameters {
			// Narrows the base property with a cast, which relies on the base holding the
			// Parameters instance passed to the protected constructor; each nested subclass
			// supplies one from its own GetParameters.
			get { return (Parameters)base.InternalParameters; }
		}
		/// <summary>
		/// Enum values double as indices into each subclass's versions and cache arrays, so a new
		/// member must sit at the same position as its version string; the Latest aliases share the
		/// index, and therefore the cached instance, of the version they name.
		/// </summary>
		public enum BykMacVersions { BykMac2005, BykMac2008, BykMacLatest = BykMac2008 };
		public enum MacBethVersions { MacBeth2005, MacBethLatest = MacBeth2005 };
		public enum AM3Versions { AM3_2008, AM3Latest = AM3_2008 };

        #region class MacBethWADEConfiguration
        /// <summary>
        /// The MacBeth family: three geometries matched in count by three Weights rows, and a
        /// single known version.
        /// </summary>
        private sealed class MacBethWADEConfiguration : WADEConfiguration
        {
            #region private Instances stuff

            /// <summary>
            /// Maps the System.Version to the enum and reuses the enum overload, so both entry
            /// points share one cache.
            /// </summary>
            public static WADEConfiguration.MacBethWADEConfiguration GetCached(System.Version version)
            {
                if (version == null)
                	throw new ArgumentNullException("version");

                return WADEConfiguration.MacBethWADEConfiguration.GetCached(GetVersion(version));
            }
            public static WADEConfiguration.MacBethWADEConfiguration GetCached(WADEConfiguration.MacBethVersions version)
            {
                int index = (int)version;

                // Instances are created on first request and reused afterwards; an enum value
                // outside the array range throws IndexOutOfRangeException here.
                if (instancesCache[index] == null)
                    instancesCache[index] = new WADEConfiguration.MacBethWADEConfiguration(version);

                return instancesCache[index];
            }

            public static System.Version GetVersion(WADEConfiguration.MacBethVersions version)
            {
                return new System.Version(versions[(int)version]);
            }
            private static WADEConfiguration.MacBethVersions GetVersion(System.Version version)
            {
            	if (version == null)
                	throw new ArgumentNullException("version");
                string v = string.Format("{0}.{1}.{2}.{3}", 
											version.Major, 
											Math.Max(0, version.Minor), 
											Math.Max(0, version.Build), 
											Math.Max(0, version.Revision));

                // The index found here is cast straight to the enum, which is why the versions
                // array order must follow the enum declaration.
                for (int i = versions.Length - 1; i >= 0; i--)
                    if (versions[i] == v)
                        return (WADEConfiguration.MacBethVersions)i;

                throw new ArgumentException("Version " + v + " is not a known MacBeth version.", "version");
            }

	        #endregion //private Instances stuff

            private static WADEConfiguration.Parameters GetParameters(WADEConfiguration.MacBethVersions version)
            {
                switch (version)
                {
                    case WADEConfiguration.MacBethVersions.MacBeth2005:
                       // Weights arguments are luminescence, chroma, IlluMi and WADE weight; the
                       // base constructor totals the IlluMi column to 3.0 and the WADE column to
                       // 0.75 + 0.87 + 1.25 = 2.87.
                       return new WADEConfiguration.Parameters(
                       			new WADEConfiguration.Weights[]{new WADEConfiguration.Weights(3.0, 1.0, 1.0, 0.75),
							                               new WADEConfiguration.Weights(3.0, 1.0, 1.0, 0.87),
							                               new WADEConfiguration.Weights(2.0, 3.0, 1.0, 1.25)});
                    default:
                        throw new NotSupportedException(version.ToString());
                }
            }

            /// <summary>
            /// Passes three geometries, matching the three Weights rows, together with the
            /// parameters and the version string parsed back into a System.Version.
            /// </summary>
            public MacBethWADEConfiguration(WADEConfiguration.MacBethVersions version)
                : base(new BRAMENEX.LANTALIA.Standards.ReflectionGeometry[]{new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(0.0, -45.0, 0.0, 0.0),
							                               new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(20.0, -45.0, 0.0, 0.0),
							                               new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(65.0, 45.0, 0.0, 0.0)},
                       GetParameters(version), GetVersion(version))
            {
            }

            private static readonly string[] versions = {"1.0.0.0" };
            private static readonly WADEConfiguration.MacBethWADEConfiguration[] instancesCache = new WADEConfiguration.MacBethWADEConfiguration[versions.Length];
        }
        #endregion //class MacBethWADEConfiguration 

        #region class AM3WADEConfiguration
        /// <summary>
        /// The AM3 family, cached the same way as MacBeth, with three geometries and one known
        /// version.
        /// </summary>
        private sealed class AM3WADEConfiguration : WADEConfiguration
        {
            #region private Instances stuff

            public static WADEConfiguration.AM3WADEConfiguration GetCached(System.Version version)
            {
                if (version == null)
                	throw new ArgumentNullException("version");

                return WADEConfiguration.AM3WADEConfiguration.GetCached(GetVersion(version));
            }
            public static WADEConfiguration.AM3WADEConfiguration GetCached(WADEConfiguration.AM3Versions version)
            {
                int index = (int)version;

                if (instancesCache[index] == null)
                    instancesCache[index] = new WADEConfiguration.AM3WADEConfiguration(version);

                return instancesCache[index];
            }

            public static System.Version GetVersion(WADEConfiguration.AM3Versions version)
            {
                return new System.Version(versions[(int)version]);
            }
            private static WADEConfiguration.AM3Versions GetVersion(System.Version version)
            {
            	if (version == null)
                	throw new ArgumentNullException("version");
                // Clamping example: new Version(2008, 0) becomes "2008.0.0.0" and resolves to
                // AM3_2008.
                string v = string.Format("{0}.{1}.{2}.{3}", 
											version.Major, 
											Math.Max(0, version.Minor), 
											Math.Max(0, version.Build), 
											Math.Max(0, version.Revision));

                for (int i = versions.Length - 1; i >= 0; i--)
                    if (versions[i] == v)
                        return (WADEConfiguration.AM3Versions)i;

                throw new ArgumentException("Version " + v + " is not a known AM3 version.", "version");
            }

	        #endregion //private Instances stuff

            private static WADEConfiguration.Parameters GetParameters(WADEConfiguration.AM3Versions version)
            {
                switch (version)
                {
                    case WADEConfiguration.AM3Versions.AM3_2008:
                       // Same column layout as MacBeth2005 with the first two WADE weights
                       // swapped, so the WADE total is also 2.87.
                       return new WADEConfiguration.Parameters(
                       			new WADEConfiguration.Weights[]{new WADEConfiguration.Weights(3.0, 1.0, 1.0, 0.87),
							                               new WADEConfiguration.Weights(3.0, 1.0, 1.0, 0.75),
							                               new WADEConfiguration.Weights(2.0, 3.0, 1.0, 1.25)});
                    default:
                        throw new NotSupportedException(version.ToString());
                }
            }

            public AM3WADEConfiguration(WADEConfiguration.AM3Versions version)
                : base(new BRAMENEX.LANTALIA.Standards.ReflectionGeometry[]{new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(45.0, -20.0, 0.0, 0.0),
							                               new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(45.0, 0.0, 0.0, 0.0),
							                               new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(45.0, 65.0, 0.0, 0.0)},
                       GetParameters(version), GetVersion(version))
            {
            }

            private static readonly string[] versions = {"2008.0.0.0" };
            private static readonly WADEConfiguration.AM3WADEConfiguration[] instancesCache = new WADEConfiguration.AM3WADEConfiguration[versions.Length];
        }
        #endregion //class AM3WADEConfiguration 

        #region class BykMacWADEConfiguration
        /// <summary>
        /// The BYK-mac family, with six geometries and two versions; versions[0] belongs to
        /// BykMac2005 and versions[1] to BykMac2008.
        /// </summary>
        private sealed class BykMacWADEConfiguration : WADEConfiguration
        {
            #region private Instances stuff

            public static WADEConfiguration.BykMacWADEConfiguration GetCached(System.Version version)
            {
                if (version == null)
                	throw new ArgumentNullException("version");

                return WADEConfiguration.BykMacWADEConfiguration.GetCached(GetVersion(version));
            }
            public static WADEConfiguration.BykMacWADEConfiguration GetCached(WADEConfiguration.BykMacVersions version)
            {
                int index = (int)version;

                if (instancesCache[index] == null)
                    instancesCache[index] = new WADEConfiguration.BykMacWADEConfiguration(version);

                return instancesCache[index];
            }

            /// <summary>
            /// Private in this family, unlike MacBeth and AM3, so only the constructor uses it.
            /// </summary>
            private static System.Version GetVersion(WADEConfiguration.BykMacVersions version)
            {
                return new System.Version(versions[(int)version]);
            }
            private static WADEConfiguration.BykMacVersions GetVersion(System.Version version)
            {
            	if (version == null)
                	throw new ArgumentNullException("version");
                string v = string.Format("{0}.{1}.{2}.{3}", 
											version.Major, 
											Math.Max(0, version.Minor), 
											Math.Max(0, version.Build), 
											Math.Max(0, version.Revision));

                // Searching from the end means that, were two strings equal, the later enum value
                // would win.
                for (int i = versions.Length - 1; i >= 0; i--)
                    if (versions[i] == v)
                        return (WADEConfiguration.BykMacVersions)i;

                throw new ArgumentException("Version " + v + " is not a known BYK-mac version.", "version");
            }

	        #endregion //private Instances stuff

            private static WADEConfiguration.Parameters GetParameters(WADEConfiguration.BykMacVersions version)
            {
                switch (version)
                {
                    // Every 2005 row has weights 1.5, 1.0, 1.0, so the IlluMi total is 6.0, and
                    // the WADE total is 0.02 + 0.05 + 0.18 + 0.24 + 0.25 + 0.27 = 1.01.
                    case WADEConfiguration.BykMacVersions.BykMac2005:
                       return new WADEConfiguration.Parameters(
                       			new WADEConfiguration.Weights[]{new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.02),
							                               new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.05),
							                               new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.18),
							                               new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.24),
							                               new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.25),
							                               new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.27)
							                               });
                    // 2008 keeps the same luminescence, chroma and IlluMi weights and only changes
                    // the WADE column, whose total drops to 0.34.
                    case WADEConfiguration.BykMacVersions.BykMac2008:
                       return new WADEConfiguration.Parameters(
                       			new WADEConfiguration.Weights[]{new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.04),
							                               new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.03),
							                               new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.01),
							                               new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.07),
							                               new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.06),
							                               new WADEConfiguration.Weights(1.5 , 1.0, 1.0, 0.13)
							                               });
                    default:
                        throw new NotSupportedException(version.ToString());
                }
            }

            /// <summary>
            /// Six geometries for six Weights rows; the row count is what Parameters.GeometryCount
            /// reports.
            /// </summary>
            public BykMacWADEConfiguration(WADEConfiguration.BykMacVersions version)
                : base(new BRAMENEX.LANTALIA.Standards.ReflectionGeometry[]{new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(45.0, -60.0, 0.0, 0.0),
							                               new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(45.0, -30.0, 0.0, 0.0),
							                               new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(45.0, -20.0, 0.0, 0.0),
							                               new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(45.0, 0.0, 0.0, 0.0),
							                               new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(45.0, 30.0, 0.0, 0.0),
							                               new BRAMENEX.LANTALIA.Standards.ReflectionGeometry(45.0, 65.0, 0.0, 0.0)},
                       GetParameters(version), GetVersion(version))
            {
            }

            private static readonly string[] versions = {"1.0.0.0", "2008.0.0.0" };
            private static readonly WADEConfiguration.BykMacWADEConfiguration[] instancesCache = new WADEConfiguration.BykMacWADEConfiguration[versions.Length];
        }
        #endregion //class BykMacWADEConfiguration 


		#region class Parameters
		/// <summary>
		/// Holds one Weights row per geometry; GeometryCount is just the array length, so the array
		/// size is the geometry count.
		/// </summary>
		public class Parameters : FormulaParameters
		{
			/// <summary>
			/// The field is readonly but the array it refers to is not; Copy is how a caller gets
			/// an array it can change without altering the one held by the configuration.
			/// </summary>
			public readonly Weights[] GeometryWeights;
			public override int GeometryCount
			{
				get
				{
					return GeometryWeights.Length;
				}
			}

			public Parameters(Weights[] geometryWeights) 
			{ 
				if (geometryWeights == null)
					throw new ArgumentNullException("geometryWeights"); 
				GeometryWeights = geometryWeights;
			}

			/// <summary>
			///  Returns a WADEParameters object that can be safely editted without altering the original WADEParameters object.
			/// </summary>
			public Parameters Copy()
			{
				// Array.Clone is shallow: the new array holds the same Weights objects, which
				// expose only getters, so replacing elements is the only edit that diverges from
				// the original.
				return new Parameters((Weights[])GeometryWeights.Clone());
			}
		}
		#endregion //class Parameters 

		#region class Weights
		/// <summary>
		/// One row of weights for a geometry, fixed at construction; the constructor order is
		/// luminescence, chroma, IlluMi, WADE while the properties list IlluMi first.
		/// </summary>
		public class Weights
		{
			private double illuMi;
			private double chroma;
			private double luminescence;
			private double wade;
			public Weights(double l, double c, double illuMi, double wade)
			{
				this.luminescence = l;
				this.chroma = c;
				this.illuMi = illuMi;
				this.wade = wade;
			}
			public double IlluMi{get{return illuMi;}}
			public double Chroma{get{return chroma;}}
			public double Luminescence{get{return luminescence;}}
			public double Wade{get{return wade;}}
		}
		#endregion //class Weights 

		#region private fields
		/// <summary>
		/// Computed once in the constructor and not written again in the shown code, so edits to a
		/// copy from GetParameters do not change these totals.
		/// </summary>
		private double sumOfWADEGeometryWeights;
		private double sumOfIlluMiGeometryWeights;
		#endregion //private 

		#region public members
		public double SumOfWADEGeometryWeights{get{return sumOfWADEGeometryWeights;}}
		public double SumOfIlluMiGeometryWeights{get{return sumOfIlluMiGeometryWeights;}}
		#endregion //public members

		#region constructor  
		protected WADEConfiguration(ReflectionGeometry[] required, Parameters parameters, Version version)
			: base(required, parameters,version)
		{
			// Only the IlluMi and WADE columns are summed; luminescence and chroma get no totals.
			foreach(Weights w in parameters.GeometryWeights)
			{
				sumOfIlluMiGeometryWeights += w.IlluMi;
				sumOfWADEGeometryWeights += w.Wade;
			}
		}
		#endregion //constructor 

		/// <summary>
		///  Returns a WADEParameters object that can be safely editted without altering the original WADEParameters object.
		/// </summary>
		public new WADEConfiguration.Parameters GetParameters()
		{
			// Returns a fresh copy on each call, so callers never receive the array held by the
			// shared cached instance.
			return ((WADEConfiguration.Parameters)InternalParameters).Copy();
		}

		/// <summary>
		/// The Version overloads throw ArgumentNullException for null and ArgumentException for a
		/// version string that no family lists.
		/// </summary>
		public static WADEConfiguration GetBykMac(Version version) { return BykMacWADEConfiguration.GetCached(version); }
		public static WADEConfiguration GetMacBeth(Version version) { return MacBethWADEConfiguration.GetCached(version); }
		public static WADEConfiguration GetAM3(Version version) { return AM3WADEConfiguration.GetCached(version); }

        public static WADEConfiguration Get(BykMacVersions version) { return BykMacWADEConfiguration.GetCached(version); }
        public static WADEConfiguration Get(MacBethVersions version) { return MacBethWADEConfiguration.GetCached(version); }
        public static WADEConfiguration Get(AM3Versions version) { return AM3WADEConfiguration.GetCached(version); }

		/// <summary>
		/// Latest properties resolve through the enum alias, so MacBethLatest and MacBeth2005
		/// return the very same object.
		/// </summary>
		public static WADEConfiguration MacBethLatest{get{return MacBethWADEConfiguration.GetCached(MacBethVersions.MacBethLatest);}}
		public static WADEConfiguration MacBeth2005{get{return MacBethWADEConfiguration.GetCached(MacBethVersions.MacBeth2005);}}

		public static WADEConfiguration AM3Latest { get { return AM3WADEConfiguration.GetCached(AM3Versions.AM3Latest); } }
		public static WADEConfiguration AM3_2008 { get { return AM3WADEConfiguration.GetCached(AM3Versions.AM3_2008); } }

		/// <summary>
		/// BykMacLatest equals BykMac2008 in the enum, so both properties return one shared
		/// instance.
		/// </summary>
		public static WADEConfiguration BykMacLatest{get{return BykMacWADEConfiguration.GetCached(BykMacVersions.BykMacLatest);}}
		public static WADEConfiguration BykMac2005{get{return BykMacWADEConfiguration.GetCached(BykMacVersions.BykMac2005);}}
		public static WADEConfiguration BykMac2008{get{return BykMacWADEConfiguration.GetCached(BykMacVersions.BykMac2008);}}


	}
	#endregion //class WADEConfiguration 

	#region WeightsUtil
	/// <summary>
	/// Utility class that provides a number of weights tables.
	/// </summary>
	public class WeightsUtil
	{
		/// <summary>
		/// Path.Combine only joins the segments, giving a relative path two directories up that
		/// .NET file APIs resolve against the current working directory, not the assembly location.
		/// </summary>
		private static readonly string Color32WeightTablesFile = System.IO.Path.Combine("..", "..", "WeightTables_QMatch.xml");

		private WeightsUtil()
		{
		}

		/// <summary>
		/// Process-wide cache; nothing removes entries, so each distinct key keeps its setup alive
		/// for the life of the process.
		/// </summary>
		static readonly Hashtable cachedObservationSetups = new Hashtable();
		/// <summary>
		/// Key example: D65, _2_DEGREES, a range with Offset 400, Step 10 and Count 31 and QMatch
		/// on give "D65-_2_DEGREES-400-10-31-QMatch"; with QMatch off the key ends in a bare
		/// hyphen, so the two never collide.
		/// </summary>
		private static string GetKeyForObservationSetup(Illuminants ill, Observers obs, TRange range, bool useQMatchWeights) { return string.Format("{0}-{1}-{2}-{3}-{4}-{5}", ill, obs, range.Offset, range.Step, range.Count, useQMatchWeights ? "QMatch" : ""); }

		/// <summary>
		/// from "TCC Spreadsheet Tolerance Table v3.2.9.4.xls"
		/// </summary>
		private static TXYZ GetQMatchWhitePoint(Illuminants ill, Observers obs)
		{
			// A straight lookup of fixed X, Y, Z triples, every one with Y equal to 100; only the
			// listed pairs exist, so F2 has a 20-degree entry but F2 with the 2-degree observer
			// falls through to the exception.
			TXYZ WP;
			if (ill == Illuminants.A &&
				obs == Observers._20_DEGREES)
				WP =  CreateXYZ(94.825, 100, 107.381);
			else if (ill == Illuminants.A &&
				obs == Observers._2_DEGREES)
				WP =  CreateXYZ(95.017, 100, 108.813);
			else if (ill == Illuminants.C &&
				obs == Observers._20_DEGREES)
				WP =  CreateXYZ(111.155, 100, 35.194);
			else if (ill == Illuminants.C &&
				obs == Observers._2_DEGREES)
				WP =  CreateXYZ(109.831, 100, 35.546);
			else if (ill == Illuminants.D50 &&
				obs == Observers._20_DEGREES)
				WP =  CreateXYZ(97.298, 100, 116.137);
			else if (ill == Illuminants.D50 &&
				obs == Observers._2_DEGREES)
				WP =  CreateXYZ(98.045, 100, 118.103);
			else if (ill == Illuminants.D55 &&
				obs == Observers._20_DEGREES)          
				WP =  CreateXYZ(112.107, 100, 40.622);
			else if (ill == Illuminants.D55 &&
				obs == Observers._2_DEGREES)
				WP =  CreateXYZ(109.419, 100, 40.151);
			else if (ill == Illuminants.D65 &&
				obs == Observers._20_DEGREES)
				WP =  CreateXYZ(103.405, 100, 64.888);
			else if (ill == Illuminants.D65 &&
				obs == Observers._2_DEGREES)
				WP =  CreateXYZ(101.279, 100, 64.732);
			else if (ill == Illuminants.D75 &&
				obs == Observers._20_DEGREES)
				WP =  CreateXYZ(95.902, 100, 104.367);
			else if (ill == Illuminants.D75 &&
				obs == Observers._2_DEGREES)
				WP =  CreateXYZ(95.314, 100, 105.601);
			else if (ill == Illuminants.F2 &&
				obs == Observers._20_DEGREES)
				WP =  CreateXYZ(203.18, 100, 294.667);
			else if (ill == Illuminants.F7 &&
				obs == Observers._20_DEGREES)
				WP =  CreateXYZ(102.144, 100, 69.501);
			else if (ill == Illuminants.F7 &&
				obs == Observers._2_DEGREES)
				WP =  CreateXYZ(98.153, 100, 67.975);
			else if (ill == Illuminants.F11 &&
				obs == Observers._20_DEGREES)
				WP =  CreateXYZ(112.121, 100, 40.706);
			else if (ill == Illuminants.F11 &&
				obs == Observers._2_DEGREES)
				WP =  CreateXYZ(109.431, 100, 40.215);
			else if (ill == Illuminants.F10 &&
				obs == Observers._20_DEGREES)
				WP =  CreateXYZ(102.304, 100, 64.368);
			else if (ill == Illuminants.F10 &&
				obs == Observers._2_DEGREES)
				WP =  CreateXYZ(99.634, 100, 63.544);
			else
				throw new ArgumentException("No QMatch whitepoint defined for observer '" + obs + "' and illuminant '"+ill+"'.");
			return WP;
		}

		private static TXYZ CreateXYZ(double X, double Y, double Z)
		{
			return new TXYZ(new double[]{X, Y, Z});
		}

		/// <summary>
		/// Create a weights object for the specified lighting and observer.
		/// </summary>
		/// <param name="useQMatchWeights"> Use Q-Match weight tables. </param>
		public static ObservationSetup CreateObservationSetup(Illuminants ill, Observers obs, TRange range, bool useQMatchWeights)
		{
			// The lookup runs before any construction, so repeated calls with equal arguments
			// return the same shared instance, and changes a caller makes to it are seen by every
			// later caller.
			string key = GetKeyForObservationSetup(ill, obs, range, useQMatchWeights);
			ObservationSetup oSetup = (ObservationSetup)cachedObservationSetups[key];
			if (oSetup == null)
			{
				// F10 always takes the table-file path, even without QMatch, but then keeps the
				// white point that ObservationSetup produced; every other illuminant uses the file
				// only when QMatch is requested.
				if (useQMatchWeights || ill == Illuminants.F10)
				{
					oSetup = new ObservationSetup(ill, obs, Color32WeightTablesFile, range, false);
					if (useQMatchWeights)
					{
						// Runs before the setup is cached, so a pair with no QMatch white point
						// throws here and leaves nothing in the cache.
						TXYZ newXYZ = GetQMatchWhitePoint(ill, obs);
						// Overwrites the components in place on the new setup rather than
						// replacing its Whitepoint object.
						oSetup.Whitepoint[0] = newXYZ[0];
						oSetup.Whitepoint[1] = newXYZ[1];
						oSetup.Whitepoint[2] = newXYZ[2];
					}
				}
				else
				{
					oSetup = new ObservationSetup(ill, obs, range);
				}

				// Stored only after every step above has succeeded.
				cachedObservationSetups[key] = oSetup;
			}

			return oSetup;
		}
	}
	#endregion //class WeightsUtil 
}


namespace BRAMENEX.LANTALIA.Common.Interpolation
{
	#region struct ControlPoint
	/// <summary>
	/// A (t, val) pair ordered by t alone, so two points with equal t compare as 0 whatever their
	/// values, while Equals, used by the list's Contains, IndexOf and Remove, compares both fields.
	/// </summary>
	public struct ControlPoint :  IComparable
	{
		//order not too important for equality tests...
		public double t;
		public double val;

		public ControlPoint(double t, double val)
		{
			this.t = t;
			this.val = val;
		}

		#region IComparable Members

		/// <summary>
		/// Unboxes the argument, so comparing with anything other than a ControlPoint throws
		/// InvalidCastException; ArrayList.Sort calls this overload.
		/// </summary>
		int IComparable.CompareTo(object other)
		{
			return CompareTo((ControlPoint)other);
		}

		public int CompareTo(ControlPoint other)
		{
			// Math.Sign throws ArithmeticException for NaN, so a NaN t makes sorting fail; a
			// difference that overflows to infinity still yields the right sign.
			return Math.Sign(this.t - other.t);
		}

		#endregion

		#region Operators
		/// <summary>
		/// Operators act on both components as a 2-D vector; the spline uses (p0 + p1) / 2 as a
		/// midpoint, e.g. (0, 2) and (4, 6) give (2, 4).
		/// </summary>
		public static ControlPoint operator +(ControlPoint cp1, ControlPoint cp2)
		{
			return new ControlPoint(cp1.t + cp2.t, cp1.val + cp2.val);
		}
		public static ControlPoint operator -(ControlPoint cp1, ControlPoint cp2)
		{
		    return new ControlPoint(cp1.t - cp2.t, cp1.val - cp2.val);
		}

		public static ControlPoint operator -(ControlPoint cp)
		{
			return new ControlPoint(-cp.t, -cp.val);
		}

		public static ControlPoint operator *(ControlPoint cp, double mult)
		{
			return new ControlPoint(cp.t * mult, cp.val * mult);
		}

		public static ControlPoint operator *(double mult, ControlPoint cp)
		{
			return cp * mult;
		}

		public static ControlPoint operator /(ControlPoint cp, double div)
		{
			return new ControlPoint(cp.t / div, cp.val / div);
		}
		#endregion   
	}
	#endregion

	#region class ControlPointList
	/// <summary>
	/// A typed wrapper over an ArrayList of boxed ControlPoint values; the indexer returns an
	/// unboxed copy and has no setter, so points change only through Add, Insert, Remove and the
	/// like.
	/// </summary>
	public class ControlPointList : IEnumerable
	{
		ArrayList data;

		internal ControlPointList()
		{
			data = new ArrayList();
		}

		public void Sort()
		{
			// Uses ControlPoint's IComparable; ArrayList.Sort is not stable, so points sharing a t
			// may end up in either order.
			data.Sort();
		}

		#region Forwarder methods containing ControlPoints

		public void Clear() { data.Clear(); }

		public void Add(ControlPoint obj) { data.Add(obj); }
		public void Insert(int index, ControlPoint obj) { data.Insert(index, obj); }
		/// <summary>
		/// Matches by value through Equals and removes only the first point equal in both t and
		/// val.
		/// </summary>
		public void Remove(ControlPoint obj) { data.Remove(obj); }
		public void RemoveAt(int index) { data.RemoveAt(index); }
              
		public bool Contains(ControlPoint obj) { return data.Contains(obj); }
		public int IndexOf(ControlPoint obj) { return data.IndexOf(obj); }
		public int IndexOf(ControlPoint obj, int startIndex) { return data.IndexOf(obj, startIndex); }
		public int IndexOf(ControlPoint obj, int startIndex, int count) { return data.IndexOf(obj, startIndex, count); }
                                        
		public int LastIndexOf(ControlPoint obj) { return data.LastIndexOf(obj); }
		public int LastIndexOf(ControlPoint obj, int startIndex) { return data.LastIndexOf(obj, startIndex); }
		public int LastIndexOf(ControlPoint obj, int startIndex, int count) { return data.LastIndexOf(obj, startIndex, count); }
		public ControlPoint this[int index] { get { return (ControlPoint)data[index]; }}
		#endregion

		#region properties
		public int Count { get { return data.Count; } }
		public bool Empty { get { return data.Count == 0; } }
		#endregion

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Enumerates boxed ControlPoint objects; callers cast each item.
            return data.GetEnumerator();
        }

        #endregion
    }
	#endregion

	#region class CubicSpline
	/// <summary>
	/// Cubic spline interpolation.  In addition to being able to specify normal cubic splines,
	/// two other options are allowed: one in which 1st and 2nd derivatives are specified at the
	/// 2 endpoints, and another in which neither endpoint is specified.  The later option allows
	/// the ends to assume the behavior of a natural spline, exhibiting linear like behavior at
	/// the ends.  By default, the natural splines are specified.
	/// </summary>
	public class CubicSpline : Interpolator
	{
		/// <summary>
		/// End first derivatives and flags saying whether each is imposed; a false flag leaves that
		/// end to the default end condition built from the points themselves.
		/// </summary>
		double slope1;
		double slope2;
		bool customSlope1;
		bool customSlope2;

		/// <summary>
		/// After DetermineSplineConstants, segment i evaluates val[i] + b[i]·dt + c[i]·dt² +
		/// d[i]·dt³ with dt = t - t[i]; during the solve the same arrays hold interval widths,
		/// differences and the tridiagonal system.
		/// </summary>
		double[] b;
		double[] c;
		double[] d;

		/// <summary>
		/// Get/Set the first derivative at the first endpoint of the spline.
		/// </summary>
		public double StartSlope
		{
			get { return slope1; }
			set
			{
				customSlope1 = true;
				slope1 = value;
			}
		}

		/// <summary>
		/// Get/Set the first derivative at the second endpoint of the spline curve
		/// </summary>
		public double EndSlope
		{
			get { return slope2; }
			set
			{
				customSlope2 = true;
				slope2 = value;
			}
		}

		/// <summary>
		/// The flag is inverted: CubicSpline(true) imposes no slopes, while CubicSpline(false)
		/// fixes both end slopes at 0.
		/// </summary>
		public CubicSpline(bool naturalSpline)
			: this(!naturalSpline, 0, !naturalSpline, 0)
		{ }

		/// <summary>
		/// Fixes both end slopes at once; they are applied in DetermineSplineConstants.
		/// </summary>
		public CubicSpline(double slope1, double slope2)
			: this(true, slope1, true, slope2)
		{ }

		private CubicSpline(bool customSlope1, double slope1, bool customSlope2, double slope2)
		{
			this.slope1 = slope1;
			this.slope2 = slope2;
			this.customSlope1 = customSlope1;
			this.customSlope2 = customSlope2;
		}

		private void DetermineSplineConstants()
		{
			// Sorting first is required because every step below assumes t increases with the
			// index.
			points.Sort();

			// With exactly two points a collinear midpoint is inserted into the stored list, so
			// afterwards PointCount reports 3 and GetPointAt(1) returns it; with the default end
			// condition the result is the straight line through the two points.
			if (this.points.Count == 2)
			{
				points.Insert(1, (points[0] + points[1]) / 2);
			}

			int n = points.Count;
			b = new double[n];
			c = new double[n];
			d = new double[n];
			int nm1 = n - 1;
			// Checked after the insertion, so only zero or one point can reach this exception.
			if (n < 2) throw new InvalidOperationException("Can't form a cubic spline with less than 2 points.");
			if (n >= 3) //if a straight line, b=slope and c,d are zero.
			{
				// d holds interval widths h[i] = t[i+1] - t[i]; two points with equal t give a
				// zero width, and the divisions produce infinities or NaN instead of an exception.
				d[0] = points[1].t - points[0].t;
				c[1] = (points[1].val - points[0].val) / d[0];
				for (int i = 1; i < nm1; ++i)
				{
					d[i] = points[i + 1].t - points[i].t;
					// Diagonal entry 2·(h[i-1] + h[i]) of the tridiagonal system; the off-diagonal
					// entries are the widths kept in d.
					b[i] = 2 * (d[i - 1] + d[i]);
					c[i + 1] = (points[i + 1].val - points[i].val) / d[i];
					// c[i] still holds the previous interval's divided difference and c[i+1] was
					// just set, so this must follow the line above; for (0,0),(1,1),(2,0) it gives
					// c[1] = -1 - 1 = -2.
					c[i] = c[i + 1] - c[i];
				}

				// 
				// ENDPOINT CONDITIONS
				// Much of the following algorithms are taken from "Cubic spline interpolation" by Akima/Miller 1992.
				// 

				// Default is to set the endpoint 2nd derivatives to zero (natural spline) if the user hasn't specified slopes
				b[0] = -d[0];
				// Default ends use diagonal -h with a zero right-hand side; for exactly three
				// points this is the whole end condition.
				b[nm1] = -d[n - 2];
				c[0] = c[nm1] = 0;

				// However, if more than 2 points, 
				// then can specify the 2nd derivative to be equal to the 2nd derivative of the curve interior (not quite 'natural').
				if (n != 3)
				{
					c[0] = c[2] / (points[3].t - points[1].t) - c[1] / (points[2].t - points[0].t);
					c[nm1] = c[n - 2] / (points[nm1].t - points[n - 3].t) - c[n - 3] / (points[n - 2].t - points[n - 4].t);
					c[0] *= (d[0] * d[0]) / (points[3].t - points[0].t);
					c[nm1] *= -(d[n - 2] * d[n - 2]) / (points[nm1].t - points[n - 4].t);
				}


                // A given slope replaces the end row with diagonal 2·h and, as right-hand side,
                // the gap between end chord slope and given slope; e.g. points (0,0), (1,1) with
                // slope 0 give b[0] = 2 and c[0] = 1.
                if (customSlope1)
                {
                    b[0] = 2 * (points[1].t - points[0].t);
                    c[0] = (points[1].val - points[0].val) / (points[1].t - points[0].t) - slope1;
                }
                if (customSlope2)
                {
                    b[nm1] = 2 * (points[nm1].t - points[n - 2].t);
                    c[nm1] = slope2 - (points[nm1].val - points[n - 2].val) / (points[nm1].t - points[n - 2].t);
                }

				// Forward elimination of the symmetric tridiagonal system, with off-diagonals in
				// d, diagonal in b and right-hand side in c.
				for (int i = 1; i < n; ++i)
				{
					double t = d[i - 1] / b[i - 1];
					b[i] -= t * d[i - 1];
					c[i] -= t * c[i - 1];
				}

				// Back substitution leaves c holding one sixth of the second derivative at each
				// point. For (0,0),(1,1),(2,0) with default ends, elimination gives b = [-1, 5,
				// -1.2] and c[2] = 0.4, and all three c become -1/3, i.e. a constant second
				// derivative of -2: three points get a single parabola.
				c[nm1] /= b[nm1];
				for (int i = 0; i < nm1; ++i)
				{
					int ib = n - i - 2;
					c[ib] = (c[ib] - d[ib] * c[ib + 1]) / b[ib];
				}
				// Slope at the last point, computed before the loop below reuses b for segment
				// slopes.
				b[nm1] = (points[nm1].val - points[n - 2].val) / d[n - 2] + d[n - 2] * (c[n - 2] + 2 * c[nm1]);


				//Get the final coefficients from the above values.
				for (int i = 0; i < nm1; ++i)
				{
					// Turns the solved values into polynomial coefficients: b is the slope at
					// t[i], d the cubic term and c is tripled; the trace above ends with b[0] = 2,
					// c[0] = -1, d[0] = 0, i.e. 2t - t² on the first segment.
					b[i] = (points[i + 1].val - points[i].val) / d[i] - d[i] * (c[i + 1] + 2 * c[i]);
					d[i] = (c[i + 1] - c[i]) / d[i];
					c[i] *= 3;
				}
				c[nm1] *= 3;
				// The last entries are not used in evaluation, since GetValueAt(t) returns the end
				// value for any t at or past the last point.
				d[nm1] = d[n - 2];
			}
			else
			{
				//Straight line.  Leave the math as default
				b[0] = (points[1].val - points[0].val) / (points[1].t - points[0].t);
				c[0] = d[0] = 0;

				b[1] = b[0];
                c[1] = d[1] = 0;
			}
		}


		/// <summary>
		/// The spline check must run before base.Update, because base.Update clears needUpdate; in
		/// the reverse order the coefficients would never be solved.
		/// </summary>
		protected override void Update()
		{
			if (needUpdate)
				DetermineSplineConstants();

			base.Update();
		}

		/// <summary>
		/// i is the segment chosen by the base class, so points[i].t &lt;= t &lt; points[i+1].t;
		/// with the parabola above, t = 0.5 gives 0 + 2·0.5 - 0.25 = 0.75.
		/// </summary>
		protected override double GetValueAt(int i, double t)
		{
			double dt = t - points[i].t;
			double dt2 = dt * dt;
			double dt3 = dt2 * dt;
			return points[i].val + b[i] * dt + c[i] * dt2 + d[i] * dt3;
		}
	}
	#endregion

	#region class Interpolator
	/// <summary>
	/// Keeps control points, sorts them lazily, clamps out-of-range queries to the end values and
	/// finds the segment; subclasses provide the per-segment formula and may extend Update.
	/// </summary>
	public abstract class Interpolator
	{
		protected ControlPointList points;

		public Interpolator()
		{
			points = new ControlPointList();
			needUpdate = true;
		}

		protected virtual void Update()
		{
			if (needUpdate)
			{
				points.Sort();
				// The segment cache is reset because indices can shift after sorting or after
				// points are added or removed.
				lastPointIndex = -1;
				needUpdate = false;
			}
		}

		public void AddControlPoint(double t, double val)
		{
			AddControlPoint(new ControlPoint(t, val));
		}

		/// <summary>
		/// Adding only marks the interpolator dirty; sorting and any coefficient solve wait until
		/// the next evaluation.
		/// </summary>
		public void AddControlPoint(ControlPoint point)
		{
			points.Add(point);
			needUpdate = true;
		}

		/// <summary>
		/// The parameter hides the field of the same name, so points here is the argument array;
		/// each element still reaches the field through AddControlPoint.
		/// </summary>
		public void AddControlPoints(params ControlPoint[] points)
		{
			for (int i = 0; i < points.Length; i++)
				AddControlPoint(points[i]);
		}

		/// <summary>
		/// Returns the point at that index in the list's current order, which may be unsorted if
		/// nothing has been evaluated since the last change.
		/// </summary>
		public ControlPoint GetPointAt(int index)
		{
			return points[index];
		}

		public void RemoveControlPointAt(int index)
		{
			points.RemoveAt(index);
			needUpdate = true;
		}

		public void ClearPoints()
		{
			points.Clear();
			needUpdate = true;
		}

		/// <summary>
		/// Copies from this instance into other, replacing other's points; ControlPoint is a
		/// struct, so both lists hold separate values.
		/// </summary>
		public void CopyControlPoints(Interpolator other)
		{
			other.points.Clear();
			for (int i = 0; i < points.Count; i++)
				other.points.Add(points[i]);
			other.needUpdate = true;
		}

		public int PointCount { get { return points.Count; } }

		/// <summary>
		/// Segment used by the last lookup, or -1; GetValueAt tries it first so queries that move
		/// slowly along t skip the linear scan.
		/// </summary>
		protected int lastPointIndex = -1;

		//forces update of sort on getvalueat
		protected bool needUpdate = true;

        public double this[double t] { get { return GetValueAt(t); } }
        public virtual double GetValueAt(double t)
        {
            Update();

            // With no points, the spline's Update has already thrown InvalidOperationException;
            // for linear interpolation this read throws ArgumentOutOfRangeException from the
            // ArrayList.
            ControlPoint first = points[0];
            ControlPoint last = points[PointCount - 1];

            // No extrapolation: with points (0,10) and (4,30), t = -5 returns 10 and t = 9 returns
            // 30.
            if (t <= first.t) return first.val;
            if (t >= last.t) return last.val;

            // Segments are half-open, [t_i, t_{i+1}); t equal to the last point never arrives here
            // because of the clamp above.
            if (lastPointIndex != -1 && points[lastPointIndex].t <= t && t < points[lastPointIndex + 1].t)
            {
                return GetValueAt(lastPointIndex, t);
            }
            else
            {
                for (int i = 0; i < points.Count - 1; ++i)
                {
                    ControlPoint p1 = points[i];
                    ControlPoint p2 = points[i + 1];
                    if (p1.t <= t && t < p2.t)
                    {
                        lastPointIndex = i;
                        return GetValueAt(i, t);
                    }
                }
            }
            // Reached only when no segment matched, such as for a NaN t, for which every
            // comparison above is false.
            return 0;
        }
        /// <summary>
        /// Obtains a vector of control points all equally spaced along the domain from tMin to tMax.
        /// </summary>
        public ControlPoint[] GetGraph(double tMin, double tMax, double tIncr)
        {
            // Example: tMin 0, tMax 10, tIncr 3 gives floor(3.33) + 1 = 4 samples at 0, 3, 6, 9,
            // so tMax is included only when the span is a whole multiple of tIncr; t is
            // accumulated by addition, so fractional steps can drift slightly.
            int numPts = (int)Math.Floor((tMax - tMin) / tIncr) + 1;
            ControlPoint[] pts = new ControlPoint[numPts];
            double t = tMin;
            for (int i = 0; i < numPts; ++i)
            {
                pts[i] = new ControlPoint(t, this.GetValueAt(t));
                t += tIncr;
            }
            return pts;
        }

        /// <summary>
        /// Obtains a vector of control points equally spaced along the domain with a step size of
        /// tIncr from its initial to its final domain value.  (Domain = all input variables e.g. x-values)
        /// </summary>
        public ControlPoint[] GetGraph(double tIncr)
        {
            return GetGraph(this.points[0].t, this.points[this.PointCount - 1].t, tIncr);
        }

		protected abstract double GetValueAt(int i, double x);

		/// <summary>
		/// Returns an interpolator with no points; points must be added before any evaluation.
		/// </summary>
		static public Interpolator Create(Mode interpolationMode)
		{
			return Create(interpolationMode, new ControlPoint[0]);
		}

		static public Interpolator Create(Mode interpolationMode, ControlPoint[] controlPoints)
		{
			Interpolator interpolator = null;
			switch (interpolationMode)
			{
				case Mode.Linear:
					interpolator = new LinearInterpolation();
					break;
				case Mode.CubicSpline:
					// Mode.CubicSpline maps to CubicSpline(false), which fixes both end slopes at
					// zero, while NaturalCubicSpline uses the end condition built from the points.
					interpolator = new CubicSpline(false);
					break;
				case Mode.NaturalCubicSpline:
					interpolator = new CubicSpline(true);
					break;
			}
			interpolator.AddControlPoints(controlPoints);
			return interpolator;
		}
	}
	#endregion

	#region class LinearInterpolation
	public class LinearInterpolation : Interpolator
	{
		public LinearInterpolation()
		{
		}

		/// <summary>
		/// Fraction of the way across the segment, then a straight blend; e.g. left (0,10), right
		/// (4,30) and t = 1 give dt = 0.25 and a value of 15.
		/// </summary>
		protected override double GetValueAt(int i, double t)
		{
            ControlPoint left = points[i];
            ControlPoint right = points[i + 1];
            double dt = (t - left.t) / (right.t - left.t);
            return left.val + dt * (right.val - left.val);
		}
	}
	#endregion

} //namespace
