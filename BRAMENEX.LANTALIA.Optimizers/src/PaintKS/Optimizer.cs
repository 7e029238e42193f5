/*
 * Fits per-wavelength, per-geometry K and S values for the colorants of a physical model so that
 * model reflectances match measured reflections of training samples with known formulas. Callers
 * set the model, samples, measurements, weights and FixK/FixS, then call Run. Run validates and
 * prepares the data through Initialize, then for each wavelength index and geometry runs one or
 * more attempts of Levenberg-Marquardt or damped Gauss-Newton steps over a parameter vector
 * holding every colorant's K followed by every colorant's S. The best values found are written
 * back into the colorants' K and S characteristics. Subclasses supply the chi-square, the model
 * reflectances with their gradients, and default start values.
 */
using System;
using System.Collections;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;

namespace BRAMENEX.LANTALIA.Optimizers.PaintKS
{
	public abstract class Optimizer
	{
		public delegate void ProgressEventHandler(object optimizer, ProgressEventArgs info);

		/// <summary>
		/// Returns the chi-square for parameter vector A at a wavelength index and geometry; Run
		/// and the Gauss-Newton line searches compare it with the weighted sum from
		/// MinKSLeastSquareEquation, so both should measure the same quantity.
		/// </summary>
		protected abstract double MinKSChiSq(int wave, int geo, double[] A);
		/// <summary>
		/// Must give one model reflectance per sample in Rmodel, and per sample a gradient row
		/// whose first entries are derivatives by the K of each formula colorant in formula order,
		/// followed by derivatives by their S values; MinKSLeastSquareEquation and MinKSdChiSq
		/// index Rgrad that way.
		/// </summary>
		protected abstract void MinKSdFunction(int wave, int geo, double[] A, out double[] Rmodel, out double[][] Rgrad);
		/// <summary>
		/// Receives the wavelength index, not the wavelength; Run uses the results only for the
		/// first wavelength when IsStartingKS is false.
		/// </summary>
		protected abstract void MinKSDefaultStartValues(int wave, int geo, out double meanK, out double meanS);

		#region Properties

		/// <summary>
		/// Rebuilt by each Run from the colorants used in the sample formulas and sorted by name
		/// without regard to case; position i matches A[i] for K and A[i + Count] for S.
		/// </summary>
		public ArrayList OptimizedColorants { get { return optimizedColorants; } }

		/// <summary>
		/// When both bounds are enabled Run uses the box-constrained solver variants; with exactly
		/// one enabled the plain variants halve any step that would make a parameter negative.
		/// </summary>
		public bool IsUpperbound {
			get { return isUpperbound; }
			set { isUpperbound = value; }
		}

		public bool IsLowerbound {
			get { return isLowerbound; }
			set { isLowerbound = value; }
		}

		public double Upperbound {
			get { return upperbound; }
			set { upperbound = value; }
		}

		public double Lowerbound {
			get { return lowerbound; }
			set { lowerbound = value; }
		}

		/// <summary>
		/// Restarts per wavelength and geometry; attempts after the first perturb the best values
		/// found so far.
		/// </summary>
		public int NrAttempts {
			get { return nrAttempts; }
			set { nrAttempts = value; }
		}

		/// <summary>
		/// Caps iterations per attempt; Run sizes its chi-square history array from this value.
		/// </summary>
		public int MaxNrIterations {
			get { return maxNrIterations; }
			set { maxNrIterations = value; }
		}

		public OptimizationMethod Method {
			get { return method; }
			set { method = value; }
		}

		/// <summary>
		/// When true the first attempt starts from the K and S values already in the model at the
		/// same wavelength; when false it uses default start values or the previous wavelength's
		/// result.
		/// </summary>
		public bool IsStartingKS {
			get { return isStartingKS; }
			set { isStartingKS = value; }
		}

		public ProductPhysicalModel PhysicalModel {
			get { return physicalModel; }
			set { physicalModel = value; }
		}
		
		public Sample[] Samples {
			get { return samples; }
			set { samples = value; }
		}

		public ReflectionMeasurement[] Measurements {
			get { return measurements; }
			set { measurements = value; }
		}

		/// <summary>
		/// Weights are stored in the value slots of copied reflection measurements; Initialize
		/// scales them in place so that at each wavelength and geometry they sum to 1 over the
		/// samples.
		/// </summary>
		public ReflectionMeasurement[] Weights {
			get { return weights; }
			set { weights = value; }
		}
		
		/// <summary>
		/// Names of colorants whose K stays constant; FixK and FixS must both be assigned before
		/// Run, as their lengths are read, and an empty array fixes nothing.
		/// </summary>
		public string[] FixK {
			get { return fixK; }
			set { fixK = value; }
		}

		public string[] FixS {
			get { return fixS; }
			set { fixS = value; }
		}
		
		/// <summary>
		/// Valid after Run; wave is a wavelength index and the value is the square root of the best
		/// chi-square reached up to and including that attempt.
		/// </summary>
		public double GetChiMin(int attempt, int geo, int wave) {
			return ChiMin[attempt][geo][wave];
		}

		/// <summary>
		/// Valid after Run; a negative count means at least one equation solve in that attempt
		/// failed.
		/// </summary>
		public int GetNrIterations(int attempt, int geo, int wave) {
			return IterationCount[attempt][geo][wave];
		}

		#endregion
		#region Solution space


		/// <summary>
		/// Position of the model's base colorant in OptimizedColorants, or negative when no sample
		/// uses it; Run sets its start S (S-based approach) or K to 1.
		/// </summary>
		protected int BaseIndex = -1;
		/// <summary>
		/// Small margin inside the bounds used by the box variants: one millionth of the bound
		/// span, capped at one millionth.
		/// </summary>
		private double delta;
		private bool isLowerbound = true;
		private bool isUpperbound = false;
		private double lowerbound = 0;
		private double upperbound = 1000;
		private int nrAttempts = 1;
		private int maxNrIterations = 30;
		private OptimizationMethod method;
		private bool isStartingKS = true;
		private ProductPhysicalModel physicalModel = null;
		private Sample[] samples = null;
		private ReflectionMeasurement[] measurements = null;
		private ReflectionMeasurement[] weights = null;
		/// <summary>
		/// Indexed [attempt][geometry][wavelength index]; allocated by Run.
		/// </summary>
		private double[][][] ChiMin = null;
		private int[][][] IterationCount = null;
		private string[] fixK;	
		private string[] fixS;
		
		/// <summary>
		/// Compares by colorant name, or by ToString for other objects, ignoring case, so
		/// BinarySearch on the sorted colorants can be given a plain name string.
		/// </summary>
		private class OptimizedColorantComparer : IComparer 
		{
			public int Compare(object x, object y) 
			{
				String xx = x is ProductPhysicalModelColorant ? ((ProductPhysicalModelColorant)x).Name : x.ToString();
				String yy = y is ProductPhysicalModelColorant ? ((ProductPhysicalModelColorant)y).Name : y.ToString();
				return CaseInsensitiveComparer.Default.Compare(xx, yy);
			}
		}

		private int FitCount;					//!< actual number of fit parameters
		/// <summary>
		/// Maps a parameter index to its row in the reduced normal equations; filled by
		/// MinKSRedirect and only meaningful for free parameters.
		/// </summary>
		private int[] FreeIndex;				//!< Index array to indicate the parameters to be fitted.
		private bool[] IsFixUser;				//!< returns false if parameters is to be fitted
		/// <summary>
		/// Mask from FixK and FixS over the 2N parameters; the box variants start each step from it
		/// before adding bound-fixed parameters.
		/// </summary>
		private bool[] userFix;					//!< parameters fixed through FixK and FixS
		protected int GeometryCount;		
		
		protected BRAMENEX.LANTALIA.Standards.ColorDescriptors.TRange Range;
		protected bool IsSbase;						//!< Type of K S approach: Kbase vs Sbase
		/// <summary>
		/// For each sample, the OptimizedColorants position of each formula colorant in formula
		/// order.
		/// </summary>
		protected int[][] SampleToOptimizedColorantsMap = null;

		private ArrayList optimizedColorants = null;
		#endregion

		#region Optimization constructions
		/// <summary>
		/// Copies each measurement and sets every value to w, giving a uniform weight;
		/// ValidateMeasurements runs first so the measurement layout is checked.
		/// </summary>
		public void InitializeWeights(double w) 
		{
			this.ValidateMeasurements();
			this.weights = new ReflectionMeasurement[measurements.Length];
			for (int m1 = 0; m1 < measurements.Length; m1++) 
			{
				ReflectionMeasurement M = measurements[m1].Copy();
				weights[m1] = M;
				for (int g = 0; g < M.Geometries.Count; g++) 
				{
					ReflectionGeometry G = M.Geometries[g];
					for (int w1 = 0; w1 < G.ReflectionValues.Count; w1++) 
					{
						G.ReflectionValues[w1].Value = w;
					}
				}
			}
		}

		/// <summary>
		/// Each weight is the product of a sample, geometry and wavelength factor, with a null
		/// array counting as factor 1; e.g. sample 2, geometry 0.5, wavelength 3 gives 3.
		/// </summary>
		public void InitializeWeights(double[] sampleWeights, double[] geoWeights, double[] waveWeights) 
		{
			this.ValidateMeasurements();
			if (sampleWeights != null && sampleWeights.Length != measurements.Length) {
				throw new ArgumentException(String.Format("Number of sample weights ({0}) does not match the number of measurments ({1})", sampleWeights.Length, measurements.Length), "sampleWeights");
			}
			// GeometryCount and Range were just set from the first measurement by
			// ValidateMeasurements.
			if (geoWeights != null && geoWeights.Length != this.GeometryCount) {
				throw new ArgumentException(String.Format("Number of geometry weights ({0}) does not match the number of geometries in the measurments ({1})", geoWeights.Length, this.GeometryCount), "geoWeights");
			}
			if (waveWeights != null && waveWeights.Length != this.Range.Count) {
				throw new ArgumentException(String.Format("Number of wavelength weights ({0}) does not match the number of wavelengths in the measurments ({1})", waveWeights.Length, this.Range.Count), "waveWeights");
			}
			this.weights = new ReflectionMeasurement[measurements.Length];
			for (int m = 0; m < measurements.Length; m++) 
			{
				double weight = sampleWeights == null ? 1.0 : sampleWeights[m];
				ReflectionMeasurement constant = measurements[m].Copy();
				weights[m] = constant;
				for (int g = 0; g < constant.Geometries.Count; g++) 
				{
					double geoWeight = weight;
					if (geoWeights != null) {
						geoWeight *= geoWeights[g];
					}
					ReflectionGeometry geometry = constant.Geometries[g];
					for (int w = 0; w < geometry.ReflectionValues.Count; w++) 
					{
						double waveWeight = geoWeight;
						if (waveWeights != null) {
							waveWeight *= waveWeights[w];
						}
						geometry.ReflectionValues[w].Value = waveWeight;
					}
				}
			}
		}

		public Optimizer(bool isSbase) { this.IsSbase = isSbase; }

		/// <summary>
		/// Checks the whole input against the layout of the first measurement and collects the
		/// colorants to optimize; throws ApplicationException on the first problem found.
		/// </summary>
		private void ValidateInput() 
		{
			ValidateMeasurements();
			if (physicalModel == null) {
				throw new ApplicationException("No physical model specified.");
			}
			if (samples == null) {
				throw new ApplicationException("Training samples are missing are not specified.");
			}
			if (samples.Length < 2) {
				throw new ApplicationException(String.Format("With {0} training samples an optimization is not possible.", samples.Length));
			}
			if (samples.Length != measurements.Length) {
				throw new ApplicationException("Number of training samples does not match the number of reflection measurements.");
			}
			if (weights == null || weights.Length == 0) {
				throw new ApplicationException("No weights specified. InitializeWeights can be used to easily specify weights for the currently supplied measurements.");
			}
			if (measurements.Length != weights.Length) {
				throw new ApplicationException("Number of weights does not match the number of measurements. InitializeWeights can be used to easily specify weights for the currently supplied measurements.");
			}
			
			// Collects each distinct model colorant referenced by any formula in first-seen order;
			// Initialize sorts it afterwards.
			this.optimizedColorants = new ArrayList();
			for (int m = 0; m < samples.Length; m++) 
			{
				double sum;
				Sample sample = samples[m];
				if (sample == null) {
					throw new ApplicationException(String.Format("Sample #{0} in Samples is null.", m));
				}
				ReflectionMeasurement M = measurements[m];
				// A sample and its measurement must agree on name, sequence and layer, pairing
				// them by array position.
				if (sample.Name != M.SampleName || sample.Sequence != M.SampleSequence || sample.Layer != M.SampleLayer) {
					throw new ApplicationException(String.Format("Key ({0}) of sample #{1} does not match the sample part of corresponding measurement key ({2}).", sample.SecondaryKeyToString(";"), m, M.SecondaryKeyToString(";")));
				}
				if (sample.Formula == null) {
					throw new ApplicationException(String.Format("Formula is missing for sample {0}", sample.SecondaryKeyToString(";")));
				}
				if (sample.Formula.Colorants.Count == 0) {
					throw new ApplicationException(String.Format("No colorants in formula of sample {0}.", sample.SecondaryKeyToString(";")));
				}
				SampleColorantList L = sample.Formula.Colorants;
				sum = 0;
				for (int c = 0; c < L.Count; c++) 
				{
					ProductPhysicalModelColorant C = physicalModel.Colorants[L[c].Name];
					if (C == null) {
						throw new ApplicationException(String.Format("Colorant {0} of sample {1} is not present in the supplied physical model.", L[c].Name, sample.SecondaryKeyToString(";")));
					}
					if (OptimizedColorants.IndexOf(C) == -1) {
						OptimizedColorants.Add(C);
					}
					sum += L[c].Concentration;
				}
				// Concentrations are fractions that must sum to 1 within 0.001; e.g. 0.6 and
				// 0.3995 pass, 0.6 and 0.398 fail.
				if (Math.Abs(sum - 1) > 0.001) {
					throw new ApplicationException(String.Format("Sum of concentrations of sample {0} does not add up to 100%.", sample.SecondaryKeyToString(";")));
				}
			}
			// Names are only checked against the model; a fixed name used by no sample is later
			// ignored by Run.
			for (int i = 0; i < this.fixK.Length; i++) 
			{
				if (fixK[i] == null || fixK[i].Length == 0) {
					throw new ApplicationException(String.Format("Entry #{0} in FixK does not specify a colorant name.", i));
				}
				if (PhysicalModel.Colorants[fixK[i]] == null) {
					throw new ApplicationException((fixK[i]).ToString() + " in FixK array is not a colorant in the given product model.");
				}
			}
			for (int i = 0; i < this.fixS.Length; i++) 
			{
				if (fixS[i] == null || fixS[i].Length == 0) {
					throw new ApplicationException(String.Format("Entry #{0} in FixS does not specify a colorant name.", i));
				}
				if (PhysicalModel.Colorants[fixS[i]] == null) {
					throw new ApplicationException((fixS[i]).ToString() + " in FixS array is not a colorant in the given product model.");
				}
			}
			// Weights, like colorant characteristics below, are compared geometry by geometry with
			// the first measurement, so every list is sorted the same way first.
			ReflectionGeometryList GL = measurements[0].Geometries;
			for (int m2 = 0; m2 < weights.Length; m2++) 
			{
				ReflectionMeasurement W = weights[m2];
				if (W == null) {
					throw new ApplicationException(String.Format("Weight #{0} is null.", m2));
				}
				ReflectionGeometryList WGL = W.Geometries;
				if (WGL.Count != GeometryCount) {
					throw new ApplicationException(String.Format("Number of geometries for weight {0} differs from the measurements.", W.SecondaryKeyToString(";")));
				}
				if (!WGL.SortedBySecondaryKey) {
					WGL.DefaultSort();
				}
				for (int g = 0; g < GeometryCount; g++) 
				{
					ReflectionGeometry WG = WGL[g];
					ReflectionGeometry G = GL[g];
					if (WG.ReflectionValues.Range != Range) {
						throw new ApplicationException(String.Format("Range {0} of weight values for geometry {1} of weight {2} differs from the range {3} of the measurements.", WG.ReflectionValues.Range.ToString(), WG.SecondaryKeyToString(";"), W.SecondaryKeyToString(";"), Range.ToString()));
					}
					if ((WG.LightSourceAngle != G.LightSourceAngle) || 
						(WG.DetectorAngle != G.DetectorAngle) || 
						(WG.AzimuthAngle != G.AzimuthAngle) || 
						(WG.DiffusenessFactor != G.DiffusenessFactor)) {
						throw new ApplicationException(String.Format("Geometry {0} of weight {1} differs from the geometry {2} of the measurements.", WG.ToString(), W.SecondaryKeyToString(";"), G.ToString()));
					}
				}
			}
			// Each optimized colorant needs K and S characteristics for every geometry with the
			// measurement range, since Run reads and writes them at every wavelength index.
			for (int i = 0; i < OptimizedColorants.Count; i++) 
			{
				ProductPhysicalModelColorant C = (ProductPhysicalModelColorant)OptimizedColorants[i];
				ProductColorantGeometryList L = C.Geometries;
				if (L.Count != GeometryCount) {
					throw new ApplicationException(String.Format("Number of characteristic geometries for colorant {0} differs from the measurements.", C.Name));
				}
				if (!L.SortedBySecondaryKey) {
					L.DefaultSort();
				}
				for (int g = 0; g < GeometryCount; g++) 
				{
					ProductColorantGeometry LG = L[g];
					ReflectionGeometry G = GL[g];
					ProductCharacteristic Z = LG.Characteristics["K"];
					if (Z == null) {
						throw new ApplicationException(String.Format("K-characteristic values for geometry {0} of colorant {1} not available.", LG.SecondaryKeyToString(";"), C.Name));
					}
					if (Z.Values.Range != Range) {
						throw new ApplicationException(String.Format("Range {0} of K-characteristic values for geometry {1} of colorant {2} differs from the range {3} of the measurements.", Z.Values.Range.ToString(), LG.SecondaryKeyToString(";"), C.Name, Range.ToString()));
					}
					Z = LG.Characteristics["S"];
					if (Z == null) {
						throw new ApplicationException(String.Format("S-characteristic values for geometry {0} of colorant {1} not available.", LG.SecondaryKeyToString(";"), C.Name));
					}
					if (Z.Values.Range != Range) {
						throw new ApplicationException(String.Format("Range {0} of S-characteristic values for geometry {1} of colorant {2} differs from the range {3} of the measurements.", Z.Values.Range.ToString(), LG.SecondaryKeyToString(";"), C.Name, Range.ToString()));
					}
					if ((LG.LightSourceAngle != G.LightSourceAngle) || 
						(LG.DetectorAngle != G.DetectorAngle) || 
						(LG.AzimuthAngle != G.AzimuthAngle) || 
						(LG.DiffusenessFactor != G.DiffusenessFactor)) {
						throw new ApplicationException(String.Format("Geometry {0} of colorant {1} differs from the geometry {2} of the measurements.", LG.ToString(), C.Name, G.ToString()));
					}
				}
			}
		}

		/// <summary>
		/// Takes the geometry count and wavelength range from the first measurement and requires
		/// every measurement to match them; sorting each geometry list lets index g mean the same
		/// geometry in all of them.
		/// </summary>
		protected void ValidateMeasurements() 
		{
			if (measurements == null) {
				throw new ApplicationException("Reflection measurements are not specified.");
			}
			if (measurements.Length < 2) {
				throw new ApplicationException(String.Format("With {0} measurements an optimization is not possible.", measurements.Length));
			}
			if (measurements[0] == null) {
				throw new ApplicationException("Measurment #0 is null.");
			}
			GeometryCount = measurements[0].Geometries.Count;
			if (GeometryCount == 0) {
				throw new ApplicationException(String.Format("Measurment {0} does not contain any geometries.", measurements[0].SecondaryKeyToString(";")));
			}
			// Only the first geometry of the first measurement is tested for ranged values; the
			// range comparison below covers the rest.
			if (!measurements[0].Geometries[0].RangedReflection) {
				throw new ApplicationException(String.Format("Measurment {0} does not contain any ranged relfection values.", measurements[0].SecondaryKeyToString(";")));
			}
			Range = measurements[0].Geometries[0].ReflectionValues.Range;
			ReflectionGeometryList GL = measurements[0].Geometries;
			if (!GL.SortedBySecondaryKey) {
				GL.DefaultSort();
			}
			for (int m = 0; m < measurements.Length; m++) 
			{
				ReflectionMeasurement M = measurements[m];
				if (M == null) {
					throw new ApplicationException(String.Format("Measurment #{0} is null.", m));
				}
				ReflectionGeometryList MGL = M.Geometries;
				if (MGL.Count != GeometryCount) {
					throw new ApplicationException(String.Format("Number of geometries for measurment {0} differs from the previous measurements.", M.SecondaryKeyToString(";")));
				}
				if (!MGL.SortedBySecondaryKey) {
					MGL.DefaultSort();
				}
				for (int g = 0; g < GeometryCount; g++) 
				{
					ReflectionGeometry MG = MGL[g];
					ReflectionGeometry G = GL[g];
					if (MG.ReflectionValues.Range != Range) {
						throw new ApplicationException(String.Format("Range {0} of reflection values for geometry {1} of measurment {2} differs from the range {3} of previous measurements.", MG.ReflectionValues.Range.ToString(), MG.SecondaryKeyToString(";"), M.SecondaryKeyToString(";"), Range.ToString()));
					}
					if ((MG.LightSourceAngle != G.LightSourceAngle) || 
						(MG.DetectorAngle != G.DetectorAngle) || 
						(MG.AzimuthAngle != G.AzimuthAngle) || 
						(MG.DiffusenessFactor != G.DiffusenessFactor)) {
						throw new ApplicationException(String.Format("Geometry {0} of measurment {1} differs from the geometry {2} of the previous measurements.", MG.ToString(), M.SecondaryKeyToString(";"), G.ToString()));
					}
				}
			}
		}

		/// <summary>
		/// Validates input, sorts the colorants, builds the sample-to-colorant map, locates the
		/// base colorant, sets delta and normalizes the weights.
		/// </summary>
		protected virtual void Initialize() 
		{
			ValidateInput();
			OptimizedColorantComparer C = new OptimizedColorantComparer();
			this.OptimizedColorants.Sort(C);
			this.SampleToOptimizedColorantsMap = new int[samples.Length][];
			for (int m = 0; m < samples.Length; m++) 
			{
				SampleColorantList L = samples[m].Formula.Colorants;
				int[] S = new int[L.Count];
				for (int i = 0; i < L.Count; i++) 
				{
					// Each lookup succeeds because ValidateInput added every formula colorant to
					// the list.
					S[i] = this.OptimizedColorants.BinarySearch(L[i].Name, C);
				}
				SampleToOptimizedColorantsMap[m] = S;
			}
			this.BaseIndex = this.OptimizedColorants.BinarySearch(PhysicalModel.BaseColorantName, C);
			double range_c = upperbound - lowerbound;
			// With the default bounds 0 and 1000 the span exceeds 1, so delta is 0.000001; with
			// bounds 0 and 0.5 it is 0.0000005.
			delta = (range_c > 1.0 ? 1.0 : range_c) * 0.000001;
			// Normalizes weights per wavelength and geometry across samples; e.g. weights 2 and 6
			// become 0.25 and 0.75, and a zero sum yields NaN.
			for (int w = 0; w < this.Range.Count; w++) 
			{
				for (int g = 0; g < this.GeometryCount; g++) 
				{
					double sum = 0;
					for (int m = 0; m < this.Samples.Length; m++) 
					{
						sum += this.Weights[m].Geometries[g].ReflectionValues[w].Value;
					}
					for (int m = 0; m < this.Samples.Length; m++) 
					{
						this.Weights[m].Geometries[g].ReflectionValues[w].Value /= sum;
					}
				}
			}
		}
		#endregion
		#region Levenberg Marquardt Support Functions

		/// <summary>
		/// Raised once per iteration of Run with the geometry, wavelength, attempt, iteration and
		/// chi-square values.
		/// </summary>
		public event ProgressEventHandler Progress;
		protected void OnProgress(ProgressEventArgs info) {
			if (Progress != null) {
				Progress(this, info);
			}
		}

		/// <summary>
		/// One Levenberg-Marquardt step: solves the damped normal equations, tries the step, and on
		/// a lower chi-square accepts it and divides lambda by 100, otherwise keeps A and
		/// multiplies lambda by 100. Returns false only when the damped matrix is not positive
		/// definite.
		/// </summary>
		private bool MinKSLM(int wave, int geo, double[] A, ref double[][] covar, ref double[][] alpha, ref double chiSq, ref double lambda, int boundCount) 
		{
			// Run resets lambda to -1 at each attempt, so every attempt starts with damping 0.001.
			if (lambda < 0) {
				lambda = 0.001;
			}
			double thisChiSq;
			double[] pA = new double[A.Length];
			double[] beta = new double[FitCount];
			
			// setup equations
			MinKSLeastSquareEquation(wave, geo, A, this.IsFixUser, out alpha, out beta, out thisChiSq);
			for (int i1 = 0; i1 < FitCount; i1++) 
			{
				for (int i2 = 0; i2 < FitCount; i2++) 
				{
					covar[i1][i2] = alpha[i1][i2];
				}
				// Marquardt damping scales the diagonal; e.g. lambda 0.001 turns a diagonal entry
				// 50 into 50.05.
				covar[i1][i1] = alpha[i1][i1] * (1.0 + lambda);
			}
			// solve equations
			if (!MinKSLeastSquareSolution(covar, beta)) 
			{
				return false;
			}
			// additions
			if (boundCount == 0) {
				int k = 0;
				int k2 = -1;
				for ( ; k < A.Length; k++) 
				{
					if (!IsFixUser[k]) {
						k2++;
						pA[k] = A[k] + beta[k2];
					} else {
						pA[k] = A[k];
					}
				}
			} else {
				int p = 0;
				int p2 = -1;
				for ( ; p < A.Length; p++) 
				{
					if (!IsFixUser[p]) {
						p2++;
						pA[p] = A[p] + beta[p2];
						// Halves the step until the trial value is non-negative; e.g. A 0.2 with
						// step -0.5 becomes -0.25, then -0.125, giving 0.075.
						while(pA[p] < 0 && beta[p2] != 0) {
							beta[p2] /= 2;
							pA[p] = A[p] + beta[p2];
						}
					} else {
						pA[p] = A[p];
					}
				}
			}
			// Recomputes the equations at the trial point; chiSq is the ref result Run reads as
			// the iteration's chi-square.
			MinKSLeastSquareEquation(wave, geo, pA, this.IsFixUser, out covar, out beta, out chiSq);
			if (chiSq < thisChiSq) {
				// reduce damping
				lambda = lambda / 100;
				thisChiSq = chiSq;
				for (int i1 = 0; i1 < FitCount; i1++) 
				{
					for (int i2 = 0; i2 < FitCount; i2++) 
					{
						alpha[i1][i2] = covar[i1][i2];
					}
				}
				for (int z = 0; z < A.Length; z++) 
				{
					A[z] = pA[z];
				}
			} else {
				lambda = lambda * 100;
				chiSq = thisChiSq;
			}
			return true;
		}
		/// <summary>
		/// Levenberg-Marquardt step for two bounds: parameters at a bound are held fixed unless the
		/// gradient points into the box, the step is shortened so no free parameter leaves the box,
		/// and acceptance and damping follow MinKSLM.
		/// </summary>
		private bool MinKSLMbox(int wave, int geo, double[] A, ref double[][] covar, ref double[][] alpha, ref double chiSq, ref double lambda) 
		{
			double[] beta = new double[A.Length];
			if (lambda < 0) {
				lambda = 0.001;
			}
			double thisChiSq;
			double[] pA = new double[A.Length];
			double[] pB = new double[A.Length];
			bool[] isFix = new bool[A.Length];
			// Clamps free parameters at or beyond a bound to delta inside it and marks them fixed
			// for now.
			for (int j = 0; j < A.Length; j++) 
			{
				if (!userFix[j]) {
					if (A[j] <= lowerbound + delta) {
						isFix[j] = true;
						A[j] = lowerbound + delta;
					} else if (A[j] >= upperbound - delta) {
						isFix[j] = true;
						A[j] = upperbound - delta;
					} else {
						isFix[j] = false;
					}
				} else {
					isFix[j] = true;
				}
			}
			thisChiSq= MinKSChiSq(wave, geo, A);
			for (int z = 0; z < A.Length; z++) 
			{
				pA[z] = A[z];
			}
			// Releases bound-fixed parameters whose chi-square gradient points into the box.
			this.MinKSdChiSq(wave, geo, A, isFix);
			bool boxRemain;
			do 
			{
				boxRemain = true;
				// Repeats the solve until no free parameter at a bound is pushed outward; each
				// pass fixes such parameters and solves again with fewer unknowns.
				this.MinKSRedirect(isFix);
				// setup equations
				MinKSLeastSquareEquation(wave, geo, A, isFix, out alpha, out beta, out chiSq);
				// all fit parameter have to be in the same range => lambda
				covar = new double[FitCount][];
				for (int i1 = 0; i1 < FitCount; i1++) 
				{
					covar[i1] = new double[FitCount];
					for (int i2 = 0; i2 < FitCount; i2++) 
					{
						covar[i1][i2] = alpha[i1][i2];
					}
					covar[i1][i1] = alpha[i1][i1] * (1.0 + lambda);
				}
				// solve equations
				if (!MinKSLeastSquareSolution(covar, beta)) 
				{
					return false;
				}
				int k = 0;
				int k2 = -1;
				for ( ; k < A.Length; k++) 
				{
					if (!isFix[k]) {
						k2++;
						pB[k] = beta[k2];
						if (A[k] <= lowerbound + delta && pB[k] < 0) 
						{
							isFix[k] = true;
							// Fixed parameters keep this small move onto the bound, which the
							// final update applies as well.
							pB[k] = lowerbound - A[k];
							boxRemain = false;
						} else if (A[k] >= upperbound - delta && pB[k] > 0) 
						{
							isFix[k] = true;
							pB[k] = upperbound - A[k];
							boxRemain = false;
						}
					}
				}
			} while (!boxRemain);
			// Largest fraction of the step, at most 1, keeping free parameters inside; e.g. A 0.5,
			// step -1, lower bound 0 gives (0 - 0.5) / -1 = 0.5.
			double stepMin = 1.0;
			for (int k = 0; k < A.Length; k++) 
			{
				if (!isFix[k]) {
					double B = A[k] + pB[k];
					if (B < lowerbound + delta) {
						B = (lowerbound - A[k]) / (pB[k]);
						if (B < stepMin) {
							stepMin = B;
						}
					} else if (B > upperbound - delta) {
						B = (upperbound - A[k]) / (pB[k]);
						if (B < stepMin) {
							stepMin = B;
						}
					}
				}
			}
			if (stepMin < 0) {
				stepMin = 0;
			}
			// Applies the step to every parameter: user-fixed ones have a zero step and
			// bound-fixed ones move by their bound offset.
			for (int k = 0; k < A.Length; k++) 
			{
				pA[k] = A[k] + stepMin * pB[k];
			}
			MinKSLeastSquareEquation(wave, geo, pA, isFix, out covar, out beta, out chiSq);
			if (chiSq < thisChiSq) {
				// reduce damping
				lambda = lambda * 0.01; // reduce damping
				thisChiSq = chiSq;
				for (int i1 = 0; i1 < FitCount; i1++) 
				{
					for (int i2 = 0; i2 < FitCount; i2++) 
					{
						alpha[i1][i2] = covar[i1][i2];
					}
				}
				for (int z = 0; z < A.Length; z++) 
				{
					A[z] = pA[z];
				}
			} else {
				lambda = lambda * 100;
				chiSq = thisChiSq;
			}
			return true;
		}
		/// <summary>
		/// Damped Gauss-Newton step with bounds: solves the undamped normal equations, then tries
		/// step factors 1, 1/2, 1/4, 1/8 and 1/16 and accepts the first that lowers the chi-square.
		/// Always returns true; the lambda ref of Run is not used.
		/// </summary>
		private bool MinKSdGN(int wave, int geo, double[] A, ref double[][] covar, ref double[][] alpha, ref double chiSq, int boundCount) 
		{
			double thisChiSq;
			double[] pA = new double[A.Length];
			double[] beta = new double[FitCount];
			MinKSLeastSquareEquation(wave, geo, A, this.IsFixUser, out alpha, out beta, out thisChiSq);
			for (int i1 = 0; i1 < FitCount; i1++) 
			{
				for (int i2 = 0; i2 < FitCount; i2++) 
				{
					covar[i1][i2] = alpha[i1][i2];
				}
			}
			try 
			{
				// The result is not checked; when the decomposition fails beta is left unchanged
				// as the right-hand side, so the step follows the weighted gradient instead.
				MinKSLeastSquareSolution(covar, beta);
			} catch 
			{
				for (int i1 = 0; i1 < FitCount; i1++) 
				{
					for (int i2 = 0; i2 < FitCount; i2++) 
					{
						covar[i1][i2] = alpha[i1][i2];
					}
				}
			}
			if (boundCount == 0) {
				int k = 0;
				int k2 = -1;
				for ( ; k < A.Length; k++) 
				{
					if (!IsFixUser[k]) {
						k2++;
						pA[k] = A[k] + beta[k2];
					} else {
						pA[k] = A[k];
					}
				}
			} else {
				int p = 0;
				int p2 = -1;
				for ( ; p < A.Length; p++) 
				{
					if (!IsFixUser[p]) {
						p2++;
						pA[p] = A[p] + beta[p2];
						// The halving is done in beta itself, so the line search below starts from
						// the shortened step.
						while(pA[p] < 0 && beta[p2] != 0) {
							beta[p2] /= 2;
							pA[p] = A[p] + beta[p2];
						}
					} else {
						pA[p] = A[p];
					}
				}
			}
			// Local step factor; the trial point is overwritten for free parameters on each try.
			double lambda = 1;
			for (int i2 = 0; i2 < 5; i2++) 
			{
				int k = 0;
				int k2 = -1;
				for ( ; k < A.Length; k++) 
				{
					if (!IsFixUser[k]) {
						k2++;
						pA[k] = A[k] + lambda * beta[k2];
					}
				}
				chiSq = MinKSChiSq(wave, geo, pA);
				if (chiSq < thisChiSq) break;
				lambda /= 2;
			}
			// Re-evaluates the final trial point; if all five factors failed this is the 1/16
			// step, which is then rejected.
			MinKSLeastSquareEquation(wave, geo, pA, this.IsFixUser, out covar, out beta, out chiSq);
			if (chiSq < thisChiSq) {
				thisChiSq = chiSq;
				for (int i1 = 0; i1 < FitCount; i1++) 
				{
					for (int i2 = 0; i2 < FitCount; i2++) 
					{
						alpha[i1][i2] = covar[i1][i2];
					}
				}
				for (int z = 0; z < A.Length; z++) 
				{
					A[z] = pA[z];
				}
			} else {
				chiSq = thisChiSq;
			}
			return true;
		}
		/// <summary>
		/// Damped Gauss-Newton counterpart of MinKSLMbox: same bound fixing and step shortening,
		/// but undamped, and with a line search starting at the shortened fraction and halving up
		/// to four times.
		/// </summary>
		private bool MinKSdGNbox(int wave, int geo, double[] A, ref double[][] covar, ref double chiSq) 
		{
			double[] pA = new double[A.Length];
			double[] pB = new double[A.Length];
			double[] pC = new double[A.Length];
			double[] beta;
			bool[] isFix = new bool[A.Length];
			for (int j = 0; j < A.Length; j++) 
			{
				if (!userFix[j]) {
					if (A[j] <= lowerbound + delta) {
						isFix[j] = true;
						A[j] = lowerbound + delta;
					} else if (A[j] >= upperbound - delta) {
						isFix[j] = true;
						A[j] = upperbound - delta;
					} else {
						isFix[j] = false;
					}
				} else {
					isFix[j] = true;
				}
			}
			double thisChiSq = MinKSChiSq(wave, geo, A);
			for (int z = 0; z < A.Length; z++) 
			{
				pA[z] = A[z];
			}
			this.MinKSdChiSq(wave, geo, A, isFix);
			bool boxRemain;
			do 
			{
				boxRemain = true;
				this.MinKSRedirect(isFix);
				// setup equations
				MinKSLeastSquareEquation(wave, geo, A, isFix, out covar, out beta, out chiSq);
				for (int i1 = 0; i1 < FitCount; i1++) 
				{
					// pC holds the right-hand side so beta stays intact; if the solve fails pC
					// keeps it as the gradient direction.
					pC[i1] = beta[i1];
				}
				// all fit parameter have to be in the same range => lambda
				try 
				{
					// solve equations
					MinKSLeastSquareSolution(covar, pC);
				} catch 
				{
					for (int i1 = 0; i1 < FitCount; i1++) 
					{
						pC[i1] = beta[i1];
					}
				}
				int k = 0;
				int k2 = -1;
				for ( ; k < A.Length; k++) 
				{
					if (!isFix[k]) {
						k2++;
						pB[k] = pC[k2];
						if (A[k] <= lowerbound + delta && pB[k] < 0) 
						{
							isFix[k] = true;
							pB[k] = lowerbound - A[k];
							boxRemain = false;
						} else if (A[k] >= upperbound - delta && pB[k] > 0) 
						{
							isFix[k] = true;
							pB[k] = upperbound - A[k];
							boxRemain = false;
						}
					}
				}
			} while (!boxRemain);
			double stepMin = 1.0;
			for (int k = 0; k < A.Length; k++) 
			{
				if (!isFix[k]) {
					double steptemp = A[k] + pB[k];
					if (steptemp < lowerbound + delta) {
						steptemp = (lowerbound - A[k]) / (pB[k]);
						if (steptemp < stepMin) {
							stepMin = steptemp;
						}
					} else if (steptemp > upperbound - delta) {
						steptemp = (upperbound - A[k]) / (pB[k]);
						if (steptemp < stepMin) {
							stepMin = steptemp;
						}
					}
				}
			}
			if (stepMin < 0) {
				stepMin = 0;
			}
			// A zero fraction leaves pA equal to A, so the step is rejected.
			double lambda = stepMin;
			for (int i2 = 0; i2 < 5; i2++) 
			{
				for (int k = 0; k < A.Length; k++) 
				{
					pA[k] = A[k] + lambda * pB[k];
				}
				chiSq = MinKSChiSq(wave, geo, pA);
				if (chiSq < thisChiSq) break;
				lambda /= 2;
			}
			if (chiSq < thisChiSq) {
				thisChiSq = chiSq;
				for (int z = 0; z < A.Length; z++) 
				{
					A[z] = pA[z];
				}
			} else {
				chiSq = thisChiSq;
			}
			return true;
		}
		/// <summary>
		/// Counts free parameters and numbers them; e.g. mask {false, true, false, false} gives
		/// FitCount 3 and FreeIndex {0, 0, 1, 2}. Throws when every parameter is fixed.
		/// </summary>
		private void MinKSRedirect(bool[] isFix) 
		{
			this.FreeIndex = new int[isFix.Length];
			this.IsFixUser = new bool[isFix.Length];
			FitCount = 0;
			for (int i = 0; i < isFix.Length; i++) 
			{
				IsFixUser[i] = isFix[i];
				if (!isFix[i]) {
					FitCount++;
				}
				FreeIndex[i] = FitCount-1;
			}
			if (FitCount == 0) {
				throw new ApplicationException("No parameters to estimate!");
			}
		}
		/// <summary>
		/// Least square equations
		/// </summary>
		private void MinKSLeastSquareEquation(int wave, int geo, double[] A, bool[] isFix, out double[][] alpha, out double[] beta, out double chiSq) 
		{
			// Init alpha and beta
			alpha = new double[FitCount][];
			// Builds the weighted normal equations over the free parameters: alpha is J-transpose
			// W J, beta is J-transpose W times the residuals, chiSq is the weighted sum of squared
			// residuals. FreeIndex and FitCount must come from a MinKSRedirect call with the same
			// mask.
			for (int i = 0; i < FitCount; i++) 
			{
				alpha[i] = new double[FitCount];
			}
			beta = new double[FitCount];
			chiSq = 0;

			double[] Rmodel;
			double[][] Rgrad;
			MinKSdFunction(wave, geo, A, out Rmodel, out Rgrad);
			
			for (int m = 0; m < Samples.Length; m++) 
			{
				// Residual is measured minus modelled reflectance; MinKSChiSq is expected to
				// square the same difference.
				double square = Measurements[m].Geometries[geo].ReflectionValues[wave].Value - Rmodel[m];
				int colorCount = Samples[m].Formula.Colorants.Count;
				for (int i = 0; i < colorCount; i++) 
				{
					// K parameter of this formula colorant; the matching S parameter lies N
					// positions later, with its gradient colorCount entries later in the row.
					int andx = SampleToOptimizedColorantsMap[m][i];
					if (!isFix[andx]) 
					{
						double temp = Rgrad[m][i] * this.Weights[m].Geometries[geo].ReflectionValues[wave].Value;
						int rndx = FreeIndex[andx];
						for (int j = 0; j < colorCount; j++) 
						{
							int pndx = SampleToOptimizedColorantsMap[m][j];
							if (!isFix[pndx]) {
								int qndx = FreeIndex[pndx];
								alpha[rndx][qndx] += temp * Rgrad[m][j];
							}
							pndx += OptimizedColorants.Count;
							if (!isFix[pndx]) {
								int qndx = FreeIndex[pndx];
								alpha[rndx][qndx] += temp * Rgrad[m][j + colorCount];
							}
						}
						beta[rndx] += square * temp;
					}
					andx += OptimizedColorants.Count;
					if (!isFix[andx]) { 
						double temp = Rgrad[m][i + colorCount] * this.Weights[m].Geometries[geo].ReflectionValues[wave].Value;
						int rndx = FreeIndex[andx];
						for (int j = 0; j < colorCount; j++) 
						{
							int pndx = SampleToOptimizedColorantsMap[m][j];
							if (!isFix[pndx]) {
								int qndx = FreeIndex[pndx];
								alpha[rndx][qndx] += temp * Rgrad[m][j];
							}
							pndx += OptimizedColorants.Count;
							if (!isFix[pndx]) {
								int qndx = FreeIndex[pndx];
								alpha[rndx][qndx] += temp * Rgrad[m][j + colorCount];
							}
						}
						beta[rndx] += square * temp;
					}
				}
				chiSq += square * square * this.Weights[m].Geometries[geo].ReflectionValues[wave].Value;
			}
			// Copies the lower triangle over the upper one so alpha is exactly symmetric before
			// the Cholesky solve.
			for (int i = 0; i < FitCount; i++) 
			{
				for (int j = 0; j < i; j++) 
				{
					alpha[j][i] = alpha[i][j];
				}
			}
		}
		/// <summary>
		/// Leat Square Solution (core step)
		/// </summary>
		private bool MinKSLeastSquareSolution(double[][] alpha, double[] beta) 
		{
			// Solves alpha x = beta in place by Cholesky decomposition, reading the upper triangle
			// and writing the factor below the diagonal, with its diagonal kept apart. Returns
			// false before changing beta when alpha is not positive definite; otherwise beta holds
			// the step.
			int n = beta.Length;
			double sum;
			// Cholesky decomposition 
			double[] diag = new double[n];
			for (int i = 0; i < n; i++) 
			{
				for (int j = i; j < n; j++) 
				{
					sum =  alpha[i][j];
					for (int k = i - 1; k >=0; k--) 
					{
						sum -= alpha[i][k]*alpha[j][k];
					}
					if (i == j) 
					{
						// A non-positive pivot means the matrix is not positive definite, e.g.
						// when a free parameter has zero gradient for all samples.
						if ( sum <= 0 )
							return false;
						diag[i] = Math.Sqrt(sum);
					} else 
					{
						alpha[j][i] = sum / diag[i];
					}
				}
			}
			// solve A.x = B
			for (int i = 0; i < n; i++) 
			{
				// Forward substitution with the lower-triangular factor.
				sum = beta[i];
				for (int k = i - 1; k >= 0; k--) 
				{
					sum -= alpha[i][k] * beta[k];
				}
				beta[i] = sum / diag[i];
			}
			// Back substitution with the transpose of the factor, leaving the solution in beta.
			for (int i = n-1; i >= 0; i--) 
			{
				sum = beta[i];
				for (int k = i + 1; k < n; k++) 
				{
					sum -= alpha[k][i]*beta[k];
				}
				beta[i] = sum / diag[i];
			}
			return true;
		}

		/// <summary>
		/// Computes the weighted sum of residual times gradient, which is minus half the chi-square
		/// gradient, for parameters not fixed by the user, and updates isFix for parameters at a
		/// bound.
		/// </summary>
		private void MinKSdChiSq(int wave, int geo, double[] A, bool[] isFix) 
		{
			double[] Rmodel;
			double[][] Rgrad;
			double[] chiSqGrad = new double[A.Length];
			MinKSdFunction(wave, geo, A, out Rmodel, out Rgrad);
			for (int m = 0; m < Samples.Length; m++) 
			{
				double difference = (Measurements[m].Geometries[geo].ReflectionValues[wave].Value - Rmodel[m]) * Weights[m].Geometries[geo].ReflectionValues[wave].Value;
				int colorCount = Samples[m].Formula.Colorants.Count;
				for (int i = 0; i < colorCount; i++) 
				{
					int andx = SampleToOptimizedColorantsMap[m][i];
					if (!this.userFix[andx]) {
						chiSqGrad[andx] += difference * Rgrad[m][i];
					}
					andx += OptimizedColorants.Count;
					if (!this.userFix[andx]) {
						chiSqGrad[andx] += difference * Rgrad[m][i + colorCount];
					}
				}
			}
			// A positive value means raising the parameter lowers chi-square, so a parameter at
			// the lower bound is freed; a negative value frees one at the upper bound.
			for (int i = 0; i < A.Length; i++) 
			{
				if (!this.userFix[i]) {
					if (A[i] <= lowerbound + delta) {
						isFix[i] = (chiSqGrad[i] > 0 ? false : true);
					} else if (A[i] >= upperbound - delta) {
						isFix[i] = (chiSqGrad[i] < 0 ? false : true);
					}
				}
			}
		}
		#endregion

		#region Possibility


		/// <summary>
		/// start run
		/// </summary>
		public void Run() 
		{
			// initialize
			Initialize();
			// Runs the full fit: prepares data, fixes user-chosen parameters, then for each
			// wavelength index and geometry runs NrAttempts attempts of at most MaxNrIterations
			// steps and writes the best K and S back into the model.
			double lambda = -1;
			// Entry 0 holds the chi-square at the start values, entry i the result of iteration i.
			double[] chiSqList = new double[MaxNrIterations + 1];


			// Parameter vector: A[i] is the K and A[i + N] the S of OptimizedColorants[i], with N
			// the colorant count.
			double[] A = new double[2 * OptimizedColorants.Count];

			double[][] covar = new double[2 * OptimizedColorants.Count][];
			double[][] alpha = new double[2 * OptimizedColorants.Count][];
			for (int i = 0; i < 2 * OptimizedColorants.Count; i++) 
			{
				covar[i] = new double[2 * OptimizedColorants.Count];
				alpha[i] = new double[2 * OptimizedColorants.Count];
			}
			// Best K and S found so far, by colorant, geometry and wavelength index; later
			// attempts perturb these.
			double[][][] ksAll = new double[OptimizedColorants.Count][][];
			double[][][] ssAll = new double[OptimizedColorants.Count][][];
			for (int i = 0; i < OptimizedColorants.Count; i++) 
			{
				ksAll[i] = new double[GeometryCount][];
				ssAll[i] = new double[GeometryCount][];
				for (int j = 0; j < GeometryCount; j++) 
				{
					ksAll[i][j] = new double[this.Range.Count];
					ssAll[i][j] = new double[this.Range.Count];
				}
			}
			ChiMin = new double[NrAttempts][][];
			IterationCount = new int[NrAttempts][][];
			for (int i = 0; i < NrAttempts; i++) 
			{
				ChiMin[i] = new double[GeometryCount][];
				IterationCount[i] = new int[GeometryCount][];
				for (int j = 0; j < GeometryCount; j++) 
				{
					ChiMin[i][j] = new double[this.Range.Count];
					IterationCount[i][j] = new int[this.Range.Count];
				}
			}
			// 0, 1 or 2 enabled bounds; with the defaults only the lower bound is on, giving 1.
			int boundCount=0;
			if (this.isUpperbound) {
				boundCount++;
			}
			if (this.isLowerbound) {
				boundCount++;
			}

			OptimizedColorantComparer C = new OptimizedColorantComparer();
			// User-fixed mask: FixK names mark K positions, FixS names mark S positions; names not
			// among the optimized colorants are skipped.
			bool[] constants = new bool[2 * this.OptimizedColorants.Count];
			for (int i = 0; i < fixK.Length; i++) 
			{
				int index = this.OptimizedColorants.BinarySearch(fixK[i], C);
				if (index >= 0) 
				{
					constants[index] = true;
				}
			}
			for (int i = 0; i < fixS.Length; i++) 
			{
				int index = this.OptimizedColorants.BinarySearch(fixS[i], C);
				if (index >= 0) 
				{
					constants[index + OptimizedColorants.Count] = true;
				}
			}
			this.userFix = constants;
			// Sets FreeIndex and FitCount for the non-box variants; throws if every parameter is
			// fixed.
			this.MinKSRedirect(constants);

			Random rnd = new Random();
			for (int w = 0; w < Range.Count; w++) 
			{
				// Actual wavelength from the range, used only for progress reports.
				int wave = Range.Element(w);
				for (int g = 0; g < GeometryCount; g++) 
				{
					double startK;
					double startS;
					this.MinKSDefaultStartValues(w, g, out startK, out startS);
					// Best chi-square over all attempts for this wavelength and geometry; only
					// results below this starting level are stored into ksAll and ssAll.
					double thisChiSq = 1000000.0;
					for (int attempt = 0; attempt < NrAttempts; attempt++) 
					{
						int att = attempt + 1;
						if (attempt == 0) 
						{
							if (isStartingKS) 
							{
								for (int i = 0; i < OptimizedColorants.Count; i++) 
								{
									ProductPhysicalModelColorant colorant = (ProductPhysicalModelColorant)OptimizedColorants[i];
									A[i] = colorant.Geometries[g].Characteristics["K"].Values[w].Value;
									A[i + OptimizedColorants.Count] = colorant.Geometries[g].Characteristics["S"].Values[w].Value;
								}
							} else 
							{
								for (int i = 0; i < OptimizedColorants.Count; i++) 
								{
									// Later wavelengths start from the model values at the
									// previous wavelength index, which this run has already
									// replaced with its fitted result.
									if (w == 0) 
									{
										if (!constants[i]) 
										{
											A[i] = startK;
										}
										if (!constants[i + OptimizedColorants.Count]) 
										{
											A[i + OptimizedColorants.Count] = startS;
										}
									} else 
									{
										ProductPhysicalModelColorant colorant = (ProductPhysicalModelColorant)OptimizedColorants[i];
										A[i] = colorant.Geometries[g].Characteristics["K"].Values[w - 1].Value;
										A[i + OptimizedColorants.Count] = colorant.Geometries[g].Characteristics["S"].Values[w - 1].Value;
									}
								}
								// Gives the base colorant a start value of 1 for S in the S-based
								// approach, otherwise for K.
								if (BaseIndex >= 0) 
								{
									if (this.IsSbase) 
									{
										A[this.BaseIndex + OptimizedColorants.Count] = 1;
									} else 
									{
										A[this.BaseIndex] = 1;
									}
								}
							}
						} else 
						{
							// Attempts cycle through three restarts: remainder 1 perturbs only S,
							// 2 only K, 0 both; e.g. attempts 1, 2, 3 use cases 1, 2, 0.
							int aFlag = attempt % 3;
							switch (aFlag) {
								case 0:
									for (int i = 0; i < OptimizedColorants.Count; i++) 
									{
										if (!constants[i]) 
										{
											// rnd.Next(1000) gives 0 to 999, so the factor ranges
											// from 0.5 to 1.499.
											A[i] = ksAll[i][g][w] * (0.5 + (0.001 * rnd.Next(1000)));
										}
										if (!constants[i + OptimizedColorants.Count]) 
										{
											A[i + OptimizedColorants.Count] = ssAll[i][g][w] * (0.5 + (0.001 * rnd.Next(1000)));
										}
									}
									break;

								case 1:
									for (int i = 0; i < OptimizedColorants.Count; i++) 
									{
										if (!constants[i]) 
										{
											A[i] = ksAll[i][g][w];
										}
										if (!constants[i + OptimizedColorants.Count]) 
										{
											A[i + OptimizedColorants.Count] = (ssAll[i][g][w] * (0.5 + (0.001 * rnd.Next(1000))));
										}
									}
									break;

								case 2:
									for (int i = 0; i < OptimizedColorants.Count; i++) 
									{
										if (!constants[i]) 
										{
											A[i] = (ksAll[i][g][w] * (0.5 + (0.001 * rnd.Next(1000))));
										}
										if (!constants[i + OptimizedColorants.Count]) 
										{
											A[i + OptimizedColorants.Count] = ssAll[i][g][w];
										}
									}
									break;

							}
						}

						chiSqList[0] = MinKSChiSq(w, g, A);
						double cs = chiSqList[0];
						// Best chi-square reached in this attempt, or -1 until it beats the
						// earlier best; reported through Progress.
						double bs = -1;
						if (chiSqList[0] < thisChiSq) {
							thisChiSq = chiSqList[0];
							for (int i = 0; i < OptimizedColorants.Count; i++) 
							{
								ksAll[i][g][w] = A[i];
								ssAll[i][g][w] = A[i + OptimizedColorants.Count];
							}
							bs = thisChiSq;
						}

						lambda = -1;
						int sumIter = 0;
						int printIter = sumIter;
						bool goon = true;
						bool non = false;
						while (goon && sumIter < maxNrIterations) 
						{
							sumIter++;
							printIter = sumIter;
							double cslast = 0;
							// A failed solve leaves A unchanged, so the chi-square is recomputed
							// at A and the attempt is marked for a negative iteration count.
							if (!MinKS(w, g, A, ref covar, ref alpha, ref cslast, ref lambda, boundCount)) {
								non = true;
								cslast = MinKSChiSq(w, g, A);
							}
							chiSqList[sumIter] = cslast;
							cs = cslast;
							if (chiSqList[sumIter] < thisChiSq) {
								for (int i = 0; i < OptimizedColorants.Count; i++) 
								{
									ksAll[i][g][w] = A[i];
									ssAll[i][g][w] = A[i + OptimizedColorants.Count];
								}
								thisChiSq = chiSqList[sumIter];
								bs = thisChiSq;
							}
							// Stops once chi-square falls by less than 0.1%; e.g. 100 to 99.95
							// stops, 100 to 99 continues, and a rejected step, which returns an
							// equal value, continues.
							if (chiSqList[sumIter] < chiSqList[sumIter - 1] && chiSqList[sumIter] > 0.999 * chiSqList[sumIter - 1]) 
							{
								goon = false;
							}
							OnProgress(new ProgressEventArgs(g, wave, att, printIter, cs, bs));
						}
						// thisChiSq carries over between attempts, so each entry is the running
						// best, not the result of that attempt alone.
						ChiMin[attempt][g][w] = Math.Sqrt(thisChiSq);
						IterationCount[attempt][g][w] = non ? -sumIter : sumIter;
					}
					// Stores the best values into the model characteristics at this wavelength
					// index; the next wavelength's warm start reads them.
					for (int k = 0; k < OptimizedColorants.Count; k++) 
					{
						ProductPhysicalModelColorant colorant = (ProductPhysicalModelColorant)OptimizedColorants[k];
						A[k] =				(colorant.Geometries[g].Characteristics["K"].Values[w].Value = ksAll[k][g][w]);
						A[k] =				(colorant.Geometries[g].Characteristics["S"].Values[w].Value = ssAll[k][g][w]);
					}
				}
			}
		}

		/// <summary>
		/// Picks the solver from Method; two enabled bounds select the box variants.
		/// </summary>
		private bool MinKS(int wave, int geo, double[] A, ref double[][] covar, ref double[][] alpha, ref double chiSq, ref double lambda, int boundCount) {
			switch (method) {
				case OptimizationMethod.LevenbergMarquardt :
					if (boundCount == 2) {
						return this.MinKSLMbox(wave, geo, A, ref covar, ref alpha, ref chiSq, ref lambda);
					} else {
						return this.MinKSLM(wave, geo, A, ref covar, ref alpha, ref chiSq, ref lambda, boundCount);
					}
				case OptimizationMethod.DampedGaussNewton :
					if (boundCount == 2) 
					{
						return this.MinKSdGNbox(wave, geo, A, ref covar, ref chiSq);
					} else 
					{
						return this.MinKSdGN(wave, geo, A, ref covar, ref alpha, ref chiSq, boundCount);
					}
				default :
					throw new NotSupportedException(method.ToString());
			}
		}
		#endregion
	}
}
