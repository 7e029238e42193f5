/*
 * Asks the device for the description of one command by sending that command's numeric id as the
 * CommandId parameter, while the command actually sent is GetCommandDescription. SetResult takes
 * the first reply item as a DataCommand and returns its Description.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetCommandDescriptionCommand : BaseCommand, ICommandWithResult<string>
    {
        public GetCommandDescriptionCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, InstrumentCommands command)
            : base(driver, connection)
        {
            AddParameter(new ParameterInt32("CommandId", (int)command));
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetCommandDescription; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieves the description from a specific command."; }
        }

        internal override void SetResult(DataCommandResult commandResult)
        {
            var commandResultData = (DataValueCollection)commandResult.Data;
            var result = (DataCommand)commandResultData.Items[0];
            // A null first item gives string.Empty instead of null.
            Result = result == null ? string.Empty : result.Description;
        }

        public string Result { get; private set; }
    }
}
