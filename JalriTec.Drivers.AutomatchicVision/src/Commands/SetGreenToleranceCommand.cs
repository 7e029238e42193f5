/*
 * Sets the Lab tolerance values of the green check for one geometry. The geometry is sent as an
 * Int32 parameter, and the three tolerances become the command data just before execution.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class SetGreenToleranceCommand : BaseCommandWithBooleanResult
    {
        private readonly double lValue;
        private readonly double aValue;
        private readonly double bValue;

        /// <summary>
        /// The tolerances arrive as float, are stored as double, and are converted back to float
        /// when sent, so they reach the instrument unchanged.
        /// </summary>
        public SetGreenToleranceCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, GeometryCode geometrycode, float lValue, float aValue, float bValue) : base(driver, connection)
        {
            AddParameter(new ParameterInt32("Geometry", (int)geometrycode));
            this.lValue = lValue;
            this.aValue = aValue;
            this.bValue = bValue;
        }

        protected override void ModifyDataCommandBeforeExecution(DataCommand commandToBeExecuted)
        {
            // Keep the order L, a, b. This call replaces any Data the command already carries.
            var valueCollection = new DataValueFloatCollection();
            valueCollection.Items.Add(new DataValueFloat((float)lValue));
            valueCollection.Items.Add(new DataValueFloat((float)aValue));
            valueCollection.Items.Add(new DataValueFloat((float)bValue));

            commandToBeExecuted.Data = valueCollection;
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.SetGreenTolerance; }
        }

        protected override string CommandDescription
        {
            get { return "Sets tolerance values for green-check."; }
        }
    }
}
