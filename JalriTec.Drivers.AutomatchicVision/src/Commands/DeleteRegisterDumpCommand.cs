/*
 * Sends the instrument's delete-register-dump command with no parameters.
 * BaseCommandWithBooleanResult handles sending and the boolean result, so this class only supplies
 * the command code and its description.
 */
namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class DeleteRegisterDumpCommand : BaseCommandWithBooleanResult
    {
        public DeleteRegisterDumpCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {}

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.DeleteRegisterDump; }
        }

        protected override string CommandDescription
        {
            get { return "Deletes the register dump from the instrument."; }
        }
    }
}
