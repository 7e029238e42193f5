/*
 * Declares capability interfaces that optimizers can expose. These cover reflection targets with a
 * predicted result, and scene-based variants that add scene weights, batch and standard sets, or
 * several targets. Others cover fixed K or S lists, substitution scaling with bounds, and product
 * or mixture step sizes and bounds.
 */
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Optimizers
{
	public interface IReflectionOptimizer
	{
		ReflectionMeasurement Target { get; set; }
		ReflectionMeasurement GetPredicted();
	}

	/// <summary>
	/// Same Target and GetPredicted members as IReflectionOptimizer, plus the scenes the comparison
	/// is made under.
	/// </summary>
	public interface IdLCHOptimizer
	{
		ObservationSetup[] Scenes { get; set; }
		ReflectionMeasurement Target { get; set; }
		ReflectionMeasurement GetPredicted();
	}

	public interface IdLCHQCOptimizer
	{
		ObservationSetup[] Scenes { get; set; }
		double[] SceneWeights { get; set; }
		ReflectionMeasurement[] Batch { get; set; }
		ReflectionMeasurement[] Standard { get; set; }
	}

	public interface IdLCHSubstitutionOptimizer
	{
		ObservationSetup[] Scenes { get; set; }
		double[] SceneWeights { get; set; }
		ReflectionMeasurement[] Targets { get; set; }
	}

	public interface IReflectionSubstitutionOptimizer
	{
		ReflectionMeasurement[] Targets { get; set; }
	}

	/// <summary>
	/// FixK and FixS are string arrays; which entries they name is left to the implementation.
	/// </summary>
	public interface IKSOptimizer
	{
		string[] FixK { get; set; }
		string[] FixS { get; set; }
		bool PhysicalRestrictions { get; set; }
	}
	

	public interface ISubstitutionOptimizer
	{
		Sample[] Samples { get; set; }
		string OriginalColorant { get; set; }
		double ScalingFactor { get; set; }
		double ScalingFactorLowerBound { get; set; }
		double ScalingFactorUpperBound { get; set; }
	}

	public interface IProductOptimizer
	{
		Product Product { get; set; }
		double Stepsize { get; set; }
		Sample[] MeasuredResponse { get; set; }
	}
	public interface IMixtureOptimizer
	{
		SampleFormula Mixture { get; set; }
		Product Product { get; set; }
		double Stepsize { get; set; }
		System.Collections.Hashtable Bounds { get; set; }
		double SumBound { get; set; }
		bool InitializeMixture();
	}
}
