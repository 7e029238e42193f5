/*
 * Sets the instrument clock by sending the given DateTime as the "NewTime" parameter. This class
 * passes the value as given, with no conversion between local and universal time; the boolean
 * result comes from the base class.
 */
using System;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class SetDateTimeCommand : BaseCommandWithBooleanResult
    {
        public SetDateTimeCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, DateTime datetime) : base(driver, connection)
        {
            AddParameter(new ParameterDateTime("NewTime", datetime));
        }

        protected override InstrumentCommands Command
        {
            get
            {
                return InstrumentCommands.SetDateTime;
            }
        }

        protected override string CommandDescription
        {
            get
            {
                return "Set the date time value on the instrument.";
            }
        }
    }
}
