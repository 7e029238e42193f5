/*
 * Reads the instrument's calibration interval as an integer. SetResult first has
 * CommandHelper.IsOK check the reply collection against the "Result" key, then reads
 * CalibrationInterval as an Int32. A failure at either step throws an
 * AutomatchicVisionCommandExecutionException with its own message, so a rejected reply can be told
 * apart from a reply that lacks the value.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetCalibrationIntervalCommand : BaseCommand, ICommandWithResult<int>
    {
        internal GetCalibrationIntervalCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
            : base(driver, connection)
        {
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetCalibrationInterval; }
        }

        protected override string CommandDescription
        {
            get { return "Gets calibration interval"; }
        }

        internal override void SetResult(DataCommandResult commandResult)
        {
            var result = commandResult.Data as DataValueCollection;
            if (CommandHelper.IsOK(result, Command, "Result"))
            {
                Byk.Data.DataValueBase valueBase;
                // This lookup runs only when the reply passed the IsOK check. The value is cast
                // directly, so an item of another type throws InvalidCastException rather than the
                // driver exception.
                if (result.TryGetItem("CalibrationInterval", out valueBase))
                {
                    Result = ((Byk.Data.DataValueInt32)valueBase).Value;
                }
                else
                {
                    throw new AutomatchicVisionCommandExecutionException(Command, "CalibrationInterval is not returned in response from device.");
                }

            }
            else
            {
                throw new AutomatchicVisionCommandExecutionException(Command, "The CalibrationInterval could not be retrieved.");
            }
        }

        public int Result
        {
            get;
            private set;
        }
    }
}
