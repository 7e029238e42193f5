using System.Collections.ObjectModel;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;


namespace JALRILIX.Common
{
	/// <summary>
	/// Provides access to configuration items specific for a product family.
	/// This bassically gives a list of constituents(ingredients) that the formulation engine needs (and a few extra, niche things).
	/// </summary>
	/// <remarks>
	/// Note: this interface should NOT BE USED by Analysis. It is incorporated in the Product Profile
	/// </remarks>
	public interface IProductFamily : IExtendedServiceProvider, IProductBase, IBaseIngredientProvider
	{
		/// <summary>
		/// The primary derived product of this product family.
		/// </summary>
		ICPPProduct PrimaryDerivedProduct { get; }

		/// <summary>
		/// Does the family contain at least one of the specfications?
		/// </summary>
		/// <param name="specifications"></param>
		/// <returns></returns>
		bool Contains(System.Collections.Generic.IEnumerable<string> specifications);

		/// <summary>
		/// Gets the total number of the ingredient items.
		/// </summary>
		int IngredientCount { get; }

		/// <summary>
		/// GetNonPrimaryDerived returns the entries here whose IsPrimaryDerived is false, in the
		/// same order. A null collection would make it throw ArgumentNullException.
		/// </summary>
		ReadOnlyCollection<ICPPProduct> ICPPProducts { get; }
	}
}
