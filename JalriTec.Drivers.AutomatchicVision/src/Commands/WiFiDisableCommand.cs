/*
 * Asks the device to switch its WiFi off; the command carries no parameters, and its boolean
 * outcome is handled by BaseCommandWithBooleanResult.
 */
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class WiFiDisableCommand : BaseCommandWithBooleanResult
    {
        public WiFiDisableCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.WiFiDisable; }
        }

        protected override string CommandDescription
        {
            get { return "Disables the WiFi connection on the device."; }
        }
    }
}
