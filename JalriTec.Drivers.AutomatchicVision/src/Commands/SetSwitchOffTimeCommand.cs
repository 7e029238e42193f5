/*
 * Builds the set-switch-off-time command: the constructor attaches the seconds as an Int32
 * parameter named "SwitchOffTime", and the overrides supply the command id and description its
 * base class uses.
 */
using Byk.Data;
using Byk.Data.Communication;
namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    class SetSwitchOffTimeCommand : BaseCommandWithBooleanResult
    {
        public SetSwitchOffTimeCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, int seconds) : base(driver, connection)
        {
            // The value is passed as given; zero or negative seconds are not rejected here.
            AddParameter(new ParameterInt32("SwitchOffTime", seconds));
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.SetSwitchOffTime; }
        }

        protected override string CommandDescription
        {
            get { return "Sets switch off time of the instrument."; }
        }
    }
}
