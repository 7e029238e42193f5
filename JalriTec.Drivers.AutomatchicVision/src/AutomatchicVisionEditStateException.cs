using System;
namespace JalriTec.Drivers.AutomatchicVision
{
	/// <summary>
	/// The exception that is thrown when the instrument reports an edit state error.
	/// </summary>
	public sealed class AutomatchicVisionEditStateException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AutomatchicVisionEditStateException" /> class.
		/// </summary>
		/// <param name="errormessage">The error message.</param>
		internal AutomatchicVisionEditStateException(string errormessage) : base(errormessage)
		{
		}
	}
}
