/*
 * Fetches every command the device supports and maps each command name to its numeric id. The
 * request sends Binary as false. SetResult walks the reply items, casts each one to DataCommand,
 * and fills a new dictionary that replaces Result.
 */
using System.Collections.Generic;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetCommandListCommand : BaseCommand, ICommandWithResult<Dictionary<string, int>>
    {
        public GetCommandListCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
            : base(driver, connection)
        {
            AddParameter(new ParameterBool("Binary", false));
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetCommandList; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieves all supported commands from the device."; }
        }

        internal override void SetResult(DataCommandResult commandResult)
        {
            var returnedCommands = new Dictionary<string, int>();

            var commandResultData = (DataValueCollection)commandResult.Data;
            foreach (DataCommand command in commandResultData.Items)
            {
                string name = command.Name;

                // Entries without a name are skipped, and a name that appears twice makes
                // Dictionary.Add throw ArgumentException.
                if (name != null)
                {
                    returnedCommands.Add(name, command.Id.Value);
                }
            }

            Result = returnedCommands;
        }

        public Dictionary<string, int> Result { get; private set; }
    }
}
