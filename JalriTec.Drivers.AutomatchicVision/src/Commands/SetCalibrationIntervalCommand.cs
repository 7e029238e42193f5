/*
 * Sets the white calibration interval by sending the day count as the Int32 parameter
 * "CalibrationInterval". The value is passed on without any range check in this class.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class SetCalibrationIntervalCommand : BaseCommandWithBooleanResult
    {
        public SetCalibrationIntervalCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, int days) : base(driver, connection)
        {
            AddParameter(new ParameterInt32("CalibrationInterval", days));
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.SetCalibrationInterval; }
        }

        protected override string CommandDescription
        {
            get { return "Will set the white calibration interval in days."; }
        }
    }
}
