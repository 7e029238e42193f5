/*
 * Retrieves the instrument's diagnosis counters and limits into a DiagnosisDataInfo. SetResult
 * builds the object only when CommandHelper.IsOK accepts the reply for the "Result" key. It then
 * copies each of seven optional Int32 items that is present. Absent items are left at whatever
 * DiagnosisDataInfo holds after construction.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetDiagnosisDataCommand : BaseCommand, ICommandWithResult<DiagnosisDataInfo>
    {
        public GetDiagnosisDataCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetDiagnosisData; }
        }

        protected override string CommandDescription
        {
            get { return "Returns the diagnosis data."; }
        }

        internal override void SetResult(DataCommandResult commandResult)
        {
            // When the check fails nothing is assigned, so Result keeps its earlier value, which
            // is null if SetResult has never succeeded on this instance.
            if (CommandHelper.IsOK(commandResult.Data, Command, "Result"))
            {
                var dataRespond = commandResult.Data as DataValueCollection;

                // Result is assigned before its fields are filled, so the property writes below go
                // into the object that callers will read.
                Result = new DiagnosisDataInfo();
                DataValueBase tempValueBase;

                // Each lookup is independent: a missing key is skipped silently, while a present
                // key holding another type throws InvalidCastException from its cast.
                if (dataRespond.TryGetItem("TotalNoMeasurements", out tempValueBase))
                {
                    Result.TotalNoMeasurements = ((DataValueInt32)tempValueBase).Value;
                }

                if (dataRespond.TryGetItem("CustomerNoMeasurements", out tempValueBase))
                {
                    Result.CustomerNoMeasurements = ((DataValueInt32)tempValueBase).Value;
                }

                if (dataRespond.TryGetItem("MaxTempLimit", out tempValueBase))
                {
                    Result.MaxTempLimit = ((DataValueInt32)tempValueBase).Value;
                }

                if (dataRespond.TryGetItem("MinTempLimit", out tempValueBase))
                {
                    Result.MinTempLimit = ((DataValueInt32)tempValueBase).Value;
                }

                if (dataRespond.TryGetItem("NoGreenCheck", out tempValueBase))
                {
                    Result.NoGreenCheck = ((DataValueInt32)tempValueBase).Value;
                }

                if (dataRespond.TryGetItem("NoWhiteCalibration", out tempValueBase))
                {
                    Result.NoWhiteCalibration = ((DataValueInt32)tempValueBase).Value;
                }

                if (dataRespond.TryGetItem("OperatingCounter", out tempValueBase))
                {
                    Result.OperatingCounter = ((DataValueInt32)tempValueBase).Value;
                }
            }
        }

        public DiagnosisDataInfo Result { get; private set; }
    }
}
