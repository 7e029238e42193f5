using System;

namespace BRAMENEX.LANTALIA.Dal
{
	/// <summary>
	/// Exception raised by the data access layer.
	/// </summary>
	public class DalException : ApplicationException
	{
		public DalException(string message) : base(message) {}
		public DalException(string message, Exception innerException) : base(message, innerException) {}
	}
}
