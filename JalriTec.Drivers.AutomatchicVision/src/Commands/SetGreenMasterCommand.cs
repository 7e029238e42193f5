/*
 * Sets the green reference Lab values for one geometry used by the green check. The geometry is
 * sent as an Int32 parameter when the command is built. The L, a and b values are kept in fields
 * and written as the command data only in the pre-execution hook.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class SetGreenMasterCommand : BaseCommandWithBooleanResult
    {
        private readonly double lValue;
        private readonly double aValue;
        private readonly double bValue;

        public SetGreenMasterCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, GeometryCode geometry, double lValue, double aValue, double bValue) : base(driver, connection)
        {
            AddParameter(new ParameterInt32("Geometry", (int)geometry));
            this.lValue = lValue;
            this.aValue = aValue;
            this.bValue = bValue;
        }

        protected override void ModifyDataCommandBeforeExecution(DataCommand commandToBeExecuted)
        {
            // The order is L, a, b, and each double is narrowed to float, so 52.123456789 becomes
            // about 52.12346. Any Data already on the command is replaced.
            var valueCollection = new DataValueFloatCollection();
            valueCollection.Items.Add(new DataValueFloat((float)lValue));
            valueCollection.Items.Add(new DataValueFloat((float)aValue));
            valueCollection.Items.Add(new DataValueFloat((float)bValue));

            commandToBeExecuted.Data = valueCollection;
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.SetGreenMaster; }
        }

        protected override string CommandDescription
        {
            get { return "Sets green Lab values for the specific geometry (for green-check)."; }
        }
    }
}
