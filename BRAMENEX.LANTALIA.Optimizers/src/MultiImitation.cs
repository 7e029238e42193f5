#define TRACE

using System;

using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

using MathNet.Numerics.LinearAlgebra;

namespace BRAMENEX.LANTALIA.Optimizers {
	/// <summary>
	/// Use this class to make an imitation based on a number of previous imitations (fetched as samples)
	/// and a target (based on a master). The new imitation is calculated with the assumption that the original
	/// formula colorants for the product, used in the previous actual imitations, has a linear reflectance
	/// response. This leads to the assumption that a combination of the previous imitations, which are weighted,
	/// lead to a new imitation that reflects the target as best as possible. The preferable method is to make
	/// an imitation like this, which would mean that the new imitation and the target gets close. The new imitation
	/// is then completely based on real samples instead of theoretical values as the kubelka-munk model provides.
	/// <p /><para>
	/// Since the weights are required, this method will calculate those as well. Analysing the residue above
	/// tolerance can then be used to fit the next threshold(s) and subsequently make a new physical imitation
	/// and start all over again.
	/// </para>
	/// </summary>
	/// <remarks>
	/// The general idea behind the calculation is outlined in an article on missing formula associated formulation. This article only takes one previous
	/// imitation into account. This class will allow the caller to use multiple previous imitations to
	/// make a new one.
	/// </remarks>
	public class MultiImitation {
		#region Constants
		/// <summary>
		/// Specifies the maximum number of colorants allowed to be used at their bounds.
		/// Any setting outside this range does render the entire MultiImitation class invalid
		/// since the implementation is hard coded for this limit.
		/// </summary>
		public const int MAX_ACTIVEBOUNDS = 3;
		/// <summary>
		/// Assumed precision for all doubles. Doubles are compared and values is corrected to avoid
		/// underflow or overflow, which would yield incorrect results.
		/// </summary>
		public const double DOUBLE_TOLERANCE = 0.0000000005d; // internal constant for low level double compares
		#endregion

		#region Enumerations
		/// <summary>
		/// Lists error codes which may be generated when an imitation cannot be calculated.
		/// </summary>
		public enum Error {
			/// <summary>
			/// Success, no error.
			/// </summary>
			NoError = 0,

			/// <summary>
			/// The input resulted in more colorants at their bound as is supported.
			/// </summary>
			TooManyActiveBounds,

			/// <summary>
			/// The input is not diverse enough. Essentially too many previous imitations were specified.
			/// </summary>
			InputNotDiverseEnough,

			/// <summary>
			/// The output bounds could not be satisfied because of bad input.
			/// This should not occur normally, but testing is easier if this was taken into account.
			/// </summary>
			BoundsCannotBeSatisfied
		}
		#endregion

		#region Inner classes
		/// <summary>
		/// Specifies the constraint factors used to make the variables x = a1 * r1 + ... + z internally.
		/// </summary>
		internal class ConstraintFactors {
			/// <summary>
			/// a1, a2, a3 ... already divided bya
			/// </summary>
			public double[] X;

			/// <summary>
			/// z value already divided by a
			/// </summary>
			public double Z;

			/// <summary>
			/// Sets up the new ConstraintFactors class with the specified x's and z.
			/// </summary>
			/// <param name="x">Array of x values</param>
			/// <param name="z">The z value</param>
			public ConstraintFactors(double[] x, double z) {
				X = x;
				Z = z;
			}
		}
		/// <summary>
		/// Associates an upper and lower bound for a colorant.
		/// </summary>
		/// <remarks>
		/// The setters in this class are private. Therefore, the bound
		/// values cannot be changed via this class.
		/// </remarks>
		public sealed class ColorantBounds {
			#region Class Members
			/// <summary>
			/// Name of the colorant
			/// </summary>
			internal string name = string.Empty;
			/// <summary>
			/// Lower bound of the colorant
			/// </summary>
			private double lower = 0.0d;
			/// <summary>
			/// Upper bound of the colorant
			/// </summary>
			private double upper = 1.0d;
			#endregion

			#region Constructors
			internal ColorantBounds() { }
			internal ColorantBounds(string name) {
				this.name = name;
			}
			#endregion

			#region Properties
			/// <summary>
			/// Gets the name of the colorant for which the bounds are defined.
			/// </summary>
			public string Name {
				get {
					return name;
				}
			}
			/// <summary>
			/// Gets the current upper bound for the colorant
			/// </summary>
			public double Upper {
				get {
					return upper;
				}
			}
			/// <summary>
			/// Gets the current lower bound for the colorant
			/// </summary>
			public double Lower {
				get {
					return lower;
				}
			}
			#endregion

			#region Methods
			/// <summary>
			/// Allows the bounds for the colorant to be changed.
			/// </summary>
			/// <param name="lower">The new lower bound</param>
			/// <param name="upper">The new upper bound</param>
			/// <exception cref="System.ArgumentException">When upper is lower than the lower bound</exception>
			public void Change(double lower, double upper) {
				// Equal lower and upper bounds are accepted and pin the colorant to one value.
				if (upper < lower)
					throw new ArgumentException("Upper bound is lower than the lower bound", "upper");

				this.lower = lower;
				this.upper = upper;
			}
			#endregion
		}
		/// <summary>
		/// Holds the parameters L/C and weight for a specific geometry instance in the WADE equation.
		/// </summary>
		public sealed class GeometryParameters {
			#region Class Members
			/// <summary>
			/// Defining instance, the L/C and weight do not have meaning without it.
			/// </summary>
			private ReflectionGeometry geometry;
			/// <summary>
			/// L to C ratio used for the specific reflection instance.
			/// </summary>
			public double l = 1.5;
			/// <summary>
			/// L/C ratio for the specific reflection instance
			/// </summary>
			public double c = 1.0d;
			/// <summary>
			/// Weight of this specific instance.
			/// </summary>
			public double Weight = 1.0d;
			#endregion

			#region Constructor
			internal GeometryParameters() { }
			internal GeometryParameters(ReflectionGeometry geometry) {
				this.geometry = geometry;
			}
			#endregion

			#region Properties
			/// <summary>
			/// Gets the defining geometry instance, the L/C and weight do not have meaning without it.
			/// </summary>
			public ReflectionGeometry Geometry {
				get {
					return geometry;
				}
			}
			#endregion

			#region Methods
			/// <summary>
			/// Changes the parameters for this instance.
			/// </summary>
			/// <param name="weight">WADE equation instance weight</param>
			/// <param name="l">L/C ratio for instance</param>
			/// <param name="c">Chroma setting for instance</param>
			public void Change(double weight, double l, double c) {
				Weight = weight;
				this.l = l;
				this.c = c;
			}
			#endregion
		}
		#endregion

		#region Matrices and measurement matrice and vector
		private Matrix imitations;					// Matrix of columns containing sample colorants and rows containing Samples.
		private Sample template;					// Matrix based on sample formulation colorants and product, separately initialized
		private double[] targetVector;				// Pattern Labs of target
		private double[][] imitationVectors;		// Pattern Labs of included imitations
		private double[][] deltas;                  // Difference measurements
		private ColorantBounds[] bounds;			// Bounds of the individual colorants
		private GeometryParameters[] geoparams;     // Parameters of the individual geometries used
		private double[] osweights;					// Weights of the individual observation setups used
		private double[] deltaWeights;              // Weights used for deltas
		private double deltaToColorRatio = 1d;      // Ratio of the delta weights with respect to the color weights

		private ReflectionMeasurement[] imitationMeasurements; // Orignal sample reflectance data
		#endregion

		#region Results
		private Matrix nextAttempt;			// Next imitation calculated as a merge of the factors
		private Sample nextImitation;       // Possible next imitation if template is specified
		private ReflectionMeasurement nextMeasurement; // Possible next measurement if template is specified
		private Error lastError;			// Error of last calculation
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor of the MultiImitation class. The MultiImitation class is used to make (multiple) imitation(s)
		/// from the previous available imitations.
		/// </summary>
		/// <param name="imitations">Colorant concentrations of the previous available imitations.</param>
		/// <param name="imitationVectors">Available Pattern Labs of imitationsused to initate the new imitation.</param>
		/// <param name="targetVector">Target Pattern Labs</param>
		/// <param name="nrGeometries">Number of geometries in the patterns</param>
		/// <param name="nrObservations">Number of observations in the patterns</param>
		public MultiImitation(Matrix imitations, double[][] imitationVectors, double[] targetVector, 
				int nrGeometries, int nrObservations) 
			: this(imitations, imitationVectors, targetVector, nrGeometries, nrObservations, null) { }

		/// <summary>
		/// Constructor of the MultiImitation class. The MultiImitation class is used to make (multiple) imitation(s)
		/// from the previous available imitations.
		/// </summary>
		/// <param name="imitations">Colorant concentrations of the previous available imitations.</param>
		/// <param name="imitationVectors">Available Pattern Labs of imitationsused to initate the new imitation.</param>
		/// <param name="targetVector">Target Pattern Labs</param>
		/// <param name="nrGeometries">Number of geometries in the patterns</param>
		/// <param name="nrObservations">Number of observations in the patterns</param>
		/// <param name="deltas">Added deltas used for optimization</param>
		public MultiImitation(Matrix imitations, double[][] imitationVectors, double[] targetVector, 
				int nrGeometries, int nrObservations, double[][] deltas) {
			this.imitations = imitations;
			this.imitationVectors = imitationVectors;
			this.targetVector = targetVector;

			if (imitations == null)
				throw new ArgumentNullException("imitations");
			// At least two imitations are required, because the sumbound removes one fraction and
			// the remaining fraction must still be solved.
			if (imitations.RowCount <= 1)
				throw new ArgumentException("There must be at least two previous imitations", "imitations");
			if (targetVector == null)
				throw new ArgumentNullException("targetVector");
			if (targetVector.Length < 3)
				throw new ArgumentException("There must be at least 3 values to make up one Lab", "targetVector");
			if (targetVector.Length % 3 != 0)
				throw new ArgumentException(string.Format("Expected 3 values per Lab but found {0} in total ", targetVector.Length), "targetVector");
			// The pattern length must be exactly three Lab values per geometry/observation pair.
			// PrepareMatrices relies on this when it steps through the weights.
			if (targetVector.Length != 3 * nrGeometries * nrObservations)
				throw new ArgumentException(string.Format("Number of Lab values {0} do not correspond to what the number of geometries and observations suggest {1}.", targetVector.Length / 3, nrGeometries * nrObservations), "targetVector");
			if (imitationVectors == null)
				throw new ArgumentNullException("imitationVectors");
			if (imitationVectors.Length != imitations.RowCount)
				throw new ArgumentException("Number of imitation vectors does not match the number of imitations", "imitationVectors");
			for (int i = 0; i < imitationVectors.Length; i++) {
				if (imitationVectors[i].Length != targetVector.Length) 
					throw new ArgumentException(string.Format("Number of Labs in imitation vector #{0} does not match the number of Labs in the target verctor", i), "imitationVectors");
			}

			// Deltas are validated against imitations.RowCount, so they must be set after the
			// imitation matrix assignment above.
			InitDeltas(deltas);
			// setup defaults for bounds, geoparams and osweights
			bounds = new ColorantBounds[imitations.ColumnCount];
			for (int i = 0; i < bounds.Length; i++)
				bounds[i] = new ColorantBounds();

			// Geometry parameters built here have no geometry instance, so neither Run nor the
			// configuration overload of SetGeoParams can use them.
			geoparams = new GeometryParameters[nrGeometries];
			for (int i = 0; i < geoparams.Length; i++)
				geoparams[i] = new GeometryParameters();

			osweights = new double[nrObservations];
			for (int i = 0; i < osweights.Length; i++)
				osweights[i] = 1.0d;
		}
		/// <summary>
		/// Constructor of the MultiImitation class. The MultiImitation class is used to make (multiple) imitation(s)
		/// from the previous available imitations.
		/// </summary>
		/// <param name="imitations">Colorant concentrations of the previous available imitations.</param>
		/// <param name="imitationMeasurements">Available reflectance data of imitations.</param>
		/// <param name="targetMeasurement">Target reflectance data</param>
		/// <param name="observations">Number of observations in the patterns</param>
		public MultiImitation(Sample[] imitations, ReflectionMeasurement[] imitationMeasurements,
			ReflectionMeasurement targetMeasurement, ObservationSetup[] observations) 
			: this(imitations, imitationMeasurements, targetMeasurement, observations, null) { }
		/// <summary>
		/// Constructor of the MultiImitation class. The MultiImitation class is used to make (multiple) imitation(s)
		/// from the previous available imitations.
		/// </summary>
		/// <param name="imitations">Colorant concentrations of the previous available imitations.</param>
		/// <param name="imitationMeasurements">Available reflectance data of imitations.</param>
		/// <param name="targetMeasurement">Target reflectance data</param>
		/// <param name="observations">Number of observations in the patterns</param>
		/// <param name="deltas">Added deltas used for optimization</param>
		public MultiImitation(Sample[] imitations, ReflectionMeasurement[] imitationMeasurements,
			ReflectionMeasurement targetMeasurement, ObservationSetup[] observations, double[][] deltas) {
			this.imitationMeasurements = imitationMeasurements;

			InitVectors(imitationMeasurements, targetMeasurement, observations);
			// InitImitations builds the template and the imitation matrix, and InitDeltas and the
			// bounds setup below depend on both. The order of these calls matters.
			InitImitations(imitations);
			InitDeltas(deltas);
            
            // This check runs after InitVectors has already indexed imitationMeasurements, so a
            // length mismatch can surface earlier as an indexing exception.
            if (imitations.Length != imitationMeasurements.Length)
				throw new ArgumentNullException("imitationMeasurements", "imitationMeasurements must be equal to imitations length");

            // The colorant bounds take the names and order of the union of colorants built by
            // InitImitations.
            bounds = new ColorantBounds[template.Formula.Colorants.Count];
			for (int i = 0; i < bounds.Length; i++)
				bounds[i] = new ColorantBounds(template.Formula.Colorants[i].Name);

			geoparams = new GeometryParameters[targetMeasurement.Geometries.Count];
			for (int i = 0; i < geoparams.Length; i++)
				geoparams[i] = new GeometryParameters(targetMeasurement.Geometries[i]);

			osweights = new double[observations.Length];
			for (int i = 0; i < osweights.Length; i++)
				osweights[i] = 1.0d;
		}

		private static bool GeometriesEqual(ReflectionGeometry geo1, ReflectionGeometry geo2) {
			// Geometries count as equal when they are the same instance or when all four angles
			// and the diffuseness factor agree within DOUBLE_TOLERANCE.
			return geo1 == geo2 ||
				(Math.Abs(geo1.LightSourceAngle - geo2.LightSourceAngle) < DOUBLE_TOLERANCE &&
				Math.Abs(geo1.DetectorAngle - geo2.DetectorAngle) < DOUBLE_TOLERANCE &&
				Math.Abs(geo1.AzimuthAngle - geo2.AzimuthAngle) < DOUBLE_TOLERANCE &&
				Math.Abs(geo1.DiffusenessFactor - geo2.DiffusenessFactor) < DOUBLE_TOLERANCE); 
		}

		/// <summary>
		/// Creates an array with an integer from 0 to size-1 in which the integers are reordered
		/// using a numbering system. Use @see PermutationMap to calculate the map for a value for
		/// n. Calculate for all values of n from 0 to size!-1 to get all possibilities.
		/// </summary>
		/// <param name="size">Size of the map</param>
		/// <param name="n">Value to identify/calculate the map for.</param>
		/// <returns>The integer map</returns>
		private static int[] PermutationMap(int size, int n) {
			// The digits of n in the factorial number system select each position in turn. Every n
			// from 0 to size! - 1 yields a distinct permutation of 0 to size - 1.
			int[] perm = new int[size]; // output
			int[] s = new int[size];
			int[] sinv;
			for (int j = 1; j <= size; j++) {
				// The last digit uses base 1, so it is always 0.
				s[size - j] = n % j;
				n = n / j;
			}
			sinv = new int[size];
			// invert count matrix
			for (int j = 0; j < size; j++)
				sinv[j] = ++s[j];
			// The last element starts as the only choice, 1. Each earlier element then pushes
			// later elements at or above its own value up by one, which keeps the values distinct.
			perm[size - 1] = 1;

			for (int j = size - 2; j >= 0; j--) {
				perm[j] = sinv[j];
				for (int i = j + 1; i < size; i++) {
					if (perm[i] >= perm[j])
						perm[i] = perm[i] + 1;
				}
			}
			// The values are built 1-based and shifted to 0-based at the end.
			for (int j = 0; j < size; j++)
				perm[j]--;

			return perm;
		}
		/// <summary>
		/// Initializes the setting in idle time, vectors will be calculated
		/// as soon as they are specified by the user.
		/// </summary>
		private void InitVectors(ReflectionMeasurement[] imitationMeasurements, ReflectionMeasurement targetMeasurement, ObservationSetup[] observations) {
			if (observations == null || observations.Length == 0)
				throw new ArgumentException("Must specify atleast one observation setup.", "observations");
			if (targetMeasurement == null)
				throw new ArgumentNullException("targetMeasurement");
			if (imitationMeasurements == null)
				throw new ArgumentNullException("imitationMeasurements");
			if (targetMeasurement.Geometries.Count == 0)
				throw new ArgumentException("No geometries found", "targetMeasurement");

			int nrObservations = observations.Length;
			// This is three Lab values per geometry, not the geometry count; it is the stride of
			// one observation block.
			int nrGeometries = targetMeasurement.Geometries.Count * 3;
			int DOUBLECOUNT = nrObservations * nrGeometries;

			// First calculate the target Pattern Labs
			targetVector = new double[DOUBLECOUNT];
			// Prepare placeholders for imitation Pattern Labs
			imitationVectors = new double[imitationMeasurements.Length][];
			for (int i = 0; i < imitationMeasurements.Length; i++) {
				imitationVectors[i] = new double[DOUBLECOUNT];
			}

			for (int a = 0, t = 0; a < targetMeasurement.Geometries.Count; a++) {
				ReflectionGeometry targetGeometry = targetMeasurement.Geometries[a];
				for (int i = 0, t2 = t; i < observations.Length; i++) {
					ObservationSetup obs = observations[i];
					// Gloss correction applies only when the target geometry includes gloss. The
					// imitation Labs use the target's setting so both sides are computed alike.
					TLab lab = targetGeometry.ReflectionValues.Lab(obs, targetGeometry.GlossIncluded ? targetGeometry.GlossCorrection : 0.0d);
					targetVector[t2 + 0] = lab[0];
					targetVector[t2 + 1] = lab[1];
					targetVector[t2 + 2] = lab[2];
					// Each observation is offset by a whole block of 3 * geometry count values,
					// and t advances by 3 per geometry. This gives observation-major,
					// geometry-minor order.
					t2 += nrGeometries;
				}
				for(int c = 0; c < imitationMeasurements.Length; c++) {
					// Try to match geometry on position first, trust it might some day be on the same position
					// in the array of geometries
					ReflectionGeometry reanGeometry = imitationMeasurements[c].Geometries[a];
					if(!GeometriesEqual(reanGeometry, targetGeometry)) {
						// Use the secondary keys to identify the reanGeometry which fits the one in the target
						// Seek gloss matches but lean to best matches
						reanGeometry = imitationMeasurements[c].Geometries[targetGeometry.GetSecondaryKey()] as ReflectionGeometry;
						if(reanGeometry == null)
							throw new ArgumentException("Geometry " + targetGeometry.ToString() + " is not available for imitation #" + c.ToString(), "imitationMeasurements");
					}
					for (int i = 0, t2 = t; i < observations.Length; i++) {
						ObservationSetup obs = observations[i];
						TLab lab = reanGeometry.ReflectionValues.Lab(obs, targetGeometry.GlossIncluded ? targetGeometry.GlossCorrection : 0.0d);
						imitationVectors[c][t2 + 0] = lab[0];
						imitationVectors[c][t2 + 1] = lab[1];
						imitationVectors[c][t2 + 2] = lab[2];
						t2 += nrGeometries;
					}
				}
				t += 3;
			}
		}
		private void InitImitations(Sample[] imitations) {
			if (imitations == null)
				throw new ArgumentNullException("imitations");
			if (imitations.Length <= 1)
				throw new ArgumentException("There must be at least two previous imitations", "imitations");
			if (imitations[0] == null || imitations[0].Formula == null)
				throw new ArgumentException("Imitations #0 is null or does not have a single product formula", "imitations");

			// Get the name and version of the product we're going to create
			string productName = imitations[0].Formula.ProductName;
			short productVersion = imitations[0].Formula.ProductVersion;
			// Only information about the product name and version are used for the template. Of course the colorants will be added 
			// in the following part of this method
			template = new Sample("Next imitation", "-", "-", DateTime.Now, "-", "Multi-Imitation");
			template.Formula = new SampleFormula(productName, productVersion);

			// Prepare all colorant names and their accompanying concentrations by fetching this data from the samples
			// and analysing it
			SampleColorantList colorants = template.Formula.Colorants;
			// Check for each Sample to be matching the product name/version and calculate all required colorants
			// at the same time, making sure they all have a concentration
			for (int i = 0; i < imitations.Length; i++) {
				Sample sample = imitations[i];
				if (sample == null || sample.Formula == null)
					throw new ArgumentException(string.Format("Imitation #{0} is null or does not have a single product formula", i), "imitations");
				// Product names are compared case-insensitively, but the versions must match
				// exactly, because all imitations must come from the same product formula.
				if (string.Compare(sample.Formula.ProductName, productName, true) != 0 || sample.Formula.ProductVersion != productVersion)
					throw new ArgumentException(string.Format("The product name ('{1}') and/or version ({2}) of Sample #{0} does not match the previous product name / version ('{3}'/{4})", i, sample.Formula.ProductName, sample.Formula.ProductVersion, productName, productVersion), "imitations");

				SampleColorantList sampleColorants = sample.Formula.Colorants;
				for (int c = 0; c < sampleColorants.Count; c++) {
					SampleColorant sampleColorant = sampleColorants[c];
					// The colorant list is the union of all colorants across the imitations. A
					// colorant missing from one sample stays at 0 in that sample's row.
					if (colorants[sampleColorant.Name] == null)
						colorants.Add(sampleColorant.Name, 0.0d);
				}
			}

			// Prepare the Matrix with colorants
			this.imitations = new Matrix(imitations.Length, colorants.Count);
			// Now loop over all samples and find colorant concentrations wherever they're present and add to current colorant concentration
			// on the location in the matrix
			for (int i = 0; i < imitations.Length; i++) {
				Sample sample = imitations[i];

				for (int c = 0; c < colorants.Count; c++) {
					SampleColorant mastercolorant = sample.Formula.Colorants[colorants[c].Name];
					if (mastercolorant != null)
						this.imitations[i, c] = this.imitations[i, c] + mastercolorant.Concentration;
				}
			}
		}
		private void InitDeltas(double[][] deltas) {
			// InitDeltas checks the delta count against the imitation row count, so it must run
			// after the imitation matrix has been set.
			System.Diagnostics.Trace.Assert(imitations != null, "InitDeltas has been called while the imitations have not been set yet.", "If additional differences will be used in the optimization, then one condition check in this method will cause an error.");
			if(deltas != null) {
				if(deltas.Length != imitations.RowCount)
					throw new ArgumentException("The number of deltas differs from the number of imitations.", "deltas");
				for(int i = 0; i < deltas.Length; i ++) {
					if(deltas[i] == null)
						throw new ArgumentException(string.Format("No deltas specified for imitation #{0}.", i), "deltas");
					// All delta rows must have the length of the first row, because each delta
					// index becomes one row of A shared by every imitation.
					if(deltas[0].Length != deltas[i].Length)
						throw new ArgumentException(string.Format("Number of deltas specified for imitation #{0} differs from the ones before it.", i), "deltas");
				}

				this.deltas = deltas;
				// Every delta weight starts at 1. Deltas passed as null leave deltas and
				// deltaWeights null, and NrOfDeltas then reports 0.
				this.deltaWeights = new double[deltas[0].Length];
				for(int i = 0; i < this.deltaWeights.Length; i ++)
					this.deltaWeights[i] = 1d;
			}
		}
		#endregion

		#region Methods internal
		/// <summary>
		/// Finds the best attempt based upon the A and B matrices.
		/// </summary>
		/// <param name="A">A matrix.</param>
		/// <param name="b">b matrix.</param>
		/// <param name="mainConstraints">Array that denotes active bounds for the mainattempt</param>
		/// <param name="activeConstraints">Array that denotes locations that should be active</param>
		/// <param name="nrActive">Number of active constraints</param>
		/// <param name="nextAttempt">x matrix</param>
		/// <param name="fractions">Full x matrix</param>
		/// <returns></returns>
		private Error CalcBestAttempt(Matrix A, Matrix b, double[] mainConstraints, double[] activeConstraints, int nrActive, 
				out Matrix nextAttempt, out Matrix fractions) {
			nextAttempt = null;
			Error e = CalcFractions(A, b, activeConstraints, nrActive, out fractions);
			if (e == Error.NoError) {
				// Calc next attempt in order to be able to test the new colorant concentrations for new conflicts
				nextAttempt = CalcNextAttempt(fractions);
				// Calculate new constraint array from result array which offers all values that should be active
				double[] newConstraints;           // Contains all positions which are outside of bounds (not already in set)
				int nrNewConstraints;              // Nr of locations that exceed bounds
				// A false result means a bound the caller already required is violated again. That
				// branch is then discarded instead of being split further.
				if (!AnalyseConstraints(nextAttempt, mainConstraints, activeConstraints, out newConstraints, out nrNewConstraints)) {
					// Required output exceeds the available bounds
					fractions = null;
					nextAttempt = null;
				}
				else if (nrNewConstraints > 0) {
					// Without room to add another bound, the violation cannot be corrected and the
					// whole attempt is reported as TooManyActiveBounds.
					if (nrActive == MAX_ACTIVEBOUNDS || A.ColumnCount == nrActive + 1) {
						/*
						 * The result would exceed the number of constraints that can exist for the element, 
						 * which by default is 3. It is in theory possible that this value can be greater than 3, but 
						 * the given solution only works up to and including 3 constraints.
						 * 
						 * or
						 * 
						 * The result has more constraint active than there are colorants and therefore
						 * cannot be calculated.
						 */
						e = Error.TooManyActiveBounds;
					}
					else {
						// No intensive information available for more than 3 active bounds, therefore calculation must occur a number of times
						// depending on the number of colorants we need to correct. This can be calculated by the simple power of 2^x

						// Find the positions to change.
						int[] changeMap = new int[nrNewConstraints];
						// newConstraints2 combines all bounds already required with every newly
						// violated bound. The recursion treats this set as the main constraints,
						// and leaving any of them unsatisfied invalidates that branch.
						double[] newConstraints2 = (double[])mainConstraints.Clone();
						for (int i = 0, p = 0; i < newConstraints.Length; i++) {
							if (!double.IsNaN(newConstraints[i])) {
								newConstraints2[i] = newConstraints[i];
								changeMap[p++] = i;
							}
						}

						fractions = null;
						nextAttempt = null;
						double lastResult = double.MaxValue;
						// Every non-empty subset of the newly violated bounds is tried, one per
						// bit mask. Example: 2 new violations give masks 1, 2 and 3.
						int maxX = (int)Math.Pow(2, nrNewConstraints) - 1;
						for (int i = 1; i <= maxX; i++) {
							int newNumActive = nrActive;
							// partial starts from the bounds already active and adds only the
							// subset selected by mask i.
							double[] partial = (double[])activeConstraints.Clone();
							int xa = 1;
							for (int j = 0; j < changeMap.Length; j++) {
								int m = changeMap[j];
								if ((i & xa) > 0) {
									partial[m] = newConstraints[m];
									newNumActive++;
								}
								xa <<= 1;
							}

							// Recursively call the Calculate function until this method has completed the full matrix - if possible
							Matrix fChild = null;
							Matrix xChild = null;
							// A subset is rejected when it would exceed MAX_ACTIVEBOUNDS, or when
							// it would leave fewer than one free column besides the sumbound.
							if (newNumActive > MAX_ACTIVEBOUNDS || A.ColumnCount < newNumActive + 1)
								// The result is outside the bounds of the valid scope of the algorithm to generate
								e = Error.TooManyActiveBounds;
							else
							    e = CalcBestAttempt(A, b, newConstraints2, partial, newNumActive, out xChild, out fChild);
						
							if (e == Error.NoError && fChild != null) {
								e = Error.NoError;

								// Compare result with the last result, if this one is better (SSE), than store this result.
								Matrix aMinusB = (A * fChild) - b;
								double sumSquareError = 0.0d;
								for (int j = 0; j < aMinusB.RowCount; j++) {
									sumSquareError += (aMinusB[j, 0] * aMinusB[j, 0]);
								}
								if (sumSquareError < lastResult) {
									lastResult = sumSquareError;
									fractions = fChild;
									nextAttempt = xChild;
								}
							}
						}
						// If any subset produced a solution, earlier subset errors are discarded.
						// The error of the last subset tried only survives when none succeeded.
						if (fractions != null)
							e = Error.NoError;
					}
				}
			}
			if (e != Error.NoError) {
				fractions = null;
				nextAttempt = null;
			}
			return e;
		}

		/// <summary>
		/// Equivalent of CalcBestAttempt but without the possibility of correcting when
		/// colorants drop below their bounds. This function uses the @see ApplyConstraints
		/// function to make a clean new matrix for X and B and employ the elements belonging
		/// to X to come to the correct value once the multiplication has been completed.
		/// Sigma Xi is not allowed to be equal to S and therefore SUMBOUND1 is getting
		/// reduced on the location of the last element of A (A[x,S]).
		/// </summary>
		/// <param name="A">A matrix.</param>
		/// <param name="b">b matrix.</param>
		/// <param name="constraints">Contains an array specifying which constraints are present</param>
		/// <param name="nrActive">Number of active of constraints in the array</param>
		/// <param name="fractions">X matrix</param>
		/// <returns></returns>
		private Error CalcFractions(Matrix A, Matrix b, double[] constraints, int nrActive, out Matrix fractions) {
			fractions = null;
			Error e = Error.NoError;

			// To restore original fractions we need a mapping
			// Lets build the permutation map once and apply this iteratively to get
			// all possible permutations of the A matrix. The challenge here is to
			// get all possible permutations of the A matrix if rank deficiency is
			// encountered.
			int extens = A.RowCount >= 7 ? 5040 : Factorial(A.RowCount); // 7!

			for (int ext = 0; ext < extens; ext++) {
				// The map permutes columns, so a different imitation lands in the last positions
				// that the sumbound and the constraint elimination remove. For size 3, ext = 0
				// gives the identity map [0, 1, 2].
				int[] map = PermutationMap(A.ColumnCount, ext);

				// Make a clone matrix of A and apply the map, allowing the columns to become rows to get rows to become columns.
				Matrix fullmatrix = Reorder(A, map, false, false);

				// Apply the sumbound to this matrix and vector, then solve the system of equations.
				Matrix fullb;
				ApplySumbound(fullmatrix, b, out fullmatrix, out fullb, -1);
				Matrix fractions2;
				try {
					if (nrActive == 0) {
						fractions2 = Solve(fullmatrix, fullb);
					}
					else {
						// Calculate the factors to allow the constraints to be influenced and make
						// sure the different combinations of active constraints are solved individually.
						// For each active constraint a vector needs to be obtained from the matrix that
						// can be set in a certain position and divided by a value to make the denominator.

						/*
						 * The best match is of course when we only have to calculate the factors once. If 
						 * you know beforehand how many active constraints you will have, you can calculate
						 * the factors once and combine this is a number of strategies to calculate the 
						 * correct solution once and for all. You can do this for the number of active
						 * constraints that you know up to. In this program a number of maximum 3 active
						 * constraints has been set, which seems to be sufficient for any case we encounter.
						 */
						ConstraintFactors[] factors;
						// The factors are calculated on the imitations in the same order as fullmatrix.
						e = CalculateConstraintFactors(Reorder(imitations, map, true, false), constraints, nrActive, out factors);
						if (factors == null) {
							// Only an unsatisfiable pivot causes another permutation to be tried.
							// Any other error stops the search, and the error is returned as it
							// stands.
							if (e == Error.BoundsCannotBeSatisfied)
								continue;	// Try next permutation
							else if (e != Error.NoError)
								break;
						}

						ApplyConstraints(fullmatrix, fullb, factors, out fullmatrix, out fullb);

						// Solve the reduced matrix (which has reduced rank!).
						fractions2 = Solve(fullmatrix, fullb);

						// Correct the x matrix to fit the original x number of elements (opposite of the fullmatrix creation)
						fractions2 = CorrectX4Bounds(fractions2, factors);
					}
				}
				catch (Exception ex) {
					// The rank-deficiency case is recognised by the exact message text of the
					// solver's exception. Every other exception is rethrown unchanged.
					if(ex.Message != "Matrix must not be rank deficient.")
						throw;
					/* Even though rows != columns, the full number of rows - which is still not enough to discover the basic colorants
					 * might be enough to discover the rank deficiency. This may happen! Handle this exception on the right manner,
					 * which is to show that the input is not diverse enough.
					 */
					e = Error.InputNotDiverseEnough;
					break;
				}

				// Correct the x matrix to recover the colorant that was removed because of the sumbounds applied
				fractions = CorrectX4Sumbound(fractions2, -1);

				// Now apply the map on the row - since we're talking about a vector the row reordering is sufficient for x
				fractions = Reorder(fractions, map, true, true);
				// The first permutation that solves ends the search; later permutations are never
				// compared with it.
				break;
			}
			return e;
		}
		/// <summary>
		/// Expands the x matrix to the full C matrix (for N colorants) instead of the N-1 colorants
		/// used for the x matrix in the A*x = b calculation. Do this after calculating the next attempt
		/// and checking for exceeding the bounds in CalcBestAttempt.
		/// </summary>
		/// <param name="fractions">x matrix as received by @see CalcFractions</param>
		/// <returns>C matrix</returns>
		private Matrix CalcNextAttempt(Matrix fractions) {
			// Calculate next attempt for factors for validation purposes and impose bounds on this attempt
			// The next attempt is of course calculated by: AV * factor = potential next concentration for Vth colorant
			// This makes it rather easy to start with $C = Sum(1 to N Colorant)(AV * factor)
			// for all Colorants V.
			int nColorants = this.imitations.ColumnCount;
			Matrix c = new Matrix(nColorants, 1);
			for (int i = 0; i < this.imitations.RowCount; i++) {
				// Multiply each colorant concentration from each Sample with its fraction. The fraction reflects how much this 
				// Sample (at 100%) contributes to the result of the optimization.
				double fraction = fractions[i, 0];
				if (fraction != 0.0d) {
					for (int j = 0; j < nColorants; j++) {
						double colorant = imitations[i, j];
						if (colorant != 0.0d) {
							c[j, 0] = c[j, 0] + (colorant * fraction);
						}
					}
				}
			}
			return c;
		}
		/// <summary>
		/// Prepares the A and B Matrices for processing.
		/// </summary>
		/// <param name="A">A matrix</param>
		/// <param name="b">b matrix</param>
		private void PrepareMatrices(out Matrix A, out Matrix b) {
			/*
			 * The aggregation of Geometries / Observations in this agorithm is an interesting one.
			 * 
			 * What we now implicitly assume is that the geometries are ordered in a way that we now 
			 * know the number of observations per geometry. This way we can specify that for 
			 * M observations and N geometries there are M • N colors. Basically saying that working
			 * at the same rate as we have all in the list. Any other grouping, should be avoided.
			 * 
			 * This method should be improved because the logic is a bit hazy. Furthermore, there's
			 * no good reason why geometries shouldn't just be a list of applied settings and 
			 * observations. Handling a color is very easy on these lists and weighing can be
			 * quite normal. The how to handle L/C for specific geometries shouldn't be the problem
			 * of this algorithm in the first place.
			 * 
			 * Nevertheless, the algorithm is performing right now.
			 */

			// Calculate the color differences between each imitation and the target, divide by the 
			// weighed DEcmc to get a normalized color difference vector.
			int nGeo = geoparams.Length;
			int ndeltas = NrOfDeltas;
			// Rows hold 3 color values per geometry/observation pair, followed by one row per
			// delta. Columns hold one imitation each.
			int n = targetVector.Length + ndeltas;
			// The color part of the weights are normalized (they should all add up to 1.0d).
			double[] wgts = NormalizeColorWeigths();
            
            // The delta part of the weights are scaled within function of deltaRatio
            double[] deltaWgts = ScaleDeltaWeigths();

			// Prepare the destination matrices, each imitation reflects one column in matrix A, the resulting target is based on one row in matrix B (DType)
			A = new Matrix(n, imitationVectors.Length);
			b = new Matrix(n, 1, 0.0d);

			// For each imitation now calculate the total LCH difference between the imitation (i in imitationVectors loop) and the target.
			for (int i = 0; i < imitationVectors.Length; i++) {
				// For each imitation, loop over all patterns in the target and find the difference in the imitation
				// for the same pattern.
				// Per step we fetch the relevant Lab vectors from target and imitation and calculate the dL*da*db.
				// Then we calculate the LCh differences and find the dL*dC*dh.
				// Then we apply the DEcmc formula and find the dE.
				// Finally we make sure that this dE value is present in the right location in the matrix, and 
				// divide by the DEcmc tolerance for the specified product for the specified pattern.
				int t = 0;
				// The following parts require a bit more explanation. In the case that multiple geometries are present
				// We need to find the right geometry when we're dealing with more observations in the same pattern
				//the equations will slightly change when operating on a new geometry.
				int f = 0;
				int r = 0;
				while (t < targetVector.Length) {
					// Calculate the differences between the LCh's of both patterns and DEcmc
					TLab targetLab = new TLab(this.targetVector[t], this.targetVector[t + 1], this.targetVector[t + 2]);
					TLab imitLab = new TLab(this.imitationVectors[i][t], this.imitationVectors[i][t + 1], this.imitationVectors[i][t + 2]);
					dColor difference = ColorDifferences.dLCH(targetLab, imitLab);
					TLCh targetLCh = targetLab.LCh();

					// Calculate the SL, SC and SH factors in the WADE equation, this is as described in the Macbeth
					// book "Color Matching in Paint"
					double l = ((double)targetLCh[0]) < 16.0d ? 0.511d : (0.040975d * targetLCh[0]) / (1.0d + 0.01765d * targetLCh[0]);
					double c = 0.638d + (0.0638d * targetLCh[1]) / (1.0d + 0.0131d * targetLCh[1]);
					double PowF = Math.Pow(targetLCh[1], 4.0d);
					// f2 is 0 for a neutral target (C = 0) and approaches 1 for high chroma. At C
					// = 0, hsh therefore reduces to c, which is 0.638.
					double f2 = Math.Sqrt(PowF / (PowF + 1900));
					double H = targetLCh[2];
					// T uses one cosine branch for hues of 164 degrees or less and 345 degrees or
					// more, and the other branch for hues in between.
					double T = (H <= 164.0d | H >= 345.0d) ? 0.36 + System.Math.Abs(0.4 * System.Math.Cos((H + 35.0d) * Math.PI / 180.0d))
							: 0.56 + System.Math.Abs(0.2 * System.Math.Cos((H + 168.0d) * Math.PI / 180.0d));
					double hsh = c * (f2 * T + 1.0d - f2);

					// Calculation of the final vector for a single observation, note that the wgts and geoparams
					// members need to be alligned. In other words, the setup of number of measured observations
					// times number of geometries need to be identical for both. In addition to this the loop in
					// these vectors reflect single observations.
					double wg = wgts[r];
					GeometryParameters gp = geoparams[f];
					// Each row is one weighted color-difference component. The per-geometry l and
					// c values divide the lightness and chroma rows; the hue row has only hsh.
					A[t, i] = difference[0] * wg / (gp.l * l);
					A[t + 1, i] = difference[1] * wg / (gp.c * c);
					A[t + 2, i] = difference[2] * wg / (hsh);
					t += 3;

					// Increment geometry / observation number.
					r++;
					// The target vector lists all geometries for the first observation, then all
					// geometries for the next one. f therefore cycles through geometries while r
					// counts geometry/observation pairs, the same order as NormalizeColorWeigths.
					f = (f + 1) % nGeo;
				}
                // Get the colorant concentration differences between the target formula and the one which has
                // most recently been used as a basis for a relating imitation measurement.
                int z = 0;
                // Delta rows follow directly after the color rows in the same column. b stays 0
                // there, so the solver drives the weighted delta combination towards zero.
                int r2 = t;
                while (z < ndeltas)
                {
                    double val = deltaWgts[z];
                    A[r2, i] = val * deltas[i][z];
                    z++;
                    r2++;
                }

            }
		}
        /// <summary>
        /// Normalize the weights of the colorimetric data based upon observation setups
        /// and geometry parameters.
        /// </summary>
        /// <returns></returns>
		private double[] NormalizeColorWeigths() {
			double sum = 0.0d;
			double[] wgts = new double[this.NrOfObservationSetups * this.NrOfGeoParams];
			// Combine weights of both observation setups and geometry parameter setups as to get the weighted de version
			// out of this.
			for (int i = 0, g = 0, o = 0; i < wgts.Length; i++) {
				if (g == this.NrOfGeoParams) {
					g = 0;
					o++;
				}
				GeometryParameters gp = this.geoparams[g];
				double val = this.osweights[o] * gp.Weight;
				sum += val;
				wgts[i] = val;
				g++;
			}
			// Normalize total color weights to 1
			for (int i = 0; i < wgts.Length; i++) {
				// If every weight is 0, sum is 0 and the weights become NaN.
				wgts[i] /= sum;
			}
			return wgts;
		}

        /// <summary>
        /// Normalize the weights of the deltas.
        /// </summary>
        /// <returns></returns>
        private double[] ScaleDeltaWeigths()
        {
            // Without deltas there are no delta rows, so null is returned and PrepareMatrices
            // never reads it.
            if (this.deltaWeights == null)
                return null;

            // Calculate total delta weights
            double deltasum = 0.0d;

            for (int i = 0; i < deltaWeights.Length; i++)
            {
                deltasum += deltaWeights[i];
            }

            // Scale total color weights by using a specified deltaRatio
            // This is done to allow differences to be given more importance or just
            // a small amount of weights in the overall optimization aim.
            double[] deltaWgts = new double[this.deltaWeights.Length];
            for (int i = 0; i < deltaWgts.Length; i ++)
            {
                // Delta weights are normalised to sum to deltaToColorRatio. Example: weights [1,
                // 3] with ratio 1 give [0.25, 0.75].
                deltaWgts[i] = deltaToColorRatio * (this.deltaWeights[i] / deltasum);
            }

            return deltaWgts;
        }
		/// <summary>
		/// Reorders a Matrix such that some rows or columns in the map are moved either all at ones, or in the reverse manner.
		/// </summary>
		/// <param name="m">Matrix to be reordered according to the map.</param>
		/// <param name="map">Array describing how the rows / columns should be reordered.</param>
		/// <param name="rows">If true, then rows will be reordered, if false columns will be reordered.</param>
		/// <param name="reverse">If false will apply mapping by mapping from x to Map[x] for each
		/// position x while filling in Map[x] as the destination. If true, the process will be
		/// inversed which results in x being the destination while Map[x] reflects the sourceand
		/// Map[x] is the source.</param>
		/// <returns>The reordered matrix in a new Matrix instance, the original remains unchanged.</returns>
		private static Matrix Reorder(Matrix m, int[] map, bool rows, bool reverse) {
			// rows selects whether the map is matched against rows or against columns. The result
			// is always a new matrix of the same size.
			if (!rows && m.ColumnCount != map.Length || rows && m.RowCount != map.Length)
				throw new ArgumentException("Map has a different dimension as the matrix", "map");

			Matrix x = new Matrix(m.RowCount, m.ColumnCount);

			for (int r = 0; r < m.RowCount; r++) {
				for (int c = 0; c < m.ColumnCount; c++) {
					int rs = r;
					int cs = c;
					int rd = r;
					int cd = c;
					if (rows) {
						if (reverse)
							rs = map[r];
						else
							rd = map[r];
					}
					else {
						if (reverse)
							cs = map[c];
						else
							cd = map[c];
					}

					// Without reverse, position x is filled from map[x]. With reverse, map[x] is
					// filled from x. Applying both in turn restores the original order.
					x[rs, cs] = m[rd, cd];
				}
			}
			return x;
		}
		/// <summary>
		/// Applies SumBound1 for the specified column of the A matrix. SumBound1 is defined as the constraint where not every 
		/// fraction in X (individual colorant concentrations for the product) is allowed to simultaneously reach their lower 
		/// bound of 0. Because Ax+Sigma = Sigma eta, the Sigma eta-values for the original A matrix and B vector * the 
		/// last element of the A matrix will be subtracted from the original Sigma eta-values.
		/// </summary>
		/// <param name="A">A matrix used in A * X = B</param>
		/// <param name="b">B vector used in A * X = B</param>
		/// <param name="newA">Reduced A matrix used for reducing the rank</param>
		/// <param name="newb">Reduced B vector to adjust values to the changes in the A matrix</param>
		/// <param name="xelement">Element to remove from A, normally -1, indicating the last element (colorant) should be removed</param>
		private static void ApplySumbound(Matrix A, Matrix b, out Matrix newA, out Matrix newb, int xelement) {
			if (A.ColumnCount < 2)
				throw new ArgumentException("Matrix has not enough columns to allow Sumbound reduction", "A");
			if (A.RowCount != b.RowCount)
				throw new ArgumentException("Number of rows in Matrix b differs from Matrix A", "b");
			if (xelement == -1)
				xelement = A.ColumnCount - 1;
			if (xelement < 0 || xelement >= A.ColumnCount)
				throw new ArgumentException("Specified element to reduce is outside the range of the A matrix", "xelement");

			newA = new Matrix(A.RowCount, A.ColumnCount - 1);
			newb = new Matrix(b.RowCount, 1);

			for (int c = 0; c < (A.ColumnCount - 1); c++) {
				// The column skip only matters when xelement is not the last column. With the
				// default of -1 the removed column is the last one and the skip never fires.
				if (c == xelement)
					c++;
				for (int r = 0; r < A.RowCount; r++) {
					// Because the fractions must sum to 1, x_last = 1 - sum(other x). Substituting
					// this gives (A_c - A_last) for each remaining column and b - A_last on the
					// right-hand side.
					newA[r, c] = A[r, c] - A[r, xelement];
					// This is recomputed for every column with the same result; only the last
					// write per row matters.
					newb[r, 0] = b[r, 0] - A[r, xelement];
				}
			}
		}
		/// <summary>
		/// Corrects the x matrix based upon result provided by x. When applying the sumbound, the number of colorants in each formula
		/// for each Sample gets lowered by one. Therefore, the number of elements in x need to be one lower than the number
		/// of Samples. @see ApplySumbound.
		/// </summary>
		/// <param name="x">The x matrix (N - 1 elements required)</param>
		/// <param name="xelement">Element that was treated in A (having column number xelement), to swap the element back into x</param>
		/// <returns>The new x matrix of size N elements</returns>
		private static Matrix CorrectX4Sumbound(Matrix x, int xelement) {
			if (xelement == -1)
				xelement = x.RowCount;
			if (xelement < 0 || xelement > x.RowCount)
				throw new ArgumentException("Specified reduction element is outside the range of the x matrix", "xelement");
			Matrix xCorrect = new Matrix(x.RowCount + 1, 1);
			double sum = 0.0d;
			int j = 0;
			for (int i = 0; i < x.RowCount; i++, j++) {
				if (j == xelement)
					j++;
				sum = sum + x[j, 0];
				xCorrect[j, 0] = x[i, 0];
			}
			// The dropped fraction is restored from the sum-to-one rule. Example: x = [0.3, 0.5]
			// expands to [0.3, 0.5, 0.2].
			xCorrect[xelement, 0] = 1.0d - sum;
			return xCorrect;
		}
		/// <summary>
		/// Solves a reduced matrix A which has equal rows and columns
		/// by taking the AX = B formula and solving X = B / A
		/// </summary>
		/// <param name="A">The reduced A matrix</param>
		/// <param name="b">B vector</param>
		/// <returns></returns>
		private static Matrix Solve(Matrix A, Matrix b) {
			return A.QRDecomposition.Solve(b);
		}
		/// <summary>
		/// Gets the factuluty of an int n.
		/// </summary>
		/// <param name="n">Int to get factulity of</param>
		/// <returns>The factulity</returns>
		private static int Factorial(int n) {
			if (n < 0)
				throw new ArgumentException("Factulty can only be calculated on values >= 0", "n");
			int i = 1;
			while (n > 1) {
				// 0! and 1! both return 1.
				i = i * n--;
			}
			return i;
		}
		/// <summary>
		/// Corrects the next attempt for any values that are too high or low in the next attempt outside the bounds
		/// Avoid correct double based on underflow error or quotient error that is calculated by the algorithm that finds
		/// the fractions. This function corrects such results (not outside a number of significant figures, see const member DOUBLE_TOLERANCE)
		/// </summary>
		private void CorrectNextAttempt() {
			decimal error = (decimal)0;

			int rows = nextAttempt.RowCount;
			for (int r = 0; r < rows; r++) {
				double b = nextAttempt[r, 0];
				ColorantBounds bounds = this.bounds[r];

				// Values within DOUBLE_TOLERANCE of a bound are snapped onto it. The total amount
				// removed is collected in error as a decimal so the tiny differences do not get
				// lost.
				double diff = b - bounds.Upper;
				if (Math.Abs(diff) < DOUBLE_TOLERANCE) {
					b = bounds.Upper;
					error += Convert.ToDecimal(diff);
				}
				diff = b - bounds.Lower;
				if (Math.Abs(diff) < DOUBLE_TOLERANCE) {
					b = bounds.Lower;
					error += Convert.ToDecimal(diff);
				}

				nextAttempt[r, 0] = b;
			}
			// When the snapped total exceeds the tolerance, it is handed to the single largest
			// concentration that can absorb it without leaving its bounds. This keeps the sum of
			// concentrations unchanged.
			if (Math.Abs(error) >= Convert.ToDecimal(DOUBLE_TOLERANCE)) {
				// Fix error by adjusting the highest out of the bounds number such that it is equal to its original value - error
				// This means that to increase the total with 'error'-abs the highest number might be decreased. This, however,
				// is not always possible as we are changing colorants to their bounds and we cannot exceed the bounds.
				// Therefore we will change the highest number with enough buffer after correction to not exceed the bound to increase all by the same amount.
				double diff = Convert.ToDouble(error);
				// Allow the difference only when setting the highest value closer to the its bounds. If the error is below zero we need to adjuat a bound,
				// but not the upper bound only, also add the upper for below zero error.
				int ndx = -1;
				double val = double.MinValue;
				bool err = diff < 0.0d;
				for (int i = 0; i < rows; i++) {
					double b = nextAttempt[i, 0];
					ColorantBounds bounds = this.bounds[i];
					if (b > val) {
						// A negative diff must not take the value below its lower bound, and a
						// positive diff must not take it above its upper bound.
						if (err && (b + diff >= bounds.Lower) || !err && (b + diff <= bounds.Upper)) {
							ndx = i;
							val = b;
						}
					}
				}
				// If no index is found it means that there is no value that can be lowered anymore before exceeding it's bounds, meaning this result is a bit wrong 
				// but it cannot be calculated differently? This is probably correct since any error is minimal, this can only occur on doubles and the error should be acceptable.
				if (ndx != -1) {
					nextAttempt[ndx, 0] = nextAttempt[ndx, 0] + diff;
				}
			}
		}
		#endregion

		#region Methods external
		/// <summary>
		/// Gets the concentrations of the new fomuluation that can be used to make an actual new imitation.
		/// </summary>
		public Matrix NextAttempt {
			get {
				return nextAttempt;
			}
		}
		/// <summary>
		/// Gets a new instance of a sample that contains the new imitation if the template has
		/// been specified and if all colorant concentrations are within there physical bounds (i.e. >= 0)
		/// </summary>
		public Sample NextImitation {
			get {
				return nextImitation;
			}
		}
		/// <summary>
		/// Gets a new instance of the measurements that can be used to make a reference of the new imitation
		/// if the template has been specified and if all colorant concentrations are within there physical
		/// bounds (i.e. >= 0).
		/// </summary>
		public ReflectionMeasurement NextMeasurement {
			get {
				return nextMeasurement;
			}
		}
		/// <summary>
		/// Gets the error received on the last run of @see MultiImitation.Run
		/// </summary>
		public Error LastError {
			get {
				return lastError;
			}
		}

		/// <summary>
		/// Performs the calculations as soon as target Colors, imitation Colors
		/// and a result are available.
		/// </summary>
		public Error Run() {
			nextAttempt = null;
			nextImitation = null;
			nextMeasurement = null;
			Matrix A;
			Matrix b;

			PrepareMatrices(out A, out b);

			double[] mainConstraints = new double[bounds.Length];
			for (int i = 0; i < mainConstraints.Length; i++)
				mainConstraints[i] = double.NaN;
			Matrix fractionsFull;
			// initial calculate i ts correct to avoid last loop or exclude the use of constraints
			lastError = this.CalcBestAttempt(A, b, mainConstraints, mainConstraints, 0, out nextAttempt, out fractionsFull);

			// A null attempt means no solution satisfied the bounds. lastError holds the reason,
			// and the result properties stay null.
			if (nextAttempt == null)
				return lastError;

			// Cleanup error
			CorrectNextAttempt();

			// The template exists only when the instance was built from Sample objects. With the
			// matrix constructors only NextAttempt is filled.
			if (this.template != null) {
				int nrColorants = nextAttempt.RowCount;
				nextImitation = this.template.Copy();
				for (int i = 0; i < nrColorants; i++) {
					// Any negative concentration drops the sample, but the predicted measurement
					// is still built below.
					if (nextAttempt[i, 0] < 0.0d) {
						// This colorant cannot have a negative physical representation - do not use sample
						nextImitation = null;
						break;
					}
					nextImitation.Formula.Colorants[i].Concentration = nextAttempt[i, 0];
				}

				// We may or may not require reflectance target data 
				nextMeasurement = new ReflectionMeasurement("Multi-Imitation", "-", "-", DateTime.Now);
				for (int i = 0; i < geoparams.Length; i++) {
					ReflectionGeometry original = geoparams[i].Geometry;
					ReflectionGeometry geo = nextMeasurement.Geometries.Add(
						original.LightSourceAngle, original.DetectorAngle, original.AzimuthAngle, original.DiffusenessFactor);
					int numValues = original.ReflectionValues.Range.Count;
					double[] rv2 = new double[numValues];
					for (int j = 0; j < imitationMeasurements.Length; j++) {
						// Imitation geometries are matched by position first and by secondary key
						// otherwise, as in InitVectors.
						ReflectionGeometry matching = imitationMeasurements[j].Geometries[i];
						if(!GeometriesEqual(matching, geo)) {
							// Use the secondary keys to identify the reanGeometry which fits the one in the target
							// Seek gloss matches but lean to best matches
							matching = imitationMeasurements[j].Geometries[geo.GetSecondaryKey()] as ReflectionGeometry;
							if(matching == null)
								throw new ArgumentException("Geometry " + geo.ToString() + " is not available for imitation #" + j.ToString(), "imitationMeasurements");
						}
						double fraction = fractionsFull[j, 0];
						for (int k = 0; k < numValues; k++) {
							// The predicted reflectance is the fraction-weighted sum of the
							// imitations' reflectances, the same linear mixing that is applied to
							// the concentrations.
							rv2[k] += matching.ReflectionValues[k].Value * fraction;
						}
					}
					geo.ReflectionValues.Add(original.ReflectionValues.Range, rv2);
				}
			}
			return lastError;
		}
		/// <summary>
		/// Gets the bounds to be used for the colorant at the specified index
		/// </summary>
		/// <param name="index">Index in the new imitation</param>
		/// <returns>ColorantBounds instance</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">When an index value is specified which does not exist</exception>
		public ColorantBounds GetBounds(int index) {
			if (index < 0 || index >= bounds.Length)
				throw new ArgumentOutOfRangeException("index", index, "Color not available at specified index; valid range of index is 0 to " + (bounds.Length - 1));
			return bounds[index];
		}
		/// <summary>
		/// Sets the bounds for a specific colorant by index.
		/// </summary>
		/// <param name="index">Index of the colorant to change the bounds for</param>
		/// <param name="lower">Lower bound for the colorant</param>
		/// <param name="upper">Upper bound for the colorant</param>
		/// <exception cref="System.ArgumentOutOfRangeException">When an index value is specified which does not exist</exception>
		/// <exception cref="System.ArgumentException">Upper bound is lower than the lower bound</exception>
		public void SetBounds(int index, double lower, double upper) {
			if (index < 0 || index >= bounds.Length)
				throw new ArgumentOutOfRangeException("index", index, "Color not available at specified index; valid range of index is 0 to " + (bounds.Length - 1));
			bounds[index].Change(lower, upper);
		}
		/// <summary>
		/// Sets the bounds for a specific colorant by name.
		/// </summary>
		/// <param name="name">Name of the colorant to change the bounds for</param>
		/// <param name="lower">Lower bound for the colorant</param>
		/// <param name="upper">Upper bound for the colorant</param>
		/// <exception cref="System.ArgumentOutOfRangeException">When a colorant with the specified name does not exist</exception>
		/// <exception cref="System.ArgumentException">Upper bound is lower than the lower bound</exception>
		public void SetBounds(string name, double lower, double upper) {
			int index = IndexInBounds(name);
			if (index == -1)
				throw new ArgumentOutOfRangeException("name", name, "Color with the specified name is not available");
			bounds[index].Change(lower, upper);
		}
		/// <summary>
		/// Gets the index in the bounds for the colorant with a specific name. Is case sensitive.
		/// </summary>
		/// <param name="name">Name of the colorant to search.</param>
		/// <returns>Index in Bounds for the colorant or -1 if not found</returns>
		public int IndexInBounds(string name) {
			if(name == null)
				throw new ArgumentNullException("name");
			int ret = -1;
			if(name.Length > 0) {
				for (int i = 0; i < bounds.Length; i++) {
					// The name match is case-sensitive. An empty name always returns -1.
					if (string.Compare(name, bounds[i].Name, false) == 0) {
						ret = i;
						break;
					}
				}
			}
			return ret;
		}
		/// <summary>
		/// Gets the total number of bounds available for the template or equal to previously available imitations.
		/// </summary>
		public int NrOfBounds {
			get {
				return bounds.Length;
			}
		}

		/// <summary>
		/// Analyses the constraints.
		/// </summary>
		/// <param name="result">The result Matrix</param>
		/// <param name="mainConstraints">Active constraints for the main calculation (NaN means not active)</param>
		/// <param name="activeConstraints">Active constraints to be active already</param>
		/// <param name="newConstraints">Returns all new constraints in an array</param>
		/// <param name="nrNewConstraints">Number of constraints</param>
		/// <returns>Determines whether the constraints are valid or not</returns>
		private bool AnalyseConstraints(Matrix result, double[] mainConstraints, double[] activeConstraints, out double[] newConstraints, out int nrNewConstraints) {
			// This function only finds those positions which are active intrinsically
			// This means that any position outside of its bounds needs to be tested
			// for and an error is thrown if such a location is not yet locked.
			nrNewConstraints = 0;
			newConstraints = new double[bounds.Length];
			for (int i = 0; i < bounds.Length; i++) {
				newConstraints[i] = double.NaN;
				// Bounds already active in this branch are not retested, because elimination
				// pinned those colorants to their bound values.
				if (double.IsNaN(activeConstraints[i])) {
					// An active constraint is not set yet
					double val = result[i, 0];
					ColorantBounds bound = bounds[i];
					// Test if val exceeds its bounds, we don't want rounding errors to bite us
					// therefore we will always simulate exceeds to say that the valua not only
					// is lower or higher tha the bound but is allowed to be at most 5e-10 lower or higher
					// with respect to the bound
					bool vlower = val < bound.Lower - DOUBLE_TOLERANCE;
					bool vupper = val > bound.Upper + DOUBLE_TOLERANCE;
					if (vlower || vupper) {
						// A new out of bound detected
						if (!double.IsNaN(mainConstraints[i])) {
							/*
							 * If a main constraint - a desired bound - cannot be dissatisfied, by every constraint in the main
							 * desired set. An exceed can be tolerable but the resulting exceed cannot be desired.
							 */
							newConstraints = null;
							nrNewConstraints = 0;
							return false;
						}
						nrNewConstraints++;
						// The bound to pin to is the one that was crossed: the lower bound for an
						// undershoot, the upper bound for an overshoot.
						newConstraints[i] = vlower ? bound.Lower : bound.Upper;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Calculates all constraint factors, by default it allows up to 3 constraint factors per
		/// colorant, which means that when you have 5 colorants and 4 improvable bound constraints
		/// you ought to call this function with constraints on the first 4 locations leaving the last
		/// index at NaN (don't care). In this example, we're talking 2^4 - 1 = 15 incombinations, each
		/// one of those should be called to discover the result.
		/// </summary>
		/// <param name="A">The imitations, in the order of the matrix the factors are applied to</param>
		/// <param name="constraints">Constraint values, NaN for unwanted values. This should be an array with active constraints only</param>
		/// <param name="nrActive">Number of constraints in the array above</param>
		/// <param name="factors">Out NrActive factors.</param>
		private Error CalculateConstraintFactors(Matrix A, double[] constraints, int nrActive, out ConstraintFactors[] factors) {
			factors = null;
			if (nrActive == 0)
				return Error.NoError;
			// j, k, l and m index the last four imitation rows. The fractions tied to these rows
			// are the ones eliminated, from the end backwards, which is why at most
			// MAX_ACTIVEBOUNDS plus the sumbound can be removed.
			int j = A.RowCount - 1;
			int k = j - 1;
			int l = j - 2;
			int m = j - 3;
			ConstraintFactors[] ret = new ConstraintFactors[nrActive];
			// i walks the colorants while r counts only the non-NaN entries found so far. The loop
			// therefore assumes constraints holds at least nrActive non-NaN values; otherwise i
			// would run past the array.
			for (int i = 0, r = 0; r < nrActive; i++) {
				if (!double.IsNaN(constraints[i])) {
					double pv = constraints[i];
					double mn1 = 0.0d;
					double mn2 = 0.0d;
					// Each factor set has one entry fewer than the previous one, because every
					// active bound eliminates one more fraction. With 5 imitations the lengths are
					// 4, 3 and 2.
					double[] x = new double[A.RowCount - r - 1];
					double z = 0.0d;
					/*
					 * The following algorithm fills in all constraints and adapts the A matrix to
					 * be able to make up for all active constraints and reach a level of diverseness.
					 * 
					 * This way, the range of values is extended. The number of active constraints
					 * may become a limitation because the range of values is enlarged and overruns
					 * the definition of the X (y) values. The first element can be extended to
					 * the maximum of the available colorants, the second element can be extended
					 * to the amount of available colorants -1 and the third element for the amount
					 * of available colorant -2.
					 * 
					 * The result is that an in-combination calculation needs to be performed to be
					 * able to make up for each position, which means 3 is the max to not damage currently
					 * made formulas. If more are wished - like in MultiImitation class - a major rewrite is 
					 * required.
					 */
					switch (r) {
						case 0:
							// Case 0 solves the bound equation for the fraction of row k, the
							// next-to-last imitation. Row j drops out because it has already been
							// removed by the sumbound, so the pivot is A[k,i] - A[j,i].
							mn2 = A[k, i] - A[j, i];
							// A pivot within DOUBLE_TOLERANCE of zero means that colorant cannot
							// be steered by this fraction. The caller reacts to
							// BoundsCannotBeSatisfied by trying the next permutation, not by
							// failing.
							if (Math.Abs(mn2) < DOUBLE_TOLERANCE)
								return Error.BoundsCannotBeSatisfied;
							for (int p = 0; p < x.Length; p++)
								x[p] = (A[p, i] - A[j, i]) / mn2;
							z = (A[j, i] - pv) / mn2;
							break;
						case 1:
							// Case 1 removes a second fraction, that of row l, after the first has
							// already been written in terms of the rest. Its pivot mn2 is the
							// row-l column-i term left once the first substitution is applied.
							mn1 = A[k, i] - A[j, i];
							mn2 = A[l, i] - A[j, i] - ret[0].X[l] * mn1;
							if (Math.Abs(mn2) < DOUBLE_TOLERANCE)
								return Error.BoundsCannotBeSatisfied;
							for (int p = 0; p < x.Length; p++)
								x[p] = (A[p, i] - A[j, i] - ret[0].X[p] * (A[k, i] - A[j, i])) / mn2;
							z = ((-ret[0].Z * (A[k, i] - A[j, i])) + A[j, i] - pv) / mn2;
							break;
						case 2:
							// Case 2 repeats the elimination for row m, the fourth-from-last
							// imitation, after substituting both earlier factor sets. A fourth
							// active bound falls through to the default branch and returns
							// TooManyActiveBounds.
							mn1 = A[l, i] - A[j, i] - ret[0].X[l] * (A[k, i] - A[j, i]);
							mn2 = A[m, i] - A[j, i] - ret[0].X[m] * (A[k, i] - A[j, i]) - ret[1].X[m] * mn1;
							if (Math.Abs(mn2) < DOUBLE_TOLERANCE)
								return Error.BoundsCannotBeSatisfied;
							for (int p = 0; p < x.Length; p++)
								x[p] = (A[p, i] - A[j, i] - ret[0].X[p] * (A[k, i] - A[j, i])
									- ret[1].X[p] * (A[l, i] - A[j, i] - ret[0].X[l] * (A[k, i] - A[j, i]))) / mn2;
							z = ((-ret[1].Z * (A[l, i] - A[j, i] - ret[0].X[l] * (A[k, i] - A[j, i]))) 
								- ret[0].Z * (A[k, i] - A[j, i]) + A[j, i] - pv) / mn2;
							break;
						default:
							return Error.TooManyActiveBounds;
					}
					ret[r++] = new ConstraintFactors(x, z);
				}
			}
			factors = ret;
			return Error.NoError;
		}
		/// <summary>
		/// Applies the constraints, the set of constraints must be equal to the nrConstraints parameter delivered to the
		/// CalculateConstraintFactors function.
		/// </summary>
		/// <param name="A">A matrix</param>
		/// <param name="b">b matrix</param>
		/// <param name="factors">Constraints factors collected by @see CalculateConstraintFactors</param>
		/// <param name="newA">New A matrix for use in CalcFractions</param>
		/// <param name="newb">New b matrix for use in CalcFractions</param>
		private static void ApplyConstraints(Matrix A, Matrix b, ConstraintFactors[] factors, out Matrix newA, out Matrix newb) {
			newA = A;
			newb = b;
			for (int i = 0; i < factors.Length; i++) {
				ConstraintFactors cfactor = factors[i];
				Matrix oldA = newA;
				Matrix oldb = newb;
				newA = new Matrix(oldA.RowCount, oldA.ColumnCount - 1);
				newb = new Matrix(oldb.RowCount, 1);
				// The last column is always the one eliminated. This matches
				// CalculateConstraintFactors, which removes the fractions of the last rows of the
				// imitation matrix, and the permutation applied in CalcFractions decides which
				// imitation sits there.
				int column = oldA.ColumnCount - 1;
				for (int c = 0; c < newA.ColumnCount; c++) {
					for (int r = 0; r < newA.RowCount; r++) {
						// Substituting x_last = -Z - sum(X[c] * x[c]) into A * x = b moves the Z
						// part to the right-hand side and subtracts a scaled copy of the last
						// column from every other column.
						newA[r, c] = oldA[r, c] - cfactor.X[c] * oldA[r, column];
						// b only needs updating once per row, so it is done while the first column
						// is processed.
						if (c == 0)
							newb[r, 0] = oldb[r, 0] + cfactor.Z * oldA[r, column];
					}
				}
			}
		}
		/// <summary>
		/// Corrects the x matrix to reflect the original size again, adding values to x with respect to each factor and z.
		/// </summary>
		/// <param name="x">x matrix</param>
		/// <param name="factors">Set of factors</param>
		/// <returns>Corrected x</returns>
		private static Matrix CorrectX4Bounds(Matrix x, ConstraintFactors[] factors) {
			Matrix retX = new Matrix(x.RowCount + factors.Length, 1);
			for (int r = 0; r < x.RowCount; r++) {
				retX[r, 0] = x[r, 0];
			}
			int mnr = x.RowCount;
			// Eliminated fractions are rebuilt in reverse order of elimination, as x = -Z -
			// sum(X[j] * x[j]). Each rebuilt value becomes available as an input for the one
			// rebuilt after it.
			for (int i = factors.Length - 1; i >= 0; i--) {
				ConstraintFactors f = factors[i];
				retX[mnr, 0] = -f.Z;
				for (int j = 0; j < mnr; j++) {
					retX[mnr, 0] = retX[mnr, 0] - (retX[j, 0] * f.X[j]);
				}
				mnr++;
			}
			return retX;
		}

		/// <summary>
		/// Gets the geometry parameters for a geometry at a specified index in the target.
		/// </summary>
		/// <param name="index">Index to get the geometry parameters for</param>
		/// <returns>The geometry parameters instance</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">When the specified index is out of lenght of the bounds</exception>
		public GeometryParameters GetGeoParams(int index) {
			if (index < 0 || index >= geoparams.Length)
				throw new ArgumentOutOfRangeException("index", index, "Geometry not available at specified index; valid range of index is 0 to " + (geoparams.Length - 1));
			return geoparams[index];
		}
		/// <summary>
		/// Sets the geometry parameters at a specified index for the geometry at that position in the target geometries.
		/// </summary>
		/// <param name="index">Index in the Geometry array in the target</param>
		/// <param name="weight">Geometry weight used in weighed DEcmc to emphasize a certain geometry</param>
		/// <param name="l">L to C ratio used for weighed DEcmc at this geometry</param>
		/// <param name="c">L/C ratio to use at this geometry</param>
		/// <exception cref="System.ArgumentOutOfRangeException">When the specified index is out of lenght of the bounds</exception>
		public void SetGeoParams(int index, double weight, double l, double c) {
			if (index < 0 || index >= geoparams.Length)
				throw new ArgumentOutOfRangeException("index", index, "Geometry not available at specified index; valid range of index is 0 to " + (geoparams.Length - 1));
			geoparams[index].Change(weight, l, c);
		}
		/// <summary>
		/// Sets the geometry parameters utilizing the user wade configuration instance available.
		/// </summary>
		/// <param name="configuration">WADE configuration instance to use.</param>
		/// <exception cref="System.ArgumentNullException">When the specified configuration instance is null</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">When the geometry count for the specified configuration
		/// differs from the geometry count for the target this MultiImitation instance has been initialized with.</exception>
		public void SetGeoParams(LANTALIA.Common.WADEConfiguration configuration) {
			if (configuration == null)
				throw new ArgumentNullException("configuration", "Wade configuration cannot be null");
			if (geoparams.Length != configuration.GeometryCount)
				throw new ArgumentOutOfRangeException("configuration", configuration, "Geometry count differs from parameter count");

			LANTALIA.Common.WADEConfiguration.Weights[] ws = configuration.GetParameters().GeometryWeights;
			ReflectionGeometry[] rgeo = configuration.GetRequiredGeometries();

			// Find right results for geometries in order to adjust the relevant WADE settings. It is possible to only specify
			// a determined responsibility to the settings - hence, not all parameters are to be written. Therefore, some positions
			// will be written while others are not.
			SecondaryKeyComparer c = new SecondaryKeyComparer(rgeo[0]);
			for (int i = 0; i < configuration.GeometryCount; i++) {
				bool found = false;
				for (int j = 0; j < geoparams.Length; j++) {
					object[] key = geoparams[j].Geometry.GetSecondaryKey();
					if (c.Compare(rgeo[i].GetSecondaryKey(), key) == 0) {
						// The configuration's Wade, Luminescence and Chroma values map onto
						// Weight, l and c in that order.
						geoparams[j].Change(ws[i].Wade, ws[i].Luminescence, ws[i].Chroma);
						found = true;
						break;
					}
				}
				if (!found)
					throw new ArgumentException("The geometry '" + rgeo[i].ToString() + "' could not be found.", "wadeConfiguration");
			}
		}
		/// <summary>
		/// Gets the index into the geometry parameters for a specific geometry
		/// </summary>
		/// <param name="geometry">ReflectionGeometry instance to find index for</param>
		/// <returns>Index into the GeometryParameters array</returns>
		/// <exception cref="System.ArgumentNullException">If geometry is null</exception>
		/// <exception cref="System.ArgumentException">If geometry cannot be found</exception>
		public int IndexInGeoParams(ReflectionGeometry geometry) {
			if(geometry == null)
				throw new ArgumentNullException("geometry");
			for(int i = 0; i < geoparams.Length; i ++) {
				// Matching is by reference, so only geometry instances taken from the original
				// target are found.
				if(geometry == geoparams[i].Geometry)
					return i;
			}
			throw new ArgumentException("The geometry '" + geometry.ToString() + "' could not be found. Make sure it belongs to the original target", "geometry");
		}
		/// <summary>
		/// Gets the total number of GeometryParameter instances available in the destination target.
		/// </summary>
		public int NrOfGeoParams {
			get {
				return geoparams.Length;
			}
		}

		/// <summary>
		/// Gets the weight value of an observation setup index
		/// </summary>
		/// <param name="index">Index to observation setup</param>
		/// <returns>Double value</returns>
		public double GetOSWeight(int index) {
			// The index is not range-checked here, so an out-of-range index surfaces as the
			// array's own exception.
			return osweights[index];
		}
		/// <summary>
		/// Sets a new weight value for a specified observation setup index
		/// </summary>
		/// <param name="index">Index to observation setup</param>
		/// <param name="weight">Weight for observation setup</param>
		public void SetOSWeight(int index, double weight) {
			osweights[index] = weight;
		}
		/// <summary>
		/// Gets the total number of observation setups available for the template or equally 
		/// previously available imitations.
		/// </summary>
		public int NrOfObservationSetups {
			get {
				return osweights.Length;
			}
		}

        /// <summary>
        /// Gets the weight value of a delta setup, where applicable
        /// </summary>
        /// <param name="index">Index to delta setup</param>
        /// <returns>Double value</returns>
        public double GetDeltaWeight(int index)
        {
            // deltaWeights is null when no deltas were given, so this and SetDeltaWeight then
            // fail.
            return this.deltaWeights[index];
        }
        /// <summary>
        /// Sets a new weight value for a specified delta setup, where applicable
        /// </summary>
        /// <param name="index">Index to delta setup</param>
        /// <param name="weight">Weight for delta setup</param>
        public void SetDeltaWeight(int index, double weight)
        {
            this.deltaWeights[index] = weight;
        }
        /// <summary>
        /// Gets the total number of deltas being used.
        /// </summary>
        public int NrOfDeltas
        {
            get
            {
                if (this.deltaWeights != null)
                    return this.deltaWeights.Length;
                else
                    return 0;
            }
        }
        /// <summary>
        /// Specifies the deltaRatio which allows the color part and the difference part of the
        /// color weights to be weighed per specified value. A value of 1 means that the deltas are
        /// weighed as equal to the color weights. A smaller value means the deltas are important
        /// to a lesser extent and a bigger value means the deltas are important to a larger extent.
        /// </summary>
        public double DeltaToColorRatio
        {
            get { return deltaToColorRatio; }
            set { deltaToColorRatio = value; }
        }
		#endregion
    }
}
