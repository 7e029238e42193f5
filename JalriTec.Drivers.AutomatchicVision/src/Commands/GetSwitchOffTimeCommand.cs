/*
 * Reads the instrument's switch-off time from the "SwitchOffTime" item of a keyed reply into an
 * int Result.
 */
using System;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetSwitchOffTimeCommand : BaseCommand, ICommandWithResult<int>
    {
        public GetSwitchOffTimeCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        { }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetSwitchOffTime; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieves the switch off time of the instrument."; }
        }

        public int Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            try
            {
                var data = (DataValueCollection)commandResult.Data;
                Byk.Data.DataValueBase value = null;
                // A missing item throws instead of leaving Result at its default of 0.
                if (data.TryGetItem("SwitchOffTime", out value))
                {
                    Result = ((DataValueInt32)value).Value;
                }
                else
                {
                    throw new AutomatchicVisionCommandExecutionException(Command, "Could not retrieve the switch off time.", null);
                }
            }
            catch (Exception exc)
            {
                // One general catch sorts exceptions by type. The driver's own exception is thrown
                // again as is. Anything else, such as a failed cast of the data, is wrapped with
                // the same message and kept as the inner exception.
                if (exc is AutomatchicVisionCommandExecutionException)
                {
                    throw exc;
                }
                else
                {
                    throw new AutomatchicVisionCommandExecutionException(Command, "Could not retrieve the switch off time.", exc);
                }
            }
        }
    }
}
