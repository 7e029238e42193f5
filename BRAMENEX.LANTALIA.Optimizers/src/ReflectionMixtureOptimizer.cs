using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Optimizers.Models;
using BRAMENEX.LANTALIA.Standards.BaseBEOL;
using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Optimizers
{
	/// <summary>
	/// Reflection-based optimizer abstract base class.
	/// </summary>
	public abstract class ReflectionMixtureOptimizer : MixtureOptimizer, IReflectionOptimizer
	{
		ReflectionMeasurement target;
		/// <summary>
		/// Prepares an instance of ReflectionOptimizer
		/// </summary>
		/// <param name="Model">Model to be used in analyzing reflections.</param>
		protected ReflectionMixtureOptimizer(IModel Model) : base(Model)
		{
		}


		/// <summary>
		/// The complete ReflectionMeasurement-target.
		/// </summary>
		public ReflectionMeasurement Target
		{
			get{return target;}
			set{target = value;}
		}

		
		/// <summary>
		/// The geometries and values predicted by the current result from optimization. If no optimization
		/// is performed, a Not-A-Number result will be created.
		/// </summary>
		public ReflectionMeasurement GetPredicted()
		{
			// This requires a completed LoadTarget and optimization, because core.YValues and
			// core.Parameters are read directly.
			double[] preds = new double[core.YValues.Length];
			Model.Function(preds, core.XValues, core.Parameters);
			double[] covars = core.Covariances;

			//resVar includes estimate of variance (1/dof)(scale it to match)
			for (int i=0; i<covars.Length; i++)
			{
				// Scales core.Covariances in place, so calling this again scales the stored values
				// a second time. The scaled values are not used further in this method.
				covars[i] = covars[i] * core.ResVar;
			}

			ReflectionMeasurement Ret = target.Copy();
			Ret.SampleName = target.SampleName;
			Ret.SampleSequence = target.SampleSequence;
			Ret.SampleLayer = target.SampleLayer;
			int count=0;
			foreach (ReflectionGeometry geom in Ret.Geometries) 
			{
				foreach(ReflectionValue val in geom.ReflectionValues)
				{
					// This relies on Copy keeping the geometry and value order that LoadTarget
					// used to fill YValues.
					val.Value = preds[count];
					count++;
				}
			}
			return Ret;
		}

		/// <summary>
		/// Sets the target- and weight values in core for use in OptimizerCore.
		/// </summary>
		protected override void LoadTarget()
		{
			//Count reflection values
			int count = 0;
			foreach(ReflectionGeometry geom in Target.Geometries)
			{
				count += geom.ReflectionValues.Count;
			}

			core.XValues	= new double[count];
			core.YValues	= new double[count];
			core.YWeights	= new double[count];

			double geomWeight;
			count=0;
			foreach(ReflectionGeometry geom in Target.Geometries)
			{
				geomWeight = Weights.GetWeight(geom);
				foreach(ReflectionValue val in geom.ReflectionValues)
				{
					core.XValues[count] = val.WaveLength;
					// Gloss is subtracted from the measured value when it is included, so the fit
					// works on gloss-free reflectance.
					core.YValues[count] = val.Value - (geom.GlossIncluded ? geom.GlossCorrection : 0.0);
					core.YWeights[count] = geomWeight*Weights.GetWeight(val);
					count++;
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
			if(target==null)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.NoTargetProvided,
					"Target is not set.",
					null);
			}
			int totalreflections = 0;
			for(int i=0;i<target.Geometries.Count;i++)
			{
				totalreflections+=target.Geometries[i].ReflectionValues.Count;
			}
			if(totalreflections==0)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.NoTargetProvided,
					"No reflection values present to target",
					null);
			}
			// Needs strictly more reflection values than mixture colorants; for example 3
			// colorants need at least 4 values.
			if(totalreflections-lamtot<=0)
			{
				return OptimizationError(
					throwExceptions,
					ErrorCode.Underdetermined,
					"More parameters than targets!",
					null);
			}
			
			return ErrorCode.Correct;
		}
	}




	public class KMReflectionMixtureOptimizer : ReflectionMixtureOptimizer
	{
		public KMReflectionMixtureOptimizer() : base(new KMReflectionModel()){}
		public override void Run()
		{
			((KMReflectionModel)this.Model).Prepare(this.Mixture, this.Product, "KM", this.Target);
			base.Run ();
		}
	}

	public class SSMReflectionMixtureOptimizer : ReflectionMixtureOptimizer
	{
		public SSMReflectionMixtureOptimizer() : base(new SSMReflectionModel()){}
		public override void Run()
		{
			((SSMReflectionModel)this.Model).Prepare(this.Mixture, this.Product, "SSM", this.Target);
			base.Run ();
		}
	}
}
