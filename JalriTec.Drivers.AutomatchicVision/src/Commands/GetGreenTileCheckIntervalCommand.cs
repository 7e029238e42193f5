/*
 * Reads the green tile check interval, in days, from the instrument's keyed reply and exposes it
 * as an int Result. Every failure while parsing the reply surfaces as the driver's command
 * exception.
 */
using System;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetGreenTileCheckIntervalCommand : BaseCommand, ICommandWithResult<int>
    {
        public GetGreenTileCheckIntervalCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetGreenTileCheckInterval; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieve the interval in days for the green tile check."; }
        }

        public int Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            try
            {
                var data = (DataValueCollection)commandResult.Data;
                Byk.Data.DataValueBase interval = null;
                // The "GreenTileCheckInterval" key must be present; a missing key throws with its
                // own message instead of leaving Result at 0.
                if (data.TryGetItem("GreenTileCheckInterval", out interval))
                {
                    Result = ((DataValueInt32)interval).Value;
                }
                else
                {
                    throw new AutomatchicVisionCommandExecutionException(Command, "No calibration interval found in return value.", null);
                }
            }
            catch (AutomatchicVisionCommandExecutionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new AutomatchicVisionCommandExecutionException(Command, "Failed to retrieve the interval days.", exc);
            }
        }
    }
}
