/*
 * Fetches the measurement stored for the green tile check and wraps it, together with a success
 * flag, in a Measurement Result.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetGreenTileCheckMeasurementCommand : BaseCommand, ICommandWithResult<Measurement>
    {
        public GetGreenTileCheckMeasurementCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        { }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetGreenCheckMeas; }
        }

        protected override string CommandDescription
        {
            get { return "Returns the measurement data that was stored for the green tile check."; }
        }

        public Measurement Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            MeasureValue measurement = null;
            // CommandHelper.IsOK decides success from the reply's "Result" item before the data is
            // searched. On failure Result still gets a Measurement, with null data and false.
            bool executionSuccessful = CommandHelper.IsOK(commandResult.Data, Command, "Result");
            var data = (DataValueCollection)commandResult.Data;
            if (executionSuccessful)
            {
                Byk.Data.DataValueBase value = null;
                // When the reply reports success, the "GreenCheckMeas" item must exist; otherwise
                // the method throws instead of returning a successful Measurement without data.
                if (data.TryGetItem("GreenCheckMeas", out value))
                {
                    measurement = (MeasureValue)value;
                }
                else
                {
                    throw new AutomatchicVisionCommandExecutionException(Command, "The measurement was retrieved successfully, but could not be found in the response.", null);
                }
            }

            Result = new Measurement(measurement, executionSuccessful);
        }
    }
}
