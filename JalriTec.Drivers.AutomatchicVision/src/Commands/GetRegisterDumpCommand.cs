/*
 * Downloads the register dump as a list of integers, copied in reply order from an Int32
 * collection.
 */
using System.Collections.Generic;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetRegisterDumpCommand : BaseCommand, ICommandWithResult<List<int>>
    {
        public GetRegisterDumpCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        { }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetRegisterDump; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieves the register dump from the instrument."; }
        }

        public List<int> Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            // A new list is created each time the result is set, so an empty reply gives an empty
            // list rather than null.
            Result = new List<int>();
            var data = (DataValueInt32Collection)commandResult.Data;
            // The foreach casts each item to DataValueInt32, so an item of another type throws.
            foreach (DataValueInt32 dataValue in data.Items)
            {
                Result.Add(dataValue.Value);
            }
        }
    }
}
