/*
 * Starts the white calibration with no parameters. Besides the command code and description, this
 * class only overrides the base Result property as an auto-property with a protected setter.
 */
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class PerformWhiteCalibrationCommand : BaseCommandWithBooleanResult
    {
        public PerformWhiteCalibrationCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {}

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.PerformWhiteCalibration; }
        }

        protected override string CommandDescription
        {
            get { return "Performs the white calibration."; }
        }

        public override bool Result {get; protected set;}
    }
}
