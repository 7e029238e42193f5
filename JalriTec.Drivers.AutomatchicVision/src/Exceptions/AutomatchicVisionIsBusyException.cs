/*
 * Exception for a busy instrument. Its single constructor always supplies the same fixed message.
 */
namespace JalriTec.Drivers.AutomatchicVision.Exceptions
{
  public class AutomatchicVisionIsBusyException : AutomatchicVisionException
  {
    public AutomatchicVisionIsBusyException()
      : base("The AutomatchicVision instrument is busy.")
    {
    }
  }
}
