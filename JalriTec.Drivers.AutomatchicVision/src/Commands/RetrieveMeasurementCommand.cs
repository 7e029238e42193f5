/*
 * Fetches a stored measurement by its work list record id, which is sent as a parameter. Firmware
 * 1.6 or newer also receives an "OriginalWorklistName" flag set to false.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class RetrieveMeasurementCommand : BaseCommand, ICommandWithResult<Measurement>
    {
        private readonly int _workListRecordId;

        public RetrieveMeasurementCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, int workListRecordId) : base(driver, connection)
        {
            _workListRecordId = workListRecordId;
            AddParameter(new ParameterInt32("WorkListRecordId", workListRecordId));

            // Version test examples: 1.6 and 2.0 pass, while 1.5 does not, so older firmware
            // receives only the record id.
            if (connection.FirmwareVersion.Major > 1 || (connection.FirmwareVersion.Major == 1 && connection.FirmwareVersion.Minor >= 6))
            {
                AddParameter(new ParameterBool("OriginalWorklistName", false));
            }
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.RetrieveMeasurement; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieve measurement by work list record id"; }
        }

        public Measurement Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            var data = (DataValueCollection)commandResult.Data;

            // Result is set only when IsOK holds and the reply has exactly two items. Otherwise
            // Result keeps its previous value, which is null for a new command.
            if (CommandHelper.IsOK(data, Command, "Result") && data.Items.Count == 2)
            {
                DataValueBase value = null;
                // The measurement item is looked up first by the record id and then by the key
                // "Measurement"; if neither exists, Result is left unset.
                if (!data.TryGetItem(_workListRecordId, out value))
                {
                    data.TryGetItem("Measurement", out value);
                }

                if (value != null)
                {
                    var measureValue = (MeasureValue)value;
                    Result = new Measurement(measureValue, true);
                }
            }
        }
    }
}
