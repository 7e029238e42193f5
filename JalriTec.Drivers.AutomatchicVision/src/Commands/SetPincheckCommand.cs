/*
 * Enables or disables the pin check on the instrument by sending the requested state as the
 * boolean parameter "PinCheck"; BaseCommandWithBooleanResult handles the boolean outcome of the
 * call.
 */
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class SetPinCheckCommand : BaseCommandWithBooleanResult
    {
        public SetPinCheckCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, bool enable) : base(driver, connection)
        {
            AddParameter(new ParameterBool("PinCheck", enable));
        }

        protected override InstrumentCommands Command
        {
            get
            {
                return InstrumentCommands.SetPinCheck;
            }
        }

        protected override string CommandDescription
        {
            get
            {
                return "Will enable or disable the pincheck option on the instrument.";
            }
        }
    }
}
