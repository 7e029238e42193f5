/*
 * Sends the instrument's delete-logfiles command with no parameters. BaseCommandWithBooleanResult
 * handles sending and the boolean result, so this class only supplies the command code and its
 * description.
 */
namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class DeleteLogfilesCommand : BaseCommandWithBooleanResult
    {
        public DeleteLogfilesCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {}

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.DeleteLogFiles; }
        }

        protected override string CommandDescription
        {
            get { return "Deletes the logiles from the instrument."; }
        }
    }
}
