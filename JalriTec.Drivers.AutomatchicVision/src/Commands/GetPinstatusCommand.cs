/*
 * Reads the overall pin check outcome and three individual pin flags from a keyed reply and packs
 * them into a PinStatusInfo. Missing items are tolerated and leave their value false.
 */
using System;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetPinStatusCommand : BaseCommand, ICommandWithResult<PinStatusInfo>
    {
        public GetPinStatusCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        { }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetPinStatus; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieve overall and detailled information about the status of the pins."; }
        }

        public PinStatusInfo Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            var data = (DataValueCollection)commandResult.Data;
            bool pinCheckStatus = false;
            bool pin1 = false;
            bool pin2 = false;
            bool pin3 = false;

            DataValueBase value = null;
            if (data.TryGetItem("PinCheckStatus", out value))
            {
                // The overall status is text and counts as passed only when it equals "OK",
                // ignoring case. For example, "ok" gives true, while any other text such as
                // "FAILED" gives false.
                pinCheckStatus = string.Equals(((DataValueString)value).Value, "OK", StringComparison.InvariantCultureIgnoreCase);
            }

            if (data.TryGetItem("Pins", out value))
            {
                var pins = (DataValueCollection)value;
                DataValueBase pin = null;
                // The nested "Pins" collection is looked up with the integers 1, 2 and 3, and each
                // entry is read as a boolean; a pin absent from it stays false.
                if (pins.TryGetItem(1, out pin))
                {
                    pin1 = ((DataValueBool)pin).Value;
                }

                if (pins.TryGetItem(2, out pin))
                {
                    pin2 = ((DataValueBool)pin).Value;
                }

                if (pins.TryGetItem(3, out pin))
                {
                    pin3 = ((DataValueBool)pin).Value;
                }
            }

            Result = new PinStatusInfo(pinCheckStatus, pin1, pin2, pin3);
        }
    }
}
