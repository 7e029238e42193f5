/*
 * Parses the diagnosis reply into a DiagnosisFileInfo. First the Result field must be OK. Then the
 * nested Self-check log collection is walked section by section in a fixed order: SPI
 * participants, file-system integrity, free space, I2C participants, real-time clock. The walk
 * stops at the first missing section, keeping what was read so far.
 */
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
  using System.Globalization;
  using Byk.Data;
  using Byk.Data.Communication;

  internal class GetDiagnosisFileCommand : BaseCommand, ICommandWithResult<DiagnosisFileInfo>
  {
    public GetDiagnosisFileCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
      : base(driver, connection)
    {

    }

    protected override InstrumentCommands Command
    {
      get { return InstrumentCommands.GetDiagnosisFile; }
    }

    protected override string CommandDescription
    {
      get { return "Returns the diagnosis file."; }
    }

    internal override void SetResult(DataCommandResult commandResult)
    {
      // IsOK throws if the Result field is missing or is neither OK nor NOK. On NOK, Result is not
      // assigned by this method.
      if (CommandHelper.IsOK(commandResult.Data, Command, "Result"))
      {
        Result = new DiagnosisFileInfo
                   {
                   };
        var dataValueCollection = (DataValueCollection)commandResult.Data;
        DataValueBase item = null;

        // Every section read below lives inside the Self-check log collection, not at the reply's
        // top level.
        dataValueCollection.TryGetItem("Self-check log", out item);
        var dataValueSelfCheckLog = (DataValueCollection)item;
        if (dataValueSelfCheckLog.TryGetItem("Timestamp", out item))
        {
          // Formatted with the invariant culture, so the text does not depend on the machine's
          // locale.
          Result.LastDiagnostics = ((DataValueDateTime)item).Value.ToString(CultureInfo.InvariantCulture);
        }

        // A missing section returns early and leaves every later section unset. For example, with
        // no Check I2C participants section, the SPI, integrity and free-space fields are filled
        // while the I2C and RTC fields stay empty.
        if (!dataValueSelfCheckLog.TryGetItem("Check SPI participants", out item))
        {
          return;
        }
        // Within a section, each entry is optional. A missing key just leaves that one property
        // unset.
        var dataValueSPIParticipants = (DataValueCollection)item;
        if (dataValueSPIParticipants.TryGetItem("ADC", out item))
        {
          Result.SpiParticipantsAdc = ((DataValueString)item).Value;
        }
        if (dataValueSPIParticipants.TryGetItem("ADCAnalog", out item))
        {
          Result.SpiParticipantsAdcAnalog = ((DataValueString)item).Value;
        }
        if (dataValueSPIParticipants.TryGetItem("LEDWheel", out item))
        {
          Result.SpiParticipantsLedWheel = ((DataValueString)item).Value;
        }
        if (dataValueSPIParticipants.TryGetItem("WLan", out item))
        {
          Result.SpiParticipantsWLan = ((DataValueString)item).Value;
        }

        if (!dataValueSelfCheckLog.TryGetItem("Check file-system integrity", out item))
        {
          return;
        }
        var dataValueFileSystemIntegrity = (DataValueCollection)item;
        // The same two drive keys are read again for the free-space section below, into different
        // properties.
        if (dataValueFileSystemIntegrity.TryGetItem("fram:0:\\", out item))
        {
          Result.FileSystemIntegrityFram0 = ((DataValueString)item).Value;
        }
        if (dataValueFileSystemIntegrity.TryGetItem("nor:0:\\", out item))
        {
          Result.FileSystemIntegrityNor0 = ((DataValueString)item).Value;
        }

        if (!dataValueSelfCheckLog.TryGetItem("Check file systems free space and capacity", out item))
        {
          return;
        }
        var dataValueFileSystemFreeSpaceCapacity = (DataValueCollection)item;
        if (dataValueFileSystemFreeSpaceCapacity.TryGetItem("fram:0:\\", out item))
        {
          Result.FileSystemsFreeSpaceFram0 = ((DataValueString)item).Value;
        }
        if (dataValueFileSystemFreeSpaceCapacity.TryGetItem("nor:0:\\", out item))
        {
          Result.FileSystemsFreeSpaceNor0 = ((DataValueString)item).Value;
        }

        if (!dataValueSelfCheckLog.TryGetItem("Check I2C participants", out item))
        {
          return;
        }
        var dataValueI2CParticipants = (DataValueCollection)item;
        if (dataValueI2CParticipants.TryGetItem("GasGaugeRemainingCapacity", out item))
        {
          Result.I2CParticipantsGasGaugeRemainingCapacity = ((DataValueString)item).Value;
        }
        if (dataValueI2CParticipants.TryGetItem("TempSensor", out item))
        {
          Result.I2CParticipantsTempSensor = ((DataValueString)item).Value;
        }
        if (dataValueI2CParticipants.TryGetItem("Thermopile", out item))
        {
          Result.I2CParticipantsThermopile = ((DataValueString)item).Value;
        }

        if (!dataValueSelfCheckLog.TryGetItem("Check real-time clock", out item))
        {
          return;
        }
        var dataValueRealTimeClock = (DataValueCollection)item;
        if (dataValueRealTimeClock.TryGetItem("RTC", out item))
        {
          Result.RealTimeClockRtc = ((DataValueString)item).Value;
        }
      }
    }

    public DiagnosisFileInfo Result { get; private set; }
  }
}
