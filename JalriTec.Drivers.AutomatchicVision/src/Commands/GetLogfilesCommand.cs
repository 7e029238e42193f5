/*
 * Downloads the instrument's log files as one string held in Result.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetLogfilesCommand : BaseCommand, ICommandWithResult<string>
    {
        public GetLogfilesCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        { }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetLogFiles; }
        }

        /// <summary>
        /// Overrides the base flag to true. GetLogfilesCommand is the only command in this set that
        /// asks for a large buffer, since its log text comes back as a single string value.
        /// </summary>
        public override bool RequiresLargeBuffer
        {
            get
            {
                return true;
            }
        }

        protected override string CommandDescription
        {
            get { return "Retrieves the logfiles from the instrument."; }
        }

        public string Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            // The reply data must be a single DataValueString; any other type makes the cast
            // throw.
            Result = ((DataValueString)commandResult.Data).Value;
        }
    }
}
