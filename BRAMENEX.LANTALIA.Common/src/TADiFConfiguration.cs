using System;
using System.Linq;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Construction;
using DiffCalc = BRAMENEX.LANTALIA.Common.ColorGroupCalculation;

namespace BRAMENEX.LANTALIA.Common {
	/// <summary>
	/// Configuration for a weighted difference over geometries and texture dimensions; the weight
	/// total is fixed at construction and used for averaging.
	/// </summary>
	public abstract class TADiFConfiguration :FormulaConfiguration {

		/// <summary>
		/// The parameters of this configuration as their own type.
		/// </summary>
		protected internal new Parameters InternalParameters {
			get { return (Parameters)base.InternalParameters; }
		}
		double sumOfWeights;
		internal string[] requiredTextureDimensions;

		/// <summary>
		/// Texture dimensions count--allows extension
		/// </summary>
		public int TextureDimensionCount {
			// Depends on InternalParameters being a Parameters instance, which the constructor
			// guarantees by its signature.
			get { return ((Parameters)this.InternalParameters).TextureWeights.Length; }
		}
		/// <summary>
		/// Sum of the weights
		/// </summary>
		public double SumOfWeights {
			get { return this.sumOfWeights; }
		}

		#region validation
		/// <summary>
		/// Validates if the measurment is valid in the context of this TADiF configuration
		/// </summary>
		/// <param name="standard"></param>
		/// <param name="imitation"></param>
		public override void ValdiateMeasurements(ReflectionMeasurement standard, ReflectionMeasurement imitation) {
			base.ValdiateMeasurements(standard, imitation);
			if(!this.ValidateTextureDimensions(standard) || !this.ValidateTextureDimensions(imitation))
				throw new NotSupportedException("Texture dimensions not compatible with current configuration");
		}
		/// <summary>
		/// Validates if the measurement meets the standard
		/// </summary>
		/// <param name="measurement"></param>
		public override void ValidateMeasurement(ReflectionMeasurement measurement) {
			base.ValidateMeasurement(measurement);
			if(!this.ValidateTextureDimensions(measurement))
				throw new NotSupportedException("Texture dimensions not compatible with current configuration");
		}
		/// <summary>
		/// Validates if the measurement texture dimensions meets the standard
		/// </summary>
		/// <param name="measurement">measurement to check (CAREFUL: it assumes a non-null measurement)</param>
		bool ValidateTextureDimensions(ReflectionMeasurement measurement) {
			// With no required dimensions this loop never runs and every measurement passes.
			for(int i = 0; i < this.requiredTextureDimensions.Length; i++) {
				// A dimension counts as present only when its value is a boxed double; a missing
				// value or one of another type fails validation.
				if( !(((BusinessEntityObject)measurement).GetPublicDimension(this.requiredTextureDimensions[i]) is double))
					return false;
			}
			return true;
		}
		#endregion
		#region constructors

		protected TADiFConfiguration(ReflectionGeometry[] required,
																	string[] dimensions,
																	Parameters parameters, Version version)
			: base(required, parameters, version) {
			if(dimensions == null)
				throw new ArgumentNullException("required");
			// Each required texture dimension must have exactly one weight, matched by position.
			if(parameters.TextureWeights.Length != dimensions.Length)
				throw new ArgumentException("Number of texture weights does not match the number of required texture dimensions.", "textureWeights");
			this.requiredTextureDimensions = dimensions;

			// sum of the weights to perform the weight averaging
			for(int i = 0;i < parameters.GeometryWeights.Length;i++) {
				this.sumOfWeights += parameters.GeometryWeights[i].TADiF;
			}
			for(int i = 0;i < parameters.TextureWeights.Length;i++) {
				this.sumOfWeights += parameters.TextureWeights[i];
			}
		}

		#endregion
		#region static:
		/// <summary>
		/// Necessary read-only access to the parameters of this configuration
		/// Caution: this returns a copy of the parameters
		/// </summary>
		/// <returns></returns>
		public Parameters GetParameters() {
			// Returns a copy so callers cannot alter the weights behind the cached sum; Copy
			// clones the arrays, and Weights objects are immutable.
			return ((Parameters)this.InternalParameters).Copy();
		}
		/// <summary>
		///  Returns true if the measurment is valid in the context of this TADiF configuration
		/// </summary>
		/// <param name="measurement">Measurement to check</param>
		/// <returns>True if valid, false otherwise</returns>
		public override bool IsCompatible(ReflectionMeasurement measurement) {
			return base.IsCompatible(measurement) && this.ValidateTextureDimensions(measurement);
		}

		/// <summary>
		/// Gets the required dimensions required by the configuration of this instance
		/// </summary>
		/// <returns></returns>
		public string[] GetRequiredTextureDimensions() {
			// Cloned so callers cannot alter the list used by validation.
			return (string[])this.requiredTextureDimensions.Clone();
		}
		/// <summary>
		/// Gets the BykMac TADiF configuration associated with certain version
		/// </summary>
		/// <param name="version"></param>
		/// <returns></returns>
		public static TADiFConfiguration GetBykMac(Version version) {
			return BykMacTADiFConfiguration.GetCached(version);
		}
		/// <summary>
		/// Gets the BykMac TADiF configuration associated with certain version
		/// </summary>
		/// <param name="version"></param>
		/// <returns></returns>
		public static TADiFConfiguration Get(BykMacVersions version) {
			return BykMacTADiFConfiguration.GetCached(version);
		}
		/// <summary>
		/// Gets the configuration that consists of the same geometries as used in BykMac measurement systems
		/// </summary>
		public static TADiFConfiguration BykMacLatest {
			get { return BykMacTADiFConfiguration.GetCached(BykMacVersions.BykMac2008); }
		}
		/// <summary>
		/// Gets the configuration that consists of the same geometries as used in BykMac measurement systems
		/// </summary>
		public static TADiFConfiguration BykMac2008 {
			get { return BykMacTADiFConfiguration.GetCached(BykMacVersions.BykMac2008); }
		}
		public enum BykMacVersions {
			BykMac2008,
			/// <summary>
			/// Alias of BykMac2008; both map to the same cache slot.
			/// </summary>
			BykMacLatest = BykMac2008
		}
		/// <summary>
		/// Set of weights stored per geometry and per texture
		/// </summary>
		public class Weights {
			readonly double illuMi;
			readonly double chroma;
			readonly double luminescence;
			readonly double tadif;
			public Weights(double l, double c, double illuMi, double TADiF) {
				this.luminescence = l;
				this.chroma = c;
				this.illuMi = illuMi;
				this.tadif = TADiF;
			}
			/// <summary>
			/// Illuminant Metameric index weight
			/// </summary>
			public double IlluMi {
				get { return this.illuMi; }
			}
			/// <summary>
			/// Chroma weight
			/// </summary>
			public double Chroma {
				get { return this.chroma; }
			}
			/// <summary>
			/// Luminescence weight
			/// </summary>
			public double Luminescence {
				get { return this.luminescence; }
			}
			/// <summary>
			/// TADiF weight
			/// </summary>
			public double TADiF {
				get { return this.tadif; }
			}
		}
		/// <summary>
		/// Parameters for the TADiF calculation. It consists of the geometry weights and the texture weights
		/// </summary>
		public class Parameters : FormulaParameters {
			public readonly Weights[] GeometryWeights;
			public readonly double[] TextureWeights;
			public override int GeometryCount {
				get { return GeometryWeights.Length; }
			}

			public Parameters(Weights[] geometryWeights,double[] textureWeights) {
				if(geometryWeights == null)
					throw new ArgumentNullException("geometryWeights");
				if(textureWeights == null)
					throw new ArgumentNullException("textureWeights");
				GeometryWeights = geometryWeights;
				TextureWeights = textureWeights;

			}
			/// <summary>
			/// Returns a new copy of this parameters grouping
			/// </summary>
			/// <returns></returns>
			public Parameters Copy() {
				return new Parameters((Weights[])this.GeometryWeights.Clone(), (double[])this.TextureWeights.Clone());
			}
		}
		#endregion
		#region sub classes (specialized configuration, for version control etc.)
		sealed class BykMacTADiFConfiguration : TADiFConfiguration {
			static string[] versions = new string[]{ "2008.0.0.0", };
			/// <summary>
			/// One slot per known version string, indexed by the enum value; lazily filled without
			/// locking, so two threads may build separate instances on first use.
			/// </summary>
			static BykMacTADiFConfiguration[] cache = new BykMacTADiFConfiguration[versions.Length];


			public static BykMacTADiFConfiguration GetCached(Version version) {
				if(version == null)
					throw new ArgumentNullException("version");
				return GetCached(GetVersion(version));
			}
			public static BykMacTADiFConfiguration GetCached(BykMacVersions version) {
				var i = (int)version;
				if(cache[i] == null)
					cache[i] = new BykMacTADiFConfiguration(version);
				return cache[i];
			}

			static Version GetVersion(BykMacVersions version) {
				return new Version(versions[(int)version]);
			}
			static BykMacVersions GetVersion(Version version) {
				if(version == null)
					throw new ArgumentNullException("version");
				// Normalises undefined parts, which Version reports as -1, to 0, so "2008.0"
				// matches "2008.0.0.0".
				string v = string.Format("{0}.{1}.{2}.{3}", version.Major, Math.Max(0, version.Minor), Math.Max(0, version.Build), Math.Max(0, version.Revision));
				// Enum values must equal their index in versions; the cast below relies on that
				// ordering.
				for(int i = versions.Length - 1;i >= 0;i--) {
					if(versions[i] == v) {
						return (BykMacVersions)i;
					}
				}
				throw new ArgumentException("Version " + v + " is not a known BYK-mac version.", "version");
			}

			/// <summary>
			/// Gets the parameters for a certain version
			/// </summary>
			/// <param name="version"></param>
			/// <returns></returns>
			static Parameters GetParameters(BykMacVersions version) {
				switch(version) {
					case BykMacVersions.BykMac2008:
					// Six geometry weights, in the same order as the geometries given to the base
					// constructor.
					return new Parameters(new Weights[] { 
																new Weights(1.5,1,1,0.04),new Weights(1.5,1,1,0.03),new Weights(1.5,1,1,0.01),
																new Weights(1.5,1,1,0.07),new Weights(1.5,1,1,0.06),new Weights(1.5,1,1,0.13)},
											new double[] { 0.25,0.19,0.22 });// currently three textures
					default:
					throw new NotSupportedException(version.ToString());
				}
			}
			/// <summary>
			/// Constructor of a BykMac configuration
			/// </summary>
			/// <param name="version"></param>
			public BykMacTADiFConfiguration(BykMacVersions version)
				: base(new ReflectionGeometry[]{ new ReflectionGeometry(45, -60, 0, 0),new ReflectionGeometry(45, -30, 0, 0),new ReflectionGeometry(45, -20, 0, 0),
																				 new ReflectionGeometry(45, 0, 0, 0),new ReflectionGeometry(45, 30, 0, 0),new ReflectionGeometry(45, 65, 0, 0)},
						new string[]{ "DiffuseCoarseness", "Glint25", "Glint75"},
						GetParameters(version),
						GetVersion(version)) {

			}
		}
		#endregion
	}


}
