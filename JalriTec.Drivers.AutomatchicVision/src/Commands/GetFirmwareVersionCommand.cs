/*
 * Asks the instrument for its firmware version and turns the four integers of the reply into a
 * dotted version string held in Result.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetFirmwareVersionCommand : BaseCommand, ICommandWithResult<string>
    {
        public GetFirmwareVersionCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        { }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetFirmwareVersion; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieves the firmware version number."; }
        }

        public string Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            var data = (DataValueInt32Collection)commandResult.Data;

            // The reply must be an Int32 collection of exactly four items; null data or any other
            // count throws the driver's command exception before Result is touched.
            if (data == null || data.Items.Count != 4)
            {
                throw new AutomatchicVisionCommandExecutionException(Command, "The command did not returned the expected information.", null);
            }

            Result = string.Format(
                "{0}.{1}.{2}.{3}",
                data.Items[0].Value,
                data.Items[1].Value,
                data.Items[2].Value,
                data.Items[3].Value);
        }
    }
}
