/*
 * Metadata contract exposing a product family's name and number.
 */
namespace JALRILIX.Common.Composition
{
	public interface IProductProfileFactoryMetadata
	{
		string ProductFamilyName { get; }
		int ProductFamilyNumber { get; }
	}
}
