using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;



namespace JALRILIX.Common
{
	/// <summary>
	/// A subset is a collection of ingredients (for provision of the formulation engine) that is relevant manufacturing of a product and for
	/// and convertion (such as Mie-Kubelka equations) as well as metadata required by several modules.
	/// </summary>
	public interface ISubset : IBaseIngredientProvider
	{
		/// <summary>
		/// Gets the name of the subset
		/// </summary>
		string Name { get; }
		/// <summary>
		/// Gets the name of the default white ingredient for this subset (often "zns")
		/// </summary>
		string DefaultWhiteIngredient { get; }

		/// <summary>
		/// gets the name of the default black ingredient for this subset (often "c-uv")
		/// </summary>
		string DefaultBlackIngredient { get; }

		/// <summary>
		/// Physical model to use to calculate properties of the coating/varnish process
		/// </summary>
		PhysicalModel PhysicalModel { get; }

		/// <summary>
		/// For which instrument is this subset?
		/// </summary>
		InstrumentType InstrumentType { get; }
	}
}
