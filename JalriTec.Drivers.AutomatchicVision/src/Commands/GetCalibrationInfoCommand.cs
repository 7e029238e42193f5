/*
 * Asks for the calibration status, without details, and reduces the reply's CalibrationStatus
 * field to a boolean.
 */
using System;
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
  using Byk.Data;
  using Byk.Data.Communication;

  internal class GetCalibrationInfoCommand : BaseCommandWithBooleanResult
  {
    public GetCalibrationInfoCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
      : base(driver, connection)
    {
      // Details is always sent as false.
      AddParameter(new ParameterBool("Details", false));
    }

    protected override InstrumentCommands Command
    {
      get { return InstrumentCommands.GetCalibrationStatus; }
    }

    protected override string CommandDescription
    {
      get { return "Retrieves the calibration status information of the instrument."; }
    }

    internal override void SetResult(DataCommandResult commandResult)
    {
      var dataValueCollection = (DataValueCollection)commandResult.Data;
      DataValueBase dataValueBase = null;
      if (dataValueCollection.TryGetItem("CalibrationStatus", out dataValueBase))
      {
        // Any value other than OK, case-insensitive, gives false rather than an exception. NOK and
        // unexpected text are not told apart.
        Result = String.Equals(((DataValueString)dataValueBase).Value, "OK", StringComparison.InvariantCultureIgnoreCase);
      }
      else
      {
        // A reply without CalibrationStatus throws. There is no catch here, so cast errors leave
        // this method unwrapped.
        throw new AutomatchicVisionCommandExecutionException(InstrumentCommands.GetCalibrationStatus, "Failed to retrieve the calibration status", null);
      }
    }

    public override bool Result { get; protected set; }
  }
}
