/*
 * Sends the worklist transfer state to the instrument as an enum parameter and reports the OK/NOK
 * reply as Result.
 */
using JalriTec.Drivers.AutomatchicVision.Commands;
using JalriTec.Drivers.AutomatchicVision.Enums;
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
  using Byk.Data.Communication;

  internal class SetWorklistTransferState : BaseCommandWithBooleanResult
  {
    public SetWorklistTransferState(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, 
      EnumWorklistTransferState worklistTransferState)
      : base(driver, connection)
    {
      // The parameter is named TransferState with enum type name WorklistTransferState. Its value
      // is the string that ToDescription produces for the chosen state, not the numeric enum
      // value.
      AddParameter(new ParameterEnum("TransferState", "WorklistTransferState", worklistTransferState.ToDescription()));
    }

    protected override InstrumentCommands Command
    {
      get { return InstrumentCommands.SetWorklistTransferState; }
    }

    protected override string CommandDescription
    {
      get { return "Sets the state of the synchronize worklist process."; }
    }
  }
}
