/*
 * Reads whether the pin check is enabled, from a reply whose data is a single boolean value.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetPincheckCommand : BaseCommand, ICommandWithResult<bool>
    {
        public GetPincheckCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {}

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetPinCheck; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieve information if the PinCheck was enabled or disabled."; }
        }

        public bool Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            // There is no key lookup: the whole reply data is cast to DataValueBool, so a keyed
            // collection or any other type throws an invalid cast.
            Result = ((DataValueBool)commandResult.Data).Value;
        }
    }
}
