/*
 * Triggers a green tile check on the instrument with no parameters. BaseCommandWithBooleanResult
 * handles sending and the boolean result, so this class only names the command.
 */
namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class PerformGreenTileCheckCommand : BaseCommandWithBooleanResult
    {
        public PerformGreenTileCheckCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {}

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.PerformGreenTileCheck; }
        }

        protected override string CommandDescription
        {
            get { return "Will perform a green tile check on the instrument."; }
        }
    }
}
