/*
 * Exception for a value that should be unique but is not, optionally naming the field that should
 * have been unique.
 */
using System;

namespace JALRILIX.Common.Exceptions
{
	public class NonUniqueException : Exception
	{
		/// <summary>
		/// ExpectedUniqueFieldName stays null with this constructor.
		/// </summary>
		public NonUniqueException(string message) : base(message)
		{
		}

		public NonUniqueException(string message, string uniqueFieldName) : base(message)
		{
			ExpectedUniqueFieldName=uniqueFieldName;
		}

		public NonUniqueException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public NonUniqueException(string message, string uniqueFieldName, Exception innerException) : base(message, innerException)
		{
			ExpectedUniqueFieldName = uniqueFieldName;
		}

		/// <summary>
		/// Null unless a constructor taking uniqueFieldName was used.
		/// </summary>
		public string ExpectedUniqueFieldName { get; private set; }
	}
}
