/*
 * Sends six outlier tolerances to the instrument: three channel values for a first set and three
 * for a second set. The constructor registers each value as a named float parameter with a range
 * of 0 to 10 and also keeps a copy in a field. ModifyDataCommandBeforeExecution then replaces the
 * command's Data with an unnamed float collection built from those fields in a fixed order. The
 * boolean outcome comes from BaseCommandWithBooleanResult.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class SetOutlierToleranceCommand : BaseCommandWithBooleanResult
    {
        /// <summary>
        /// These are copies of the constructor arguments, read again when the outgoing command is
        /// built, and they stay fixed for the life of the instance.
        /// </summary>
        private readonly double _channel25First;
        private readonly double _channel45First;
        private readonly double _channel110First;
        private readonly double _channel25Second;
        private readonly double _channel45Second;
        private readonly double _channel110Second;

        public SetOutlierToleranceCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection,
                                          float channel25First, float channel45First, float channel110First,
                                          float channel25Second, float channel45Second, float channel110Second)
            : base(driver, connection)
        {
            // Every tolerance is declared with Min 0 and Max 10. The constructor itself does no
            // range check, so a value such as 12 is still stored in its field.
            AddParameter(new ParameterFloat("Channel25first", channel25First) { Min = 0f, Max = 10f });
            AddParameter(new ParameterFloat("Channel45first", channel45First) { Min = 0f, Max = 10f });
            AddParameter(new ParameterFloat("Channel110first", channel110First) { Min = 0f, Max = 10f });
            AddParameter(new ParameterFloat("Channel25second", channel25Second) { Min = 0f, Max = 10f });
            AddParameter(new ParameterFloat("Channel45second", channel45Second) { Min = 0f, Max = 10f });
            AddParameter(new ParameterFloat("Channel110second", channel110Second) { Min = 0f, Max = 10f });

            _channel25First = channel25First;
            _channel45First = channel45First;
            _channel110First = channel110First;
            _channel25Second = channel25Second;
            _channel45Second = channel45Second;
            _channel110Second = channel110Second;
        }

        /// <summary>
        /// The collection is positional, so order matters. The three first values for 25, 45 and
        /// 110 come first, followed by the three second values in the same order. Assigning Data
        /// replaces whatever the command held before execution. The float-to-double-to-float round
        /// trip is exact, so each value sent equals the constructor argument.
        /// </summary>
        protected override void ModifyDataCommandBeforeExecution(DataCommand commandToBeExecuted)
        {
            var dataParameters = new DataValueFloatCollection();
            dataParameters.Items.Add(new DataValueFloat((float)_channel25First));
            dataParameters.Items.Add(new DataValueFloat((float)_channel45First));
            dataParameters.Items.Add(new DataValueFloat((float)_channel110First));
            dataParameters.Items.Add(new DataValueFloat((float)_channel25Second));
            dataParameters.Items.Add(new DataValueFloat((float)_channel45Second));
            dataParameters.Items.Add(new DataValueFloat((float)_channel110Second));

            commandToBeExecuted.Data = dataParameters;
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.SetOutlierTolerance; }
        }

        protected override string CommandDescription
        {
            get { return "Sets tolerance values for outlier detection."; }
        }
    }
}
