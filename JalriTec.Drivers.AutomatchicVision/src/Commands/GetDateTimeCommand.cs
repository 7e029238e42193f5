/*
 * Reads the instrument's current date and time; SetResult expects the reply data itself to be a
 * DataValueDateTime and copies its Value into Result.
 */
using System;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetDateTimeCommand : BaseCommand, ICommandWithResult<DateTime>
    {
        public GetDateTimeCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetDateTime; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieves the date and time from the instrument."; }
        }

        internal override void SetResult(DataCommandResult commandResult)
        {
            // There is no collection lookup here, so data of any other type fails the cast with
            // InvalidCastException.
            Result = ((DataValueDateTime)commandResult.Data).Value;
        }

        public DateTime Result { get; private set; }
    }
}
