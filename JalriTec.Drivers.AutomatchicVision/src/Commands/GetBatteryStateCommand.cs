/*
 * Reads the battery state reply, a named collection, into a BatteryStateInfo. Integer fields, two
 * boolean flags and a result string are copied when present. Parse failures surface as a command
 * execution exception.
 */
using System;
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
  using Byk.Data;
  using Byk.Data.Communication;

  internal class GetBatteryStateCommand : BaseCommand, ICommandWithResult<BatteryStateInfo>
  {
    public GetBatteryStateCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
      : base(driver, connection)
    {

    }

    protected override InstrumentCommands Command
    {
      get { return InstrumentCommands.GetBatteryState; }
    }

    protected override string CommandDescription
    {
      get { return "This command returns the battery state (%) of the automatchic vision instrument."; }
    }

    internal override void SetResult(DataCommandResult commandResult)
    {
      try
      {
        // Created before parsing, so if a required field is missing, Result still holds whatever
        // fields were copied before the exception.
        Result = new BatteryStateInfo();
        var dataValueCollection = (DataValueCollection)commandResult.Data;
        DataValueBase item = null;

        // Remaining Capacity, Current, isLoading, isFull and Result are required. The mAh, linear
        // capacity and Voltage fields are optional and simply stay unset when absent.
        bool remainingCapacityOk = dataValueCollection.TryGetItem("Remaining Capacity", out item);
        if (remainingCapacityOk)
        {
          Result.RemainingCapacity = ((DataValueInt32)item).Value;
        }

        if (dataValueCollection.TryGetItem("Remaining Capacity mAh", out item))
        {
          Result.RemainingCapacityInMAh = ((DataValueInt32)item).Value;
        }

        if (dataValueCollection.TryGetItem("Remaining Capacity Linear", out item))
        {
          Result.RemainingCapacityInPercentLinear = ((DataValueInt32)item).Value;
        }

        bool currentOk = dataValueCollection.TryGetItem("Current", out item);
        if (currentOk)
        {
          Result.Current = ((DataValueInt32)item).Value;
        }

        if (dataValueCollection.TryGetItem("Voltage", out item))
        {
          Result.Voltage = ((DataValueInt32)item).Value;
        }

        bool isLoadingOk = dataValueCollection.TryGetItem("isLoading", out item);
        if (isLoadingOk)
        {
          Result.IsLoading = ((DataValueBool)item).Value;
        }

        bool isFullOk = dataValueCollection.TryGetItem("isFull", out item);
        if (isFullOk)
        {
          Result.IsFull = ((DataValueBool)item).Value;
        }

        bool resultOkOk = dataValueCollection.TryGetItem("Result", out item);
        if (resultOkOk)
        {
          Result.Result = ((DataValueString)item).Value;
        }
        // Checked only after every lookup has run, so all available fields are copied first. For
        // example, a reply lacking only isFull still fills the other values and then throws.
        if (!(remainingCapacityOk & currentOk & isLoadingOk & isFullOk & resultOkOk))
        {
          throw new AutomatchicVisionCommandExecutionException(Command, "Could not parse the received information", null);
        }
      }
      catch (AutomatchicVisionCommandExecutionException)
      {
        throw;
      }
      catch (Exception)
      {
        throw new AutomatchicVisionCommandExecutionException(Command, "Could not verify if the command was successfully executed.", null);
      }
    }

    public BatteryStateInfo Result { get; private set; }
  }
}
