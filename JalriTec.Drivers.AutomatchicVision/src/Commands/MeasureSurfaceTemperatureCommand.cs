/*
 * Runs a measurement that returns a thermopile reading and exposes it as the surface temperature
 * in degrees Celsius.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class MeasureSurfaceTemperatureCommand : BaseCommand, ICommandWithResult<double>
    {
        public MeasureSurfaceTemperatureCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        { }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.XmlMeasureAndGetThermopile; }
        }

        protected override string CommandDescription
        {
            get { return "Performs a measurement to measure the surface temperature in celcius."; }
        }

        public double Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            // The reply data must be a single DataValueFloat. Its value is widened to double,
            // which adds no precision beyond the float the instrument sent.
            Result = ((DataValueFloat)commandResult.Data).Value;
        }
    }
}
