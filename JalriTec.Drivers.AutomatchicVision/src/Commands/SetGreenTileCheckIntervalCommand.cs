/*
 * Sets the green tile check interval in days, sent as the Int32 parameter
 * "GreenTileCheckInterval".
 */
using System;
using Byk.Data;
using Byk.Data.Communication;


namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class SetGreenTileCheckIntervalCommand : BaseCommandWithBooleanResult
    {
        public SetGreenTileCheckIntervalCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, int days) : base(driver, connection)
        {
            // The accepted range is 0 to 365 inclusive. A value such as -1 or 366 throws
            // ArgumentException in the constructor, before any parameter is added.
            if (days < 0 || days > 365)
            {
                throw new ArgumentException("Invalid value. Expected between 0 and 365.", "days");
            }

            AddParameter(new ParameterInt32("GreenTileCheckInterval", days));
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.SetGreenTileCheckInterval; }
        }

        protected override string CommandDescription
        {
            get { return "Will set the green tile check interval in days."; }
        }
    }
}
