/*
 * Triggers a measurement and returns the measured data wrapped in a Measurement together with a
 * success flag.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class MeasureCommand : BaseCommand, ICommandWithResult<Measurement>
    {
        public MeasureCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {}

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.XmlMeasure; }
        }

        protected override string CommandDescription
        {
            get { return "Performs a measurement with the device and returns the reflection curves."; }
        }

        public Measurement Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            bool executionSuccessful = CommandHelper.IsOK(commandResult.Data, Command, "Result");
            var data = (DataValueCollection)commandResult.Data;
            // A usable reply holds exactly two items, with the measurement in the second. If IsOK
            // fails or the count differs, Result is a Measurement with null data and false, rather
            // than an exception.
            if (executionSuccessful && (data.Items.Count == 2))
            {
                Result = new Measurement((MeasureValue)data.Items[1], true);
            }
            else
            {
                Result = new Measurement((MeasureValue)null, false);
            }
        }
    }
}
