/*
 * Fits the K and S values of every colorant in a product's physical model at one wavelength, using
 * target samples whose formulas (colorant names and concentrations) are known and whose
 * reflectance was measured. LoadTarget maps colorant names to positions, fills the per-target
 * formula rows and puts one measured reflectance per target into the core, with the target's
 * position as its X value. LoadParameters lays the parameters out as K0, S0, K1, S1 and so on, and
 * pins a fixed parameter by giving it equal lower and upper bounds. Run passes the geometry's
 * Saunderson and fTheta values and the shared formula arrays to the DuncanKSModel, runs the base
 * optimizer, and on success writes the fitted values and covariances back into the product.
 */
using System;
using System.Collections;
using System.Security.Permissions;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;

namespace BRAMENEX.LANTALIA.Optimizers
{
	/// <summary>
	/// Optimizer used to optimize product colorants in a K/S-model.
	/// </summary>
	public class KSOptimizer : Optimizer, IProductOptimizer, IKSOptimizer
	{
		/// <summary>
		/// Copied into core.EPS for every parameter in LoadParameters; CheckInput rejects values
		/// below double.Epsilon.
		/// </summary>
		double stepSize = 0.00001;
		/// <summary>
		/// When true, LoadParameters sets every lower bound to 0 and Run clamps any negative fitted
		/// K or S to 0 before storing it; when false the lower bound is double.MinValue.
		/// </summary>
		bool physicalRestrictions = true;
		private Product product;
		private Sample[] targets;
		private ReflectionMeasurement[] targetRefls;

		/// <summary>
		/// Overwritten by the constructor; with the other angle and diffuseness fields it selects
		/// the geometry used for the product colorants, the physical model and the target
		/// measurements.
		/// </summary>
		double detectorAngle = -8;
		string[] fixK;
		string[] fixS;
		/// <summary>
		/// -1 means unset, and LoadTarget then takes the first wavelength of the first target's
		/// first geometry; the public setter only accepts positive values.
		/// </summary>
		int wavelength = -1;

		/// <summary>
		/// Built in LoadTarget and mapping a colorant name to its position in the product model's
		/// colorant list, so its K sits at parameter 2*position and its S at 2*position+1;
		/// LoadParameters and Run also read it.
		/// </summary>
		Hashtable colorantIndices;
		/// <summary>
		/// One row per target, allocated in Run and filled in LoadTarget; the same array object is
		/// passed to the model's Prepare, so the model sees the rows filled afterwards.
		/// </summary>
		int[][] formulaRedir;
		/// <summary>
		/// Concentrations that match the formulaRedir rows entry for entry.
		/// </summary>
		double[][] formulaConc;
		string modelName;

		double lightSourceAngle;
		double azimuthAngle;
		double diffuseness;


		/// <summary>
		/// Prepares an instance of KSOptimizer for the given model and geometry.
		/// </summary>
		public KSOptimizer(IModel Model, string ModelName, double LightSourceAngle, double DetectorAngle, double AzimuthAngle, double Diffuseness) : base(Model)
		{
			modelName = ModelName;
			lightSourceAngle = LightSourceAngle;
			detectorAngle = DetectorAngle;
			azimuthAngle = AzimuthAngle;
			diffuseness = Diffuseness;
		}


		/// <summary>
		/// Sets or gets the product to be optimized.
		/// </summary>
		public Product Product 
		{
			get{return product;}
			set{product = value;}
		}

		/// <summary>
		/// Sets or gets the stepsize to use in the finite differences method.
		/// </summary>
		public double Stepsize
		{
			get{return stepSize;}
			set{stepSize = value;}
		}

		/// <summary>
		/// Sets or gets the set of targets to be matched.
		/// </summary>
		public Sample[] MeasuredResponse 
		{
			get{return targets;}
			set{targets = value;}
		}
    

		/// <summary>
		/// Sets or gets the set of measured Reflection-values of the targets to be matched.
		/// This value ensures that the targets' are in the same order as the actual SAMPLES!
		/// </summary>
		public ReflectionMeasurement[] MeasuredTargetReflections
		{
			get {return targetRefls;}
			set {targetRefls = value;}
		}


		/// <summary>
		/// For each target, searches stored measurements by sample name and keeps the most recently
		/// measured one whose name, sequence and layer all match, that is normalized and that has
		/// at least one geometry. An entry stays null when nothing qualifies, which CheckInput
		/// reports. The result follows the order of Targets, as MeasuredTargetReflections requires.
		/// </summary>
		public static ReflectionMeasurement[] LoadTargetMeasurements(Sample[] Targets)
		{
			ReflectionMeasurement[] Ret = new ReflectionMeasurement[Targets.Length];
			Sample smp;
			Hashtable ht;
			DateTime measDate;

			for(int i=0; i<Targets.Length; i++)
			{
				smp = Targets[i];
				ht = LANTALIA.Standards.ReflectionMeasurement.Search(smp.Name);
				// Starting at DateTime.MinValue lets the first qualifying measurement with any
				// later date win the first comparison.
				measDate = DateTime.MinValue;
				Ret[i] = null;
				//iterate through all results and create appropriate objects
				foreach (DictionaryEntry hR in ht)
				{
					string[] colRef;
					colRef = (string[])hR.Value;
					//check if this found reflection measurement belongs to:
						// sample-name				(colRef[0])
						// sample-sequence	(colRef[1])
						// sample-layer			(colRef[2])
					if(colRef[0] == smp.Name && colRef[1] == smp.Sequence && colRef[2] == smp.Layer)
					{
						// The hashtable key, cast to int, is passed to the constructor to load the
						// full measurement.
						ReflectionMeasurement tmpTarget = new LANTALIA.Standards.ReflectionMeasurement((int)hR.Key);
						if(tmpTarget.NormalizedFlag && tmpTarget.Geometries.Count > 0 && tmpTarget.MeasuredDate > measDate)
						{
							Ret[i] = tmpTarget;
							measDate = tmpTarget.MeasuredDate;
						}
					}
				}
			}
			return Ret;
		}


		/// <summary>
		/// Sets or gets the wavelength  (in nm) to be used. An exception is generated if this value is invalid.
		/// </summary>
		public int Wavelength
		{
			get{return wavelength;}
			set
			{
				// Zero and negative values throw, so -1 can only come from the field default.
				if(value>0)wavelength = value;
				else throw new ArgumentOutOfRangeException("Wavelength", "Must be greater than 0 nm!");
			}
		}


		/// <summary>
		/// Sets or gets the colorant-names of which the K-values will be constrained.
		/// </summary>
		public string[] FixK
		{
			get{return fixK;}
			set{fixK = value;}
		}

		/// <summary>
		/// Sets or gets the colorant-names of which the S-values will be constrained.
		/// </summary>
		public string[] FixS
		{
			get{return fixS;}
			set{fixS = value;}
		}

		/// <summary>
		/// Sets or gets whether K- and S-values are restricted to non-negative values.
		/// </summary>
		public bool PhysicalRestrictions
		{
			get{return physicalRestrictions;}
			set{physicalRestrictions = value;}
		}


		#region Core

		/// <summary>
		/// Sets the params in core, based on the stepsize and fixK/fixS.
		/// </summary>
		protected override void LoadParameters()
		{
			//Parameters to be optimized both contain K and S - thus the number of colorants must be multiplied by 2.
			int tmpCount = product.PhysicalModels[modelName].Colorants.Count;
			// Two parameters per colorant; for example 3 colorants give 6 entries, ordered K0, S0,
			// K1, S1, K2, S2.
			int count = 2*tmpCount;
			core.StdDev = new double[count];
			core.Parameters = new double[count];
			core.EPS = new double[count];
			core.LowerBounds = new double[count];
			core.UpperBounds = new double[count];
			core.SumParamsIncluded = new bool[count];
    
			ProductColorantGeometry col;
			int j = 0;
			for (int i=0; i<tmpCount; i++)
			{
				// Starting values are the product's current K and S at this wavelength and
				// geometry, so the fit begins from the stored values.
				col    = product.PhysicalModels[modelName].Colorants[i].Geometries[lightSourceAngle, detectorAngle, azimuthAngle, diffuseness];

				//K
				core.Parameters[j] = col.Characteristics[ProductCharacteristic.Types.K].Values[wavelength].Value;
				// double.MinValue is the most negative double, so with restrictions off the lower
				// bound is effectively open.
				core.LowerBounds[j] = physicalRestrictions ? 0.0 : double.MinValue;
				core.UpperBounds[j] = double.MaxValue;
				core.EPS[j] = stepSize;
				core.SumParamsIncluded[j++] = false;

				//S
				core.Parameters[j] = col.Characteristics[ProductCharacteristic.Types.S].Values[wavelength].Value;
				core.LowerBounds[j] = physicalRestrictions ? 0.0 : double.MinValue;
				core.UpperBounds[j] = double.MaxValue;
				core.EPS[j] = stepSize;
				core.SumParamsIncluded[j++] = false;

			}
			// Fixing sets the lower and upper bound to the starting value. This step reads
			// colorantIndices, which LoadTarget builds, and CheckInput has already checked that
			// each name exists in the product model.
			int idx;
			for (int i=0; fixK!=null && i<fixK.Length; i++)
			{
				idx = (int)colorantIndices[fixK[i]]*2;
				core.LowerBounds[idx] = core.UpperBounds[idx] = core.Parameters[idx];
			}

			for (int i=0; fixS!=null && i<fixS.Length; i++)
			{
				// The +1 selects the S slot of that colorant; for example position 2 gives index
				// 5.
				idx = (int)colorantIndices[fixS[i]]*2+1;
				core.LowerBounds[idx] = core.UpperBounds[idx] = core.Parameters[idx];
			}
		}

		/// <summary>
		/// Sets the target- and weight values in core for use in OptimizerCore.
		/// </summary>
		protected override void LoadTarget()
		{
			// With no wavelength set, the Offset of the first target's first geometry range is
			// used, which is the wavelength at index 0 of that list.
			if(wavelength<=0)
			{
				wavelength = targetRefls[0].Geometries[0].ReflectionValues.Range.Offset;
			}

			int countColorants = product.PhysicalModels[modelName].Colorants.Count;
			// A duplicate colorant name would make Hashtable.Add throw.
			colorantIndices = new Hashtable(countColorants);
			ProductPhysicalModelColorant col;
			for (int i=0; i<countColorants; i++)
			{
				col = product.PhysicalModels[modelName].Colorants[i];
				colorantIndices.Add(col.Name, i);
			}

			// One data point per target.
			core.XValues	= new double[targets.Length];
			core.YValues	= new double[targets.Length];
			core.YWeights	= new double[targets.Length];

			SampleColorantList colsT;
			ReflectionGeometry mg;
			for (int i=0; i<targets.Length; i++)
			{
				colsT = targets[i].Formula.Colorants;

				// These writes need the outer arrays that Run allocates before the optimization
				// starts.
				formulaRedir[i] = new int[colsT.Count];
				formulaConc[i] = new double[colsT.Count];
				for (int j=0; j<colsT.Count; j++)
				{
					formulaRedir[i][j] = (int)colorantIndices[colsT[j].Name];
					formulaConc[i][j] = colsT[j].Concentration;
				}

				mg = targetRefls[i].Geometries[lightSourceAngle, detectorAngle, azimuthAngle, diffuseness];
				ReflectionValueList rvs = mg.ReflectionValues;
				// Converts the wavelength to a list index; for example Offset 400, Step 10 and
				// wavelength 550 give index 15, and integer division maps 555 to the same index.
				ReflectionValue v = rvs[(wavelength-rvs.Range.Offset)/rvs.Range.Step];

				// X only carries the target position; the model takes X.Length as the target count
				// and indexes formulaRedir by i.
				core.XValues[i] = i;
				core.YValues[i] = v.Value;
				// The weight is the product of the measurement, geometry and value weights.
				core.YWeights[i] = LANTALIA.Optimizers.Weights.GetWeight(targetRefls[i]) * LANTALIA.Optimizers.Weights.GetWeight(mg) * LANTALIA.Optimizers.Weights.GetWeight(v);;
			}
		}

		#endregion


		#region Interface

		/// <summary>
		/// Prepares optimizer. This is called automatically before the actual optimization is started.
		/// Also for this optimizer this will do some validation of all settings.
		/// </summary>
		public override ErrorCode CheckInput(bool throwExceptions)
		{
			// Checks run in a fixed order, and the first failing one returns through
			// OptimizationError together with throwExceptions.
			if(product==null)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.NoParametersProvided,
					"Colorants are missing",
					null);
			}
         
			// Only the counts are compared here; whether the names exist is checked further down.
			if(fixK!=null && fixK.Length > product.PhysicalModels[modelName].Colorants.Count)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.InvalidConstraints,
					"More K-values are fixed than there are colorants.",
					null);
			}
			if(fixS!=null && fixS.Length > product.PhysicalModels[modelName].Colorants.Count)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.InvalidConstraints,
					"More S-values are fixed than there are colorants.",
					null);
			}


			if(targets==null)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.NoTargetProvided,
					"Target samples are missing",
					null);
			}
			if(targetRefls==null)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.NoTargetProvided,
					"Target reflection measurements are missing",
					null);
			}
			if(targets.Length != targetRefls.Length)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.NoTargetProvided,
					"Number of Target samples and reflection measurements don't match",
					null);
			}
			SampleColorantList cols;
			double sumC;

			for (int i=0; i<targets.Length; i++)
			{
				// Each measurement must match its sample by name, sequence and layer, because
				// LoadTarget pairs them by index.
				if(targetRefls[i] == null || targets[i].Name != targetRefls[i].SampleName ||
					targets[i].Sequence != targetRefls[i].SampleSequence ||
					targets[i].Layer != targetRefls[i].SampleLayer)
				{
					return OptimizationError(
						throwExceptions,
						ErrorCode.InvalidTarget,
						"MeasuredResponses and MeasuredTargetReflections are not in identical order.",
						null);
				}
        
				if(targets[i].Formula == null)
				{
					return OptimizationError(
						throwExceptions,
						ErrorCode.NoTargetProvided,
						"Formula is missing in layer "+targets[i].Layer+" of target "+targets[i].Name+"/"+targets[i].Sequence,
						null);
				}
        
				if(targets[i].Formula.Colorants.Count==0)
				{
					return OptimizationError(
						throwExceptions,
						ErrorCode.NoTargetProvided,
						"Colorants are missing in layer "+targets[i].Layer+" of target "+targets[i].Name+"/"+targets[i].Sequence,
						null);
				}

				cols = targets[i].Formula.Colorants;
				// Concentrations must sum to 1 within 0.001; for example 0.4+0.3+0.2995 = 0.9995
				// passes, while 0.4+0.3+0.29 = 0.99 fails.
				sumC = 0.0;
				for (int l=0; l<cols.Count; l++)
				{
					if(product.PhysicalModels[modelName].Colorants[cols[l].Name] == null)
					{
						return OptimizationError(
							throwExceptions,
							ErrorCode.InvalidTarget,
							"Not all colorants in layer "+targets[i].Layer+" of target "+targets[i].Name+"/"+targets[i].Sequence+" match the given product.",
							null);
					}
					sumC += cols[l].Concentration;
				}
				if(cols.Count == 0)
				{
					return OptimizationError(
						throwExceptions,
						ErrorCode.InvalidTarget,
						"Number of colorants in layer "+targets[i].Layer+" of target "+targets[i].Name+"/"+targets[i].Sequence+" equals 0.",
						null);
				}
				else if(Math.Abs(sumC-1.0)>.001)
				{
					return OptimizationError(
						throwExceptions,
						ErrorCode.InvalidTarget,
						"Sum of colorants in layer "+targets[i].Layer+" of target "+targets[i].Name+"/"+targets[i].Sequence+" doesn't match 100%.",
						null);
				}
			}

			for (int i=0; fixK!=null && i<fixK.Length; i++)
			{
				if(product.PhysicalModels[modelName].Colorants[fixK[i]]==null)
				{
					return OptimizationError(
						throwExceptions,
						ErrorCode.InvalidConstraints,
						"Not all colorants in FixK match the given product.",
						null);
				}
			}
			
			for (int i=0; fixS!=null && i<fixS.Length; i++)
			{
				if(product.PhysicalModels[modelName].Colorants[fixS[i]]==null)
				{
					return OptimizationError(
						throwExceptions,
						ErrorCode.InvalidConstraints,
						"Not all colorants in FixS match the given product.",
						null);
				}
			}


			// double.Epsilon is the smallest positive double, so this rejects zero and negative
			// step sizes.
			if(stepSize < double.Epsilon)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.InvalidStepsize,
					"StepSize must equal or exceed double.Epsilon",
					null);
			}
			return ErrorCode.Correct;
		}


		/// <summary>
		/// Executes the optimizations. Results can be accessed by the appropriate properties
		/// in the interface.
		/// </summary>
		[EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted=true)]
		public override void Run()
		{
			// Allocated before the model is prepared, so the model and LoadTarget share the same
			// arrays; LoadTarget fills their rows.
			formulaRedir = new int[targets.Length][];
			formulaConc = new double[targets.Length][];

			ProductPhysicalModelGeometry ppg = product.PhysicalModels[modelName].Geometries[lightSourceAngle, detectorAngle, azimuthAngle, diffuseness];

			double sC2, sK1, sK2;
			// The Saunderson and fTheta values come from the product physical model at the
			// selected geometry.
			ppg.Characteristics.GetSaundersonParameters(out sC2, out sK1, out sK2);

			double fTheta = ppg.Characteristics.GetfThetaParameter();

			((DuncanKSModel)Model).Prepare(formulaRedir, formulaConc, sC2, sK1, sK2, fTheta);;
			// Core results are read only after a successful run.
			base.Run();
			if(Successful)
			{
				// covars holds the lower triangle row by row, with the diagonal last in each row;
				// for 2 parameters it is C00, C10, C11, so n parameters use n(n+1)/2 entries.
				double[] covars = core.Covariances;
				double[][] C = new double[core.Parameters.Length][];
				
				//to square matrix
				int ci=0;
				for (int i=0; i<core.Parameters.Length; i++)
				{
					C[i] = new double[core.Parameters.Length];
					for (int j=0; j<i; j++)
					{
						// Each off-diagonal value is mirrored, so C is symmetric.
						C[i][j] = C[j][i] = (covars[ci++]);
					}
					C[i][i] = covars[ci++];
				}



				ProductColorantGeometry col;
				ProductPhysicalModelColorantList physModelCols = product.PhysicalModels[modelName].Colorants;
				int idxK, idxS;
				ProductCoVarianceList productCoVariances;

				for (int k=0; k<physModelCols.Count; k++)
				{
					col    = physModelCols[k].Geometries[lightSourceAngle, detectorAngle, azimuthAngle, diffuseness];
					// The K index of this colorant; the idxK++ below moves to its S slot.
					idxK = (int)colorantIndices[physModelCols[k].Name]*2;
					// Clamping changes only the stored value; C keeps the unclamped covariances.
					if (physicalRestrictions && core.Parameters[idxK]<0)
						core.Parameters[idxK] = 0;

					ProductCharacteristicValue prodVal;
					//K
					prodVal = col.Characteristics[LANTALIA.Standards.ProductCharacteristic.Types.K].Values[wavelength];
					prodVal.Value = core.Parameters[idxK];

					productCoVariances = prodVal.CoVariances;
					// Old covariances are cleared first, so a fixed parameter (equal bounds) ends
					// with an empty list.
					productCoVariances.Clear();

					if(core.LowerBounds[idxK]!=core.UpperBounds[idxK])
						for (int j=0; j<physModelCols.Count; j++)
						{
							// For every colorant j, records this parameter's covariance with j's K
							// and S; for example the colorant at position 1 reads columns 2 and 3.
							idxS = (int)colorantIndices[physModelCols[j].Name]*2;
							productCoVariances.Add(new ProductCoVariance(physModelCols[j].Name, "K", C[idxK][idxS++]));
							productCoVariances.Add(new ProductCoVariance(physModelCols[j].Name, "S", C[idxK][idxS]));
						}
					idxK++;

					if (physicalRestrictions && core.Parameters[idxK]<0)
						core.Parameters[idxK] = 0;
					prodVal = col.Characteristics[LANTALIA.Standards.ProductCharacteristic.Types.S].Values[wavelength];
					prodVal.Value = core.Parameters[idxK];

					productCoVariances = prodVal.CoVariances;
					productCoVariances.Clear();

					if(core.LowerBounds[idxK]!=core.UpperBounds[idxK])
						for (int j=0; j<physModelCols.Count; j++)
						{
							idxS = (int)colorantIndices[physModelCols[j].Name]*2;
							productCoVariances.Add(new ProductCoVariance(physModelCols[j].Name, "K", C[idxK][idxS++]));
							productCoVariances.Add(new ProductCoVariance(physModelCols[j].Name, "S", C[idxK][idxS]));
						}
				}
			}
		}

		#endregion
	}
}
