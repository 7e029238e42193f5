using JALRILIX.Common.Services;



namespace JALRILIX.Common
{
	/// <summary>
	/// Shared by families and derived products for their name and number.
	/// </summary>
	public interface IProductBase
	{
		/// <summary>
		/// Name of the Product
		/// </summary>
		string Name { get; }
		int Number { get; }
		string ShortName { get; }
	}
}
