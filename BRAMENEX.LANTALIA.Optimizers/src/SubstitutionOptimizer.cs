/*
 * Abstract optimizer for the concentrations of the substitute colorants in Mixture together with
 * one extra scaling factor, using a SubstitutionModel that records which original colorant is
 * replaced. CheckInput validates bounds, the sum bound, samples and formulas without calculating
 * anything. LoadParameters puts the n colorant concentrations, followed by the scaling factor,
 * into core. It then labels the model and calls PrepareTemplate and then PrepareSubstitutionModel
 * for subclasses. SaveParameters writes core's parameters and packed covariances back onto the
 * colorants and the scaling factor.
 */
using System;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Optimizers.Models;

namespace BRAMENEX.LANTALIA.Optimizers
{
	public abstract class SubstitutionOptimizer : MixtureOptimizer, ISubstitutionOptimizer
	{
		/// <summary>
		/// Partner name under which SaveParameters stores each colorant's covariance with the
		/// scaling factor.
		/// </summary>
		public const string COVARIANCE_SCALINGFACTORNAME = "ScalingFactor";

		#region Minimization

		/// <summary>
		/// Name of the physical model; LoadParameters throws if it is empty.
		/// </summary>
		protected string PhysicalModel;
		/// <summary>
		/// Called last in LoadParameters, after the model is labelled and the template hook has
		/// run.
		/// </summary>
		protected abstract void PrepareSubstitutionModel(SubstitutionModel model);

		private double scalingFactor = 1.0;
		private Sample[] samples = null;
		private string originalColorant = null;
		private double scalingFactorLowerBound = 0.0;
		/// <summary>
		/// These bounds become the last parameter's limits in core; by default the factor is
		/// unbounded above.
		/// </summary>
		private double scalingFactorUpperBound = double.MaxValue;
		/// <summary>
		/// Set only by SaveParameters, from the last diagonal covariance entry.
		/// </summary>
		private double scalingFactorVariance = 0.0;


		public Sample[] Samples
		{
			get { return samples; }
			set { samples = value; }
		}

		public string OriginalColorant
		{
			get { return originalColorant; }
			set { originalColorant = value; }
		}

		public double ScalingFactor
		{
			get { return scalingFactor; }
			set { scalingFactor = value; }
		}

		public double ScalingFactorLowerBound
		{
			get { return scalingFactorLowerBound; }
			set { scalingFactorLowerBound = value; }
		}

		public double ScalingFactorUpperBound
		{
			get { return scalingFactorUpperBound; }
			set { scalingFactorUpperBound = value; }
		}

		public double ScalingFactorVariance
		{
			get { return scalingFactorVariance; }
		}


		 /// <summary>
		 /// Wraps the given DuncanModel in a new SubstitutionModel.
		 /// </summary>
		 protected SubstitutionOptimizer(Models.DuncanModel model,string physicalModel) : base(new SubstitutionModel(model))
		{
			PhysicalModel = physicalModel;
		}

		protected SubstitutionOptimizer(SubstitutionModel model,string physicalModel) : base(model)
		{
			PhysicalModel = physicalModel;
		}

		/// <summary>
		/// Hook run on model.Template in LoadParameters before PrepareSubstitutionModel; it does
		/// nothing here.
		/// </summary>
		protected virtual void PrepareTemplate(DuncanModel template)
		{
		}

		/// checks input values for correctness, no calculations
		/// params are checked for range only
		/// <param name="throwExceptions">if true, exceptions for detected errors will be thrown.</param>
		/// <returns>if throwExceptions is false, the function returns an errorcode</returns>
		public override ErrorCode CheckInput(bool throwExceptions)
		{
			// A missing colorant or mixture, an empty mixture, or a step below double.Epsilon is
			// reported through OptimizationError, which gets throwExceptions.
			if (OriginalColorant == null || OriginalColorant.Length == 0)
				return OptimizationError(throwExceptions,ErrorCode.NoParametersProvided,"OriginalColorant not specified",null);

			if (Mixture == null)
				return OptimizationError(throwExceptions,ErrorCode.NoParametersProvided,"Mixture is missing",null);

			int nRealColorants = Mixture.Colorants.Count;
			if (nRealColorants == 0) 
				return OptimizationError(throwExceptions,ErrorCode.Impossible,"Zero colorants cannot be optimized",null);

			if ( Stepsize < double.Epsilon )
				return OptimizationError(throwExceptions,ErrorCode.InvalidStepsize,"StepSize must equal or exceed double.Epsilon",null);

			double[] lowerBounds = new double[nRealColorants];
			double[] upperBounds = new double[nRealColorants];
			bool[] sumParamsIncluded = new bool[nRealColorants];
			double[] parameters = new double[nRealColorants];

			int i = 0;
			foreach (SampleColorant sc in Mixture.Colorants)
			{
				parameters[i] = sc.Concentration;
				// Colorants with no entry in Bounds default to [0, double.MaxValue] and count
				// toward the sum bound.
				ColorantBounds bounds = Bounds == null ? null : (ColorantBounds)Bounds[sc.Name];
				if (bounds==null)
				{
					lowerBounds[i] = 0;
					upperBounds[i] = double.MaxValue;
					sumParamsIncluded[i] = true;
				}
				else
				{
					lowerBounds[i] = bounds.LowerBound;
					upperBounds[i] = bounds.UpperBound;
					sumParamsIncluded[i] = bounds.InSumBound;
				}
				i++;
			}

			double sumParameters = 0.0;
			double sumLowerBounds = 0.0;
			for (i = 0;i<nRealColorants;i++)
			{
				// Rejects inverted or negative bounds, then concentrations outside them; |
				// evaluates both sides because it does not short-circuit.
				if (lowerBounds[i] > upperBounds[i] | lowerBounds[i] < 0) 
					return OptimizationError(throwExceptions,ErrorCode.InvalidConstraints,"Invalid lower- and/or upper constraint" + i.ToString(),null);

				if (parameters[i] < lowerBounds[i] | parameters[i] > upperBounds[i])
					return OptimizationError(throwExceptions,ErrorCode.InvalidParameters,"Parameter " + i.ToString() + " fails constraints.",null);
				
				if (sumParamsIncluded[i])
				{
					sumParameters += parameters[i];
					sumLowerBounds += lowerBounds[i];
				}
			}

			if (sumLowerBounds > SumBound) 
				return OptimizationError(throwExceptions,ErrorCode.InvalidConstraints,"Sum of lowerbounds must exceed or equal SumBound.",null);

			// The included concentrations must match SumBound within nRealColorants * core.ETA;
			// for example, three colorants allow a gap of 3*ETA.
			if ( Math.Abs(sumParameters - SumBound) > nRealColorants * core.ETA) 
				return OptimizationError(throwExceptions,ErrorCode.InvalidParameters,"Sum of parameters must match SumBound.",null);

			// The checks from here on throw ApplicationException whatever throwExceptions says.
			if(Samples == null)
				throw new ApplicationException("No samples specified");

			foreach (Sample sample in Samples)
				if (sample.Formula == null)
					throw new ApplicationException(string.Format("No formula in sample '{0}'",sample.Name));
			
			if (originalColorant.Length == 0)
				throw new ApplicationException("Original colorant not specified");	

			return ErrorCode.Correct;
		}

		/// <summary>
		/// Loads core with n+1 parameters: indexes 0..n-1 hold concentrations in Mixture.Colorants
		/// order, and index n holds the scaling factor.
		/// </summary>
		protected override void LoadParameters()
		{
			int nRealColorants = Mixture.Colorants.Count;
			int i = nRealColorants + 1;
			//Allocate memory for core variables.
			core.StdDev = new double[i];
			core.LowerBounds = new double[i];
			core.UpperBounds = new double[i];
			core.SumParamsIncluded = new bool[i];
			core.Parameters = new double[i];
	
			//Initialize core parameters
			i=0;
			foreach (SampleColorant sc in Mixture.Colorants)
			{
				ColorantBounds bounds = Bounds == null ? null : (ColorantBounds)Bounds[sc.Name];
				core.Parameters[i] = sc.Concentration;
				if (bounds==null)
				{
					// In core, colorants with no bounds are limited to [0, 1].
					core.LowerBounds[i] = 0;
					core.UpperBounds[i] = 1;
					core.SumParamsIncluded[i] = true;
				}
				else
				{
					core.LowerBounds[i] = bounds.LowerBound;
					core.UpperBounds[i] = bounds.UpperBound;
					core.SumParamsIncluded[i] = bounds.InSumBound;
				}
				i++;
			}

			//last param: scaling factor
			core.Parameters[i] = scalingFactor;
			core.LowerBounds[i] = scalingFactorLowerBound;
			core.UpperBounds[i] = scalingFactorUpperBound;
			// The scaling factor is left out of the sum constraint, so only concentrations must
			// add up to SumBound.
			core.SumParamsIncluded[i] = false;
		
			core.SumParams = SumBound;

			core.EPS = new double[nRealColorants+1];
			// Every parameter, the scaling factor included, uses Stepsize as its step.
			for (i=0;i<nRealColorants+1;i++) core.EPS[i] = Stepsize;
			
			//Label colorant names to the model
			SubstitutionModel model = (SubstitutionModel)Model;
			// The model is told which colorant is replaced and which colorants substitute it
			// before the hooks run.
			model.OriginalColorant = OriginalColorant;
			model.SubstitionColorants = Mixture.Colorants;

			if (PhysicalModel.Length==0)
				throw new ApplicationException("PhysicalModel not specified");
			
			PrepareTemplate(model.Template);
			PrepareSubstitutionModel(model);
		}

		/// <summary>
		/// Reads core.Covariances as a packed lower triangle, row by row. Row k holds colorant k's
		/// covariances with colorants 0..k-1 and then its own variance, and the scaling-factor row
		/// comes last. With two colorants: cov[0] var c0, cov[1] c1–c0, cov[2] var c1, cov[3]
		/// sf–c0, cov[4] sf–c1, cov[5] var sf.
		/// </summary>
		protected override void SaveParameters()
		{
			double[] cov = core.Covariances;
			int colorantIndex =0;
			int covIndex = 0;
			//For all colorants in the mixture
			foreach (SampleColorant colorant in Mixture.Colorants)
			{
				//Save the concentration and the covariances
				colorant.Concentration = core.Parameters[colorantIndex];
				// A colorant's list is cleared before any later colorant appends to it, so each
				// ends with its full row. Off-diagonal values are added to both partners.
				colorant.CoVariances.Clear();
				for (int i=0;i<colorantIndex;i++) //for each colorant add a variance entry
				{
					SampleColorant otherColorant = Mixture.Colorants[i];
					colorant.CoVariances.Add(new SampleColorantCoVariance(otherColorant.Name, cov[covIndex]));
					otherColorant.CoVariances.Add(new SampleColorantCoVariance(colorant.Name, cov[covIndex++]));
				}
				colorant.CoVariances.Add(new SampleColorantCoVariance(colorant.Name,cov[covIndex++]));

				colorantIndex++;
			}
			//and do the same for the scaling factor
			scalingFactor = core.Parameters[colorantIndex];
			// Scaling-factor covariances are appended to each colorant under
			// COVARIANCE_SCALINGFACTORNAME rather than under a colorant's name.
			for (int i=0;i<colorantIndex;i++)
				Mixture.Colorants[i].CoVariances.Add(new SampleColorantCoVariance(COVARIANCE_SCALINGFACTORNAME,cov[covIndex++]));
			scalingFactorVariance = cov[covIndex++];
		}

		#endregion
  
	}
}
