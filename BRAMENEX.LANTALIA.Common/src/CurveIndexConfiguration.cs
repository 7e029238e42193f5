using System;
using BRAMENEX.LANTALIA.Standards;

namespace BRAMENEX.LANTALIA.Common
{
	/// <summary>
	/// A curve-index formula configuration.
	/// </summary>
	public abstract class CurveIndexConfiguration : FormulaConfiguration
	{

		/// <summary>
		/// The parameters of this configuration as their own type.
		/// </summary>
		protected internal new Parameters InternalParameters {
			get { return (Parameters)base.InternalParameters; }
		}
		#region AM3

		/// <summary>
		/// Nested configuration type for AM3 instruments. Instances are created only through
		/// GetCached, so each version has one shared instance for the life of the process.
		/// </summary>
		private sealed class AM3CurveIndexConfiguration : CurveIndexConfiguration
		{
			#region Construction

			/// <summary>Returns a new, cached configuration of the specified version.</summary>
			/// <exception cref="ArgumentNullException"><paramref name="version"/> is <see langword="null"/>.</exception>
			/// <exception cref="ArgumentException"><paramref name="version"/> is not a known AM3 version.</exception>
			public static CurveIndexConfiguration.AM3CurveIndexConfiguration GetCached(Version version)
			{
				// The check runs here as well as in GetVersion, so a null argument fails before
				// any lookup or cache access happens.
				if (version == (Version) null)
					throw new ArgumentNullException("version");
				return GetCached(CurveIndexConfiguration.AM3CurveIndexConfiguration.GetVersion(version));
			}

			/// <summary>Returns a new, cached configuration of the specified version.</summary>
			public static CurveIndexConfiguration.AM3CurveIndexConfiguration GetCached(CurveIndexConfiguration.AM3Versions version)
			{
				// The enum value is used directly as the slot in both versions and cache.
				// AM3Versions values must therefore stay contiguous from 0 and be listed in the
				// same order as the versions array.
				int index = (int) version;
				// The cache is filled lazily and without a lock. Two threads arriving together may
				// each build an instance, and the second write wins. Both instances hold the same
				// parameters.
				if (CurveIndexConfiguration.AM3CurveIndexConfiguration.cache[index] == null)
					CurveIndexConfiguration.AM3CurveIndexConfiguration.cache[index] = new CurveIndexConfiguration.AM3CurveIndexConfiguration(version);
				return CurveIndexConfiguration.AM3CurveIndexConfiguration.cache[index];
			}
			#endregion

			#region Version constants

			/// <summary>
			/// Each entry is the canonical four-part string for one AM3Versions value, held at that
			/// value's index. The GetVersion(Version) overload compares against these strings
			/// exactly, so every part must be written out, as in "2008.0.0.0".
			/// </summary>
			private static string[] versions = {"2008.0.0.0"};
			/// <summary>
			/// The cache is sized from versions during static initialisation, so versions must be
			/// declared above this line. Otherwise its Length would be read while the field is
			/// still null.
			/// </summary>
			private static CurveIndexConfiguration.AM3CurveIndexConfiguration[] cache = new CurveIndexConfiguration.AM3CurveIndexConfiguration[CurveIndexConfiguration.AM3CurveIndexConfiguration.versions.Length];
			#endregion

			#region Version management

			/// <summary>
			/// Translates a <see cref="T:BRAMENEX.TCC.Common.CurveIndexConfiguration.AM3Versions"/> value to its corresponding version number.
			/// </summary>
			/// <returns>The version as a <see cref="T:System.Version"/>.</returns>
			public static Version GetVersion(CurveIndexConfiguration.AM3Versions version)
			{
				// This throws IndexOutOfRangeException if the enum value has no entry in versions.
				return new Version(CurveIndexConfiguration.AM3CurveIndexConfiguration.versions[(int) version]);
			}

			/// <summary>
			/// Maps a Version to its enum value through its canonical four-part string.
			/// </summary>
			private static CurveIndexConfiguration.AM3Versions GetVersion(Version version)
			{
				if (version == (Version) null)
					throw new ArgumentNullException("version");
				// System.Version reports -1 for parts that were not specified. Clamping them to 0
				// lets "2008" and "2008.0" match "2008.0.0.0".
				string str = string.Format("{0}.{1}.{2}.{3}", (object) version.Major, (object) System.Math.Max(0, version.Minor), (object) System.Math.Max(0, version.Build), (object) System.Math.Max(0, version.Revision));
				// The scan runs from newest to oldest. With no duplicates in versions the
				// direction makes no difference, and an unmatched string falls through to the
				// throw.
				for (int index = CurveIndexConfiguration.AM3CurveIndexConfiguration.versions.Length - 1; index >= 0; --index)
				{
					if (CurveIndexConfiguration.AM3CurveIndexConfiguration.versions[index] == str)
						return (CurveIndexConfiguration.AM3Versions) index;
				}
				throw new ArgumentException("Version " + str + " is not a known AM3 version.", "version");
			}
			#endregion

			#region Parameter generator

			/// <summary>
			/// The weights array must have one entry per geometry in AM3Geometries, in the same
			/// order. The second argument, 5.0, becomes Parameters.Ratio.
			/// </summary>
			private static CurveIndexConfiguration.Parameters GetParameters(CurveIndexConfiguration.AM3Versions version)
			{
				switch (version)
				{
				case CurveIndexConfiguration.AM3Versions.AM3_2008:
					// These weights add up to 2.87, which SumOfWeights reports. MacBeth uses the
					// same three values in the order 0.75, 0.87, 1.25.
					return new CurveIndexConfiguration.Parameters(new double[3]{0.87, 0.75, 1.25}, 5.0);
				default:
					// This is reached only by an enum value that has a versions entry but no case
					// here. Adding a version therefore needs a case in this switch as well.
					throw new NotSupportedException(version.ToString());
				}
			}
			#endregion

			#region Constructor

			/// <summary>Creates a new instance of the specified version.</summary>
			public AM3CurveIndexConfiguration(CurveIndexConfiguration.AM3Versions version)
				: base(CurveIndexConfiguration.AM3Geometries, CurveIndexConfiguration.AM3CurveIndexConfiguration.GetParameters(version), CurveIndexConfiguration.AM3CurveIndexConfiguration.GetVersion(version))
			{
			}
			#endregion
		}
		#endregion

		#region BykMac

		/// <summary>
		/// Nested configuration type for BYK-mac instruments. It uses the same cached, enum-indexed
		/// scheme as the other instrument types.
		/// </summary>
		private sealed class BykMacCurveIndexConfiguration : CurveIndexConfiguration
		{
			#region Version constants

			/// <summary>
			/// The index in this array must equal the BykMacVersions value: 0 for BykMac2005 and 1
			/// for BykMac2008. BykMacLatest shares value 1, so it resolves to the "2008.0.0.0"
			/// entry.
			/// </summary>
			private static string[] versions = {"1.0.0.0", "2008.0.0.0"};
			private static CurveIndexConfiguration.BykMacCurveIndexConfiguration[] cache = new CurveIndexConfiguration.BykMacCurveIndexConfiguration[CurveIndexConfiguration.BykMacCurveIndexConfiguration.versions.Length];
			#endregion

			#region Version management

			/// <summary>
			/// Translates a <see cref="T:BRAMENEX.TCC.Common.CurveIndexConfiguration.BykMacVersions"/> value to its corresponding version number.
			/// </summary>
			/// <returns>The version as a <see cref="T:System.Version"/>.</returns>
			private static Version GetVersion(CurveIndexConfiguration.BykMacVersions version)
			{
				return new Version(CurveIndexConfiguration.BykMacCurveIndexConfiguration.versions[(int) version]);
			}

			/// <summary>
			/// Looks up a BYK-mac version using the same canonical-string matching as the AM3
			/// lookup.
			/// </summary>
			private static CurveIndexConfiguration.BykMacVersions GetVersion(Version version)
			{
				if (version == (Version) null)
					throw new ArgumentNullException("version");
				string str = string.Format("{0}.{1}.{2}.{3}", (object) version.Major, (object) System.Math.Max(0, version.Minor), (object) System.Math.Max(0, version.Build), (object) System.Math.Max(0, version.Revision));
				for (int index = CurveIndexConfiguration.BykMacCurveIndexConfiguration.versions.Length - 1; index >= 0; --index)
				{
					if (CurveIndexConfiguration.BykMacCurveIndexConfiguration.versions[index] == str)
						return (CurveIndexConfiguration.BykMacVersions) index;
				}
				throw new ArgumentException("Version " + str + " is not a known BYK-mac version.", "version");
			}
			#endregion

			#region Parameter generator

			/// <summary>
			/// Each weights array has six entries, one per geometry in BykMacGeometries, in the
			/// same order.
			/// </summary>
			private static CurveIndexConfiguration.Parameters GetParameters(CurveIndexConfiguration.BykMacVersions version)
			{
				switch (version)
				{
				case CurveIndexConfiguration.BykMacVersions.BykMac2005:
					// The 2005 weights add up to 1.01.
					return new CurveIndexConfiguration.Parameters(new double[6]{0.02, 0.05, 0.18, 0.24, 0.25, 0.27}, 5.0);
				case CurveIndexConfiguration.BykMacVersions.BykMac2008:
					// The 2008 weights add up to 0.34, so SumOfWeights differs between the two
					// BYK-mac versions.
					return new CurveIndexConfiguration.Parameters(new double[6]{0.04, 0.03, 0.01, 0.07, 0.06, 0.13}, 5.0);
				default:
					throw new NotSupportedException(version.ToString());
				}
			}
			#endregion

			#region Construction

			/// <summary>Returns a new, cached configuration of the specified version.</summary>
			/// <exception cref="ArgumentNullException"><paramref name="version"/> is <see langword="null"/>.</exception>
			/// <exception cref="ArgumentException"><paramref name="version"/> is not a known BYK-mac version.</exception>
			public static CurveIndexConfiguration.BykMacCurveIndexConfiguration GetCached(Version version)
			{
				if (version == (Version) null)
					throw new ArgumentNullException("version");
				return GetCached(CurveIndexConfiguration.BykMacCurveIndexConfiguration.GetVersion(version));
			}

			/// <summary>Returns a new, cached configuration of the specified version.</summary>
			public static CurveIndexConfiguration.BykMacCurveIndexConfiguration GetCached(CurveIndexConfiguration.BykMacVersions version)
			{
				// The cast relies on BykMacVersions values being 0-based and contiguous. An
				// undefined value throws IndexOutOfRangeException here.
				int index = (int) version;
				if (CurveIndexConfiguration.BykMacCurveIndexConfiguration.cache[index] == null)
					CurveIndexConfiguration.BykMacCurveIndexConfiguration.cache[index] = new CurveIndexConfiguration.BykMacCurveIndexConfiguration(version);
				return CurveIndexConfiguration.BykMacCurveIndexConfiguration.cache[index];
			}

			/// <summary>Creates a new byk-mac measurement formula.</summary>
			public BykMacCurveIndexConfiguration(CurveIndexConfiguration.BykMacVersions version)
				: base(CurveIndexConfiguration.BykMacGeometries, CurveIndexConfiguration.BykMacCurveIndexConfiguration.GetParameters(version), CurveIndexConfiguration.BykMacCurveIndexConfiguration.GetVersion(version))
			{
			}
			#endregion
		}
		#endregion

		#region Diffuse8

		/// <summary>
		/// Nested configuration type for a single diffuse/8° geometry. It uses one weight of 1.0,
		/// so SumOfWeights is 1.
		/// </summary>
		private sealed class Diffuse8CurveIndexConfiguration : CurveIndexConfiguration
		{
			#region Construction

			/// <summary>Returns a new, cached configuration of the specified version.</summary>
			/// <exception cref="ArgumentNullException"><paramref name="version"/> is <see langword="null"/>.</exception>
			/// <exception cref="ArgumentException"><paramref name="version"/> is not a known Diffuse 8 version.</exception>
			public static CurveIndexConfiguration.Diffuse8CurveIndexConfiguration GetCached(Version version)
			{
				if (version == (Version) null)
					throw new ArgumentNullException("version");
				return GetCached(CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.GetVersion(version));
			}

			/// <summary>Returns a new, cached configuration of the specified version.</summary>
			public static CurveIndexConfiguration.Diffuse8CurveIndexConfiguration GetCached(CurveIndexConfiguration.Diffuse8Versions version)
			{
				int index = (int) version;
				if (CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.cache[index] == null)
					CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.cache[index] = new CurveIndexConfiguration.Diffuse8CurveIndexConfiguration(version);
				return CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.cache[index];
			}
			#endregion

			#region Version constants

			private static string[] versions = {"1.0.0.0"};
			private static CurveIndexConfiguration.Diffuse8CurveIndexConfiguration[] cache = new CurveIndexConfiguration.Diffuse8CurveIndexConfiguration[CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.versions.Length];
			#endregion

			#region Version management

			/// <summary>
			/// Translates a <see cref="T:BRAMENEX.TCC.Common.CurveIndexConfiguration.Diffuse8Versions"/> value to its corresponding version number.
			/// </summary>
			/// <returns>The version as a <see cref="T:System.Version"/>.</returns>
			public static Version GetVersion(CurveIndexConfiguration.Diffuse8Versions version)
			{
				return new Version(CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.versions[(int) version]);
			}

			private static CurveIndexConfiguration.Diffuse8Versions GetVersion(Version version)
			{
				if (version == (Version) null)
					throw new ArgumentNullException("version");
				string str = string.Format("{0}.{1}.{2}.{3}", (object) version.Major, (object) System.Math.Max(0, version.Minor), (object) System.Math.Max(0, version.Build), (object) System.Math.Max(0, version.Revision));
				for (int index = CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.versions.Length - 1; index >= 0; --index)
				{
					if (CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.versions[index] == str)
						return (CurveIndexConfiguration.Diffuse8Versions) index;
				}
				throw new ArgumentException("Version " + str + " is not a known Diffuse8 version.", "version");
			}
			#endregion

			#region Parameter generator

			private static CurveIndexConfiguration.Parameters GetParameters(CurveIndexConfiguration.Diffuse8Versions version)
			{
				switch (version)
				{
				case CurveIndexConfiguration.Diffuse8Versions.Diffuse8_2005:
					// The one weight matches the single geometry in Diffuse8Geometries.
					return new CurveIndexConfiguration.Parameters(new double[1]{1.0}, 5.0);
				default:
					throw new NotSupportedException(version.ToString());
				}
			}
			#endregion

			#region Constructor

			/// <summary>Creates a new instance of the specified version.</summary>
			public Diffuse8CurveIndexConfiguration(CurveIndexConfiguration.Diffuse8Versions version)
				: base(CurveIndexConfiguration.Diffuse8Geometries, CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.GetParameters(version), CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.GetVersion(version))
			{
			}
			#endregion
		}
		#endregion

		#region MacBeth

		/// <summary>
		/// Nested configuration type for MacBeth instruments, with three geometries.
		/// </summary>
		private sealed class MacBethCurveIndexConfiguration : CurveIndexConfiguration
		{
			#region Construction

			/// <summary>Returns a new, cached configuration of the specified version.</summary>
			/// <exception cref="ArgumentNullException"><paramref name="version"/> is <see langword="null"/>.</exception>
			/// <exception cref="ArgumentException"><paramref name="version"/> is not a known MacBeth version.</exception>
			public static CurveIndexConfiguration.MacBethCurveIndexConfiguration GetCached(Version version)
			{
				if (version == (Version) null)
					throw new ArgumentNullException("version");
				return GetCached(CurveIndexConfiguration.MacBethCurveIndexConfiguration.GetVersion(version));
			}

			/// <summary>Returns a new, cached configuration of the specified version.</summary>
			public static CurveIndexConfiguration.MacBethCurveIndexConfiguration GetCached(CurveIndexConfiguration.MacBethVersions version)
			{
				int index = (int) version;
				if (CurveIndexConfiguration.MacBethCurveIndexConfiguration.cache[index] == null)
					CurveIndexConfiguration.MacBethCurveIndexConfiguration.cache[index] = new CurveIndexConfiguration.MacBethCurveIndexConfiguration(version);
				return CurveIndexConfiguration.MacBethCurveIndexConfiguration.cache[index];
			}
			#endregion

			#region Version constants

			private static string[] versions = {"1.0.0.0"};
			private static CurveIndexConfiguration.MacBethCurveIndexConfiguration[] cache = new CurveIndexConfiguration.MacBethCurveIndexConfiguration[CurveIndexConfiguration.MacBethCurveIndexConfiguration.versions.Length];
			#endregion

			#region Version management

			/// <summary>
			/// Translates a <see cref="T:BRAMENEX.TCC.Common.CurveIndexConfiguration.MacBethVersions"/> value to its corresponding version number.
			/// </summary>
			/// <returns>The version as a <see cref="T:System.Version"/>.</returns>
			public static Version GetVersion(CurveIndexConfiguration.MacBethVersions version)
			{
				return new Version(CurveIndexConfiguration.MacBethCurveIndexConfiguration.versions[(int) version]);
			}

			private static CurveIndexConfiguration.MacBethVersions GetVersion(Version version)
			{
				if (version == (Version) null)
					throw new ArgumentNullException("version");
				string str = string.Format("{0}.{1}.{2}.{3}", (object) version.Major, (object) System.Math.Max(0, version.Minor), (object) System.Math.Max(0, version.Build), (object) System.Math.Max(0, version.Revision));
				for (int index = CurveIndexConfiguration.MacBethCurveIndexConfiguration.versions.Length - 1; index >= 0; --index)
				{
					if (CurveIndexConfiguration.MacBethCurveIndexConfiguration.versions[index] == str)
						return (CurveIndexConfiguration.MacBethVersions) index;
				}
				throw new ArgumentException("Version " + str + " is not a known MacBeth version.", "version");
			}
			#endregion

			#region Parameter generator

			private static CurveIndexConfiguration.Parameters GetParameters(CurveIndexConfiguration.MacBethVersions version)
			{
				switch (version)
				{
				case CurveIndexConfiguration.MacBethVersions.MacBeth2005:
					// The weight order differs from AM3, where 0.87 comes first, because each
					// array follows the order of its own geometry list. The sum is still 2.87.
					return new CurveIndexConfiguration.Parameters(new double[3]{0.75, 0.87, 1.25}, 5.0);
				default:
					throw new NotSupportedException(version.ToString());
				}
			}
			#endregion

			#region Constructor

			/// <summary>Creates a new instance of the specified version.</summary>
			public MacBethCurveIndexConfiguration(CurveIndexConfiguration.MacBethVersions version)
				: base(CurveIndexConfiguration.MacBethGeometries, CurveIndexConfiguration.MacBethCurveIndexConfiguration.GetParameters(version), CurveIndexConfiguration.MacBethCurveIndexConfiguration.GetVersion(version))
			{
			}
			#endregion
		}
		#endregion

		#region Extended parameter management

		/// <summary>Curve-index formula parameters.</summary>
		public class Parameters : FormulaConfiguration.FormulaParameters
		{
			#region Fields

			/// <summary>
			/// Geometry weights for the various TCC geometries used by this formula.
			/// The format of the array entries must match that of
			/// <see cref="F:BRAMENEX.TCC.Common.FormulaConfiguration.BykMacGeometries"/>, <see cref="F:BRAMENEX.TCC.Common.FormulaConfiguration.MacBethGeometries"/>, and <see cref="F:BRAMENEX.TCC.Common.FormulaConfiguration.Diffuse8Geometries"/>.
			/// </summary>
			public readonly double[] GeometryWeights;

			/// <summary>The K/S ratio of K(650)/S(650) used in this formula.</summary>
			public readonly double Ratio;
			#endregion

			#region Properties

			/// <summary>The number of geometries used by this formula.</summary>
			public override int GeometryCount
			{
				// The geometry count is taken from the weights array, so base-class checks against
				// the required geometries depend on its length.
				get
				{
					return this.GeometryWeights.Length;
				}
			}
			#endregion

			#region Construction

			/// <summary>Creates a new instance from the specified data.</summary>
			public Parameters(double[] weights, double ratio)
			{
				// Only null is rejected. The length of weights and the value of ratio are not
				// checked against anything here.
				if (weights == null)
					throw new ArgumentNullException("weights");
				// The caller's array is stored without copying, so later changes to it would show
				// through. Copy clones it for that reason.
				this.GeometryWeights = weights;
				this.Ratio = ratio;
			}

			/// <summary>Returns a copy of the configuration.</summary>
			public CurveIndexConfiguration.Parameters Copy()
			{
				// Clones the weights so that callers of GetParameters cannot change a cached
				// configuration. Cloning a double array copies its values.
				return new CurveIndexConfiguration.Parameters((double[]) this.GeometryWeights.Clone(), this.Ratio);
			}
			#endregion
		}
		#endregion

		#region Properties

		/// <summary>The sum of all geometry weights.</summary>
		public double SumOfWeights
		{
			get
			{
				// This value is fixed at construction and is not recalculated.
				return this.sumOfWeights;
			}
		}
		#endregion

		#region Member data

		private double sumOfWeights;
		#endregion

		#region Construction

		/// <summary>Creates a new curve-index configuration.</summary>
		protected CurveIndexConfiguration(ReflectionGeometry[] required, CurveIndexConfiguration.Parameters parameters, Version version)
			: base(required, (FormulaConfiguration.FormulaParameters) parameters, version)
		{
			// Adds up the weights once, at construction. An empty weights array gives 0. Example:
			// AM3 gives 0.87 + 0.75 + 1.25 = 2.87.
			for (int index = 0; index < parameters.GeometryCount; ++index)
				this.sumOfWeights += parameters.GeometryWeights[index];
		}
		#endregion

		#region Formula parameters

		/// <summary>Returns a copy of the internal formula parameters.</summary>
		public CurveIndexConfiguration.Parameters GetParameters()
		{
			// The result is a copy, because the configuration instances are shared through the
			// caches.
			return ((CurveIndexConfiguration.Parameters) this.InternalParameters).Copy();
		}
		#endregion

		#region Calculators

		/// <summary>Returns a (possibly cached) instance of the byk-mac formula for the specified engine.</summary>
		/// <param name="version">The version of the engine to return the configuration for.</param>
		/// <exception cref="ArgumentNullException"><paramref name="version"/> is <see langword="null"/>.</exception>
		public static CurveIndexConfiguration GetBykMac(Version version)
		{
			// Throws ArgumentException for a version string with no BYK-mac entry, in addition to
			// the null case listed above.
			return (CurveIndexConfiguration) CurveIndexConfiguration.BykMacCurveIndexConfiguration.GetCached(version);
		}

		/// <summary>Returns a (possibly cached) instance of the MacBeth formula for the specified engine.</summary>
		/// <param name="version">The version of the engine to return the configuration for.</param>
		/// <exception cref="ArgumentNullException"><paramref name="version"/> is <see langword="null"/>.</exception>
		public static CurveIndexConfiguration GetMacBeth(Version version)
		{
			return (CurveIndexConfiguration) CurveIndexConfiguration.MacBethCurveIndexConfiguration.GetCached(version);
		}

		/// <summary>Returns a (possibly cached) instance of the Diffuse 8 formula for the specified engine.</summary>
		/// <param name="version">The version of the engine to return the configuration for.</param>
		/// <exception cref="ArgumentNullException"><paramref name="version"/> is <see langword="null"/>.</exception>
		public static CurveIndexConfiguration GetDiffuse8(Version version)
		{
			return (CurveIndexConfiguration) CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.GetCached(version);
		}

		/// <summary>Returns a (possibly cached) instance of the BYK-mac formula of the specified version.</summary>
		public static CurveIndexConfiguration Get(CurveIndexConfiguration.BykMacVersions version)
		{
			return (CurveIndexConfiguration) CurveIndexConfiguration.BykMacCurveIndexConfiguration.GetCached(version);
		}

		/// <summary>Returns a (possibly cached) instance of the MacBeth formula of the specified version.</summary>
		public static CurveIndexConfiguration Get(CurveIndexConfiguration.MacBethVersions version)
		{
			return (CurveIndexConfiguration) CurveIndexConfiguration.MacBethCurveIndexConfiguration.GetCached(version);
		}

		/// <summary>Returns a (possibly cached) instance of the Diffuse8 formula of the specified version.</summary>
		public static CurveIndexConfiguration Get(CurveIndexConfiguration.Diffuse8Versions version)
		{
			return (CurveIndexConfiguration) CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.GetCached(version);
		}

		/// <summary>Returns the (static, cached instance of the latest Diffuse8 configuration.</summary>
		public static CurveIndexConfiguration Diffuse8Latest
		{
			get
			{
				return (CurveIndexConfiguration) CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.GetCached(CurveIndexConfiguration.Diffuse8Versions.Diffuse8_2005);
			}
		}

		/// <summary>The 2005 version of the Diffuse8 configuration.</summary>
		public static CurveIndexConfiguration Diffuse8_2005
		{
			get
			{
				return (CurveIndexConfiguration) CurveIndexConfiguration.Diffuse8CurveIndexConfiguration.GetCached(CurveIndexConfiguration.Diffuse8Versions.Diffuse8_2005);
			}
		}

		/// <summary>Returns the (static, cached instance of the latest MacBeth configuration.</summary>
		public static CurveIndexConfiguration MacBethLatest
		{
			get
			{
				return (CurveIndexConfiguration) CurveIndexConfiguration.MacBethCurveIndexConfiguration.GetCached(CurveIndexConfiguration.MacBethVersions.MacBeth2005);
			}
		}

		/// <summary>The 2005 version of the MacBeth configuration.</summary>
		public static CurveIndexConfiguration MacBeth2005
		{
			get
			{
				return (CurveIndexConfiguration) CurveIndexConfiguration.MacBethCurveIndexConfiguration.GetCached(CurveIndexConfiguration.MacBethVersions.MacBeth2005);
			}
		}

		/// <summary>Returns the (static, cached instance of the latest AM3 configuration.</summary>
		public static CurveIndexConfiguration AM3Latest
		{
			get
			{
				return (CurveIndexConfiguration) CurveIndexConfiguration.AM3CurveIndexConfiguration.GetCached(CurveIndexConfiguration.AM3Versions.AM3_2008);
			}
		}

		/// <summary>Returns the 2008 version of the AM3 configuration.</summary>
		public static CurveIndexConfiguration AM3_2008
		{
			get
			{
				return (CurveIndexConfiguration) CurveIndexConfiguration.AM3CurveIndexConfiguration.GetCached(CurveIndexConfiguration.AM3Versions.AM3_2008);
			}
		}

		/// <summary>Returns the (static, cached instance of the latest BYK-mac configuration.</summary>
		public static CurveIndexConfiguration BykMacLatest
		{
			get
			{
				// Uses BykMac2008, the same value as BykMacVersions.BykMacLatest. This needs
				// updating together with the enum when a version is added.
				return (CurveIndexConfiguration) CurveIndexConfiguration.BykMacCurveIndexConfiguration.GetCached(CurveIndexConfiguration.BykMacVersions.BykMac2008);
			}
		}

		/// <summary>The 2005 version of the BYK-mac configuration.</summary>
		public static CurveIndexConfiguration BykMac2005
		{
			get
			{
				return (CurveIndexConfiguration) CurveIndexConfiguration.BykMacCurveIndexConfiguration.GetCached(CurveIndexConfiguration.BykMacVersions.BykMac2005);
			}
		}

		/// <summary>The 2008 version of the BYK-mac configuration.</summary>
		public static CurveIndexConfiguration BykMac2008
		{
			get
			{
				return (CurveIndexConfiguration) CurveIndexConfiguration.BykMacCurveIndexConfiguration.GetCached(CurveIndexConfiguration.BykMacVersions.BykMac2008);
			}
		}
		#endregion

		#region Version constants

		/// <summary>The available versions of the BYK-mac curve-index configuration.</summary>
		public enum BykMacVersions
		{
			/// <summary>Measurement engine configuration introduced in the 2005 release of TCC.</summary>
			BykMac2005 = 0,

			/// <summary>Updated BYK-mac geometry weights.</summary>
			BykMac2008 = 1,

			/// <summary>The most recent implementation.</summary>
			/// <remarks>Corresponds to <see cref="F:BRAMENEX.TCC.Common.CurveIndexConfiguration.BykMacVersions.BykMac2008"/>.</remarks>
			BykMacLatest = 1,
		}

		/// <summary>The available versions of the MacBeth-2005 curve-index configuration.</summary>
		public enum MacBethVersions
		{
			/// <summary>Original MacBeth-2005 curve-index configuration, in TCC versions up to and including 2005 R2.</summary>
			MacBeth2005 = 0,

			/// <summary>The most recent implementation.</summary>
			/// <remarks>Corresponds to <see cref="F:BRAMENEX.TCC.Common.CurveIndexConfiguration.MacBethVersions.MacBeth2005"/>.</remarks>
			MacBethLatest = 0,
		}

		/// <summary>The available versions of the Diffuse8-2005 curve-index configuration.</summary>
		public enum Diffuse8Versions
		{
			/// <summary>Original Diffuse8-2005 curve-index configuration, in TCC versions up to and including 2005 R2.</summary>
			Diffuse8_2005 = 0,

			/// <summary>The most recent implementation.</summary>
			/// <remarks>Corresponds to <see cref="F:BRAMENEX.TCC.Common.CurveIndexConfiguration.Diffuse8Versions.Diffuse8_2005"/>.</remarks>
			Diffuse8Latest = 0,
		}

		/// <summary>The available versions of the MacBethAM3 (2008) curve-index configuration.</summary>
		public enum AM3Versions
		{
			/// <summary>Original MacBeth-2008 curve-index configuration.</summary>
			AM3_2008 = 0,

			/// <summary>The most recent implementation.</summary>
			/// <remarks>Corresponds to <see cref="F:BRAMENEX.TCC.Common.CurveIndexConfiguration.AM3Versions.AM3_2008"/>.</remarks>
			AM3Latest = 0,
		}
		#endregion
	}
}
