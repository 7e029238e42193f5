/*
 * Queries heap memory diagnostics and keeps only the "Free Mem" integer of the reply as Result.
 */
using System;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetHeapMemoryCommand : BaseCommand, ICommandWithResult<int>
    {
        public GetHeapMemoryCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {}

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetHeapMemory; }
        }

        protected override string CommandDescription
        {
            get { return "This command returns heap memory diagnosis information."; }
        }

        public int Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            try
            {
                var data = (DataValueCollection)commandResult.Data;
                Byk.Data.DataValueBase memory = null;
                // Only the "Free Mem" entry is read and the other items in the collection are
                // ignored; if the entry is absent, the method throws.
                if (data.TryGetItem("Free Mem", out memory))
                {
                    Result = ((DataValueInt32)memory).Value;
                }
                else
                {
                    throw new AutomatchicVisionCommandExecutionException(Command, "Could not parse the received information", null);
                }
            }
            catch (AutomatchicVisionCommandExecutionException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new AutomatchicVisionCommandExecutionException(Command, "Could not verify if the command was successfully executed.", null);
            }
        }
    }
}
