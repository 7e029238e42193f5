/*
 * Describes a price band by its description and its lower and upper numeric bounds.
 */
namespace PaintObject {
	public struct PriceGroupInfo {
		public string Description;
		public double LowerBound;
		public double UpperBound;
	}
}
