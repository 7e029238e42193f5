/*
 * Fits a substitution model to several reflection measurements at once. LoadTarget flattens every
 * reflectance value of every target into the core arrays, CheckInput checks that targets exist and
 * that there are enough values, and PrepareSubstitutionModel passes the samples, product, physical
 * model name and targets to the model. The KM and SSM subclasses differ only in the model and the
 * physical model name they pass to the base constructor.
 */
using System;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Optimizers.Models;
using BRAMENEX.LANTALIA.Standards.BaseBEOL;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Optimizers
{
	public abstract class ReflectionSubstitutionOptimizer : SubstitutionOptimizer, IReflectionSubstitutionOptimizer
	{
		ReflectionMeasurement[] targets;


		public ReflectionMeasurement[] Targets
		{
			get{return targets;}
			set{targets = value;}
		}



		protected ReflectionSubstitutionOptimizer(DuncanModel Model, string physicalModel) : base(Model, physicalModel)
		{
			Stepsize = 3.3e-06;
		}

		/// <summary>
		/// Counts first, then fills in the same measurement, geometry and value order, so the
		/// arrays end exactly full; X is the wavelength, and each weight multiplies the
		/// measurement, geometry and value weights.
		/// </summary>
		protected override void LoadTarget()
		{
			int totalValues=0;
			foreach(ReflectionMeasurement target in this.Targets)
			{
				//Count reflection values
				foreach(ReflectionGeometry geom in target.Geometries)
				{
					totalValues+=geom.ReflectionValues.Count;
				}
			}
			core.XValues	= new double[totalValues];
			core.YValues	= new double[totalValues];
			core.YWeights	= new double[totalValues];


			int count=0;
			foreach(ReflectionMeasurement target in this.Targets)
			{
				double measWgt = Weights.GetWeight(target);
				foreach(ReflectionGeometry geom in target.Geometries)
				{
					double geomWgt = Weights.GetWeight(geom) * measWgt;
					foreach(ReflectionValue val in geom.ReflectionValues)
					{
						core.XValues[count] = val.WaveLength;
						core.YValues[count] = val.Value;
						core.YWeights[count] = Weights.GetWeight(val) * geomWgt;
						count++;
					}
				}
			}
		}


		/// <summary>
		/// Prepares optimizer. This is called automatically before the actual optimization is started.
		/// A few general settings are validated here.
		/// </summary>
		public override ErrorCode CheckInput(bool throwExceptions)
		{
			//Validation common for all optimizers.
			ErrorCode ec = base.CheckInput(throwExceptions);
			if(ec!=0)return ec;




			int lamtot = Mixture.Colorants.Count;
			if(targets==null)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.NoTargetProvided,
					"Targets not set.",
					null);
			}
			// A count mismatch throws ApplicationException whatever throwExceptions says.
			if(Samples.Length!=targets.Length)
			{
				throw new ApplicationException("Number of samples and targets must be equal");
			}
			int totalreflections = 0;
			foreach(ReflectionMeasurement target in this.Targets)
			{
				//Count reflection values
				foreach(ReflectionGeometry geom in target.Geometries)
				{
					totalreflections+=geom.ReflectionValues.Count;
				}
			}
			if(totalreflections==0)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.NoTargetProvided,
					"No reflection values present to target",
					null);
			}
			// Requires at least two more values than mixture colorants; for example 3 colorants
			// need at least 5 reflectance values.
			if(totalreflections<=lamtot+1)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.Underdetermined,
					"More parameters than targets!",
					null);
			}

			return ErrorCode.Correct;
		}

		/// <summary>
		/// Prepares the supplied model, in terms of colorants, samples, etc.
		/// </summary>
		/// <param name="model">The model.</param>
		protected override void PrepareSubstitutionModel(Models.SubstitutionModel model)
		{
			model.Prepare(Samples, Product, PhysicalModel, Targets);
		}
	}



	public class KMReflectionSubstitutionOptimizer : ReflectionSubstitutionOptimizer
	{
		public KMReflectionSubstitutionOptimizer() : base(new KMReflectionModel(), "KM"){}
	}

	public class SSMReflectionSubstitutionOptimizer : ReflectionSubstitutionOptimizer
	{
		public SSMReflectionSubstitutionOptimizer() : base(new SSMReflectionModel(), "SSM"){}
	}
}
