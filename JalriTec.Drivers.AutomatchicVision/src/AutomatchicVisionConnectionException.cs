/*
 * Connection failure exception. The parameterless constructor gives a default no-instrument
 * message, and the driver throws it with the original load or init fault as inner exception.
 */
using System;

namespace JalriTec.Drivers.AutomatchicVision
{
	public class AutomatchicVisionConnectionException : AutomatchicVisionException
	{
		public AutomatchicVisionConnectionException()
			: base("No instrument connected.")
		{
		}

		public AutomatchicVisionConnectionException(string message)
			: base(message)
		{
		}

		public AutomatchicVisionConnectionException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
