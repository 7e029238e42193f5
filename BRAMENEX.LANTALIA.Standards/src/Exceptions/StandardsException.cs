using System;

namespace BRAMENEX.LANTALIA.Standards
{
	/// <summary>
	/// Exception raised by the Standards business model and its persistence layer.
	/// </summary>
	public class StandardsException : ApplicationException
	{
		public StandardsException() : base() {}
		public StandardsException(string message) : base(message) {}
		public StandardsException(string message, Exception innerException) : base(message, innerException) {}
	}
}
