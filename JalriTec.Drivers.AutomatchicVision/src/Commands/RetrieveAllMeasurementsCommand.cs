/*
 * Requests measurements from the instrument using the large buffer and converts the reply
 * collection into a list of Measurement objects. String items in the reply are traced and skipped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
  using Byk.Data;
  using Byk.Data.Communication;

  internal class RetrieveAllMeasurementsCommand : BaseCommand, ICommandWithResult<IList<Measurement>>
  {
    public RetrieveAllMeasurementsCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
      : base(driver, connection)
    {
      // WorkListRecordId is always sent as -100 for this command.
      AddParameter(new ParameterInt32("WorkListRecordId", -100));
    }
    protected override InstrumentCommands Command
    {
      get { return InstrumentCommands.RetrieveMeasurement; }
    }

    protected override string CommandDescription
    {
      get { return "Retrieve all  measurements"; }
    }

    /// <summary>
    /// Overridden to true so that Execute passes the large-buffer flag to SendReceiveEx.
    /// </summary>
    public override bool RequiresLargeBuffer
    {
      get
      {
        return true;
      }
    }


    internal override void SetResult(DataCommandResult commandResult)
    {
      var dataValueCollection = (DataValueCollection)commandResult.Data;

      // A null collection, null Items or zero items all yield an empty list, so Result is never
      // null after this method returns.
      if (dataValueCollection != null && dataValueCollection.Items != null && dataValueCollection.Items.Count > 0)
      {
        Result = new List<Measurement>(dataValueCollection.Items.Count);
        foreach (DataValueBase item in dataValueCollection.Items)
        {
          // String entries are written to the trace and not added, so Result can hold fewer
          // entries than the capacity reserved above.
          if (item is DataValueString)
          {
            var dataValueString = (DataValueString)item;
            Trace.WriteLine("|AMV|AutomatchicVisionDriver|RetrieveAllMeasurements command returned: " + dataValueString.Value);
          }
          else
          {
            // Every non-string entry is cast to MeasureValue. Any other type throws an invalid
            // cast here.
            var measureValue = (MeasureValue)item;
            Result.Add(new Measurement(measureValue, true));
          }
        }
      }
      else
      {
        Result = new List<Measurement>(0);
      }
    }

    public IList<Measurement> Result { get; private set; }
  }
}
