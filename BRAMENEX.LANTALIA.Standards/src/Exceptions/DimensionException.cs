namespace BRAMENEX.LANTALIA.Standards.Construction
{
	/// <summary>
	/// Exception raised when a dimension collection is used inconsistently.
	/// </summary>
	public class DimensionException : StandardsException
	{
		public DimensionException(string message) : base(message) {}
		public DimensionException(string message, System.Exception innerException) : base(message, innerException) {}
	}
}
