/*
 * Exception type for a lost instrument connection. Its three constructors pass the message and
 * inner exception straight to AutomatchicVisionException.
 */
using System;

namespace JalriTec.Drivers.AutomatchicVision.Exceptions
{
  public class AutomatchicVisionConnectionLostException : AutomatchicVisionException
  {
    public AutomatchicVisionConnectionLostException()
    {
    }

    public AutomatchicVisionConnectionLostException(string message)
      : base(message)
    {
    }

    public AutomatchicVisionConnectionLostException(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
