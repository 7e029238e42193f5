/*
 * Base for commands whose reply is a single OK/NOK string. SetResult stores true for OK and false
 * for NOK, compared case-insensitively, and any other reply makes CommandHelper.IsOK throw.
 */
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
  using Byk.Data.Communication;

  internal abstract class BaseCommandWithBooleanResult : BaseCommand, ICommandWithResult<bool>

  {
    internal BaseCommandWithBooleanResult(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
      : base(driver, connection)
    {
    }

    internal override void SetResult(DataCommandResult commandResult)
    {
      Result = CommandHelper.IsOK(commandResult.Data, this.Command);
    }

    /// <summary>
    /// Virtual so that subclasses reading a different reply shape can override it.
    /// </summary>
    public virtual bool Result { get; protected set; }
  }
}
