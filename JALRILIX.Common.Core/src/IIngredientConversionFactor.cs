using System.Collections;


namespace JALRILIX.Common
{
	/// <summary>
	/// Defines how to convert between two ingredients
	/// </summary>
	//Derives from IEqualityComparer to support the interfaces use in an EqualityHashSet<T>
	public interface IIngredientConversionFactor : IEqualityComparer
	{
		/// <summary>
		/// Name of the ingredient to convert from
		/// </summary>
		string SourceIngredient { get;}

		/// <summary>
		/// Name of the ingredient to convert to
		/// </summary>
		string TargetIngredient { get; }


		/// <summary>
		/// Is this the preferred target ingredient for conversion?
		/// </summary>
		bool IsPreferred { get; }

		/// <summary>
		/// Factor to multiply the amount of the SourceIngredient to get the equivalent amount of the TargetIngredient
		/// </summary>
		double Factor { get; }
	}
}
