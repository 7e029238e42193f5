/*
 * Requests the instrument's calibration status with the Details flag set and turns the reply into
 * a CalibrationInfo. SetResult receives the command's reply and reads up to eight named items from
 * its DataValueCollection. CalibrationStatus is the only item that must be present. Every other
 * item falls back to a default when it is missing. The parsed object is then exposed through
 * Result.
 */
using System;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetCalibrationDetailsCommand : BaseCommand, ICommandWithResult<CalibrationInfo>
    {
        public GetCalibrationDetailsCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {
            // Details is sent as true together with the GetCalibrationStatus command, and it is
            // the only parameter this command carries.
            AddParameter(new ParameterBool("Details", true));
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetCalibrationStatus; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieves the calibration details of the instrument."; }
        }

        internal override void SetResult(DataCommandResult commandResult)
        {
            var commandResultData = (DataValueCollection)commandResult.Data;
            DataValueBase dataValueBase;

            // These are the defaults used when an item is absent: false for both status flags,
            // DateTime.MinValue for the dates and -1 for the day counts and intervals. Because of
            // them, a missing value can be told apart from a real zero.
            bool isCalibrationOk = false;
            bool isGreenCheckOk = false;

            var lastCalibrationTime = DateTime.MinValue;
            var lastGreenCheckTime = DateTime.MinValue;

            int calibrationDaysLeft = -1;
            int greenCheckDaysLeft = -1;
            int calibrationInterval = -1;
            int greenCheckInterval = -1;

            // A missing CalibrationStatus throws instead of reporting false. The comparison
            // ignores case, so "OK" or "ok" gives true, while any other text, such as "FAIL",
            // gives false.
            if (commandResultData.TryGetItem("CalibrationStatus", out dataValueBase))
            {
                isCalibrationOk = string.Equals(((DataValueString)dataValueBase).Value, "OK", StringComparison.InvariantCultureIgnoreCase);
            }
            else
            {
                throw new AutomatchicVisionCommandExecutionException(Command, "Failed to retrieve the calibration status");
            }

            if (commandResultData.TryGetItem("CalibrationDate", out dataValueBase))
            {
                lastCalibrationTime = ((DataValueDateTime)dataValueBase).Value;
            }

            if (commandResultData.TryGetItem("CalibrationDaysLeft", out dataValueBase))
            {
                calibrationDaysLeft = ((DataValueInt32)dataValueBase).Value;
            }

            if (commandResultData.TryGetItem("CalibrationInterval", out dataValueBase))
            {
                calibrationInterval = ((DataValueInt32)dataValueBase).Value;
            }

            // The green check items are optional, and an absent GreenCheckStatus leaves
            // isGreenCheckOk false, which is the same result as a value other than OK.
            if (commandResultData.TryGetItem("GreenCheckStatus", out dataValueBase))
            {
                isGreenCheckOk = string.Equals(((DataValueString)dataValueBase).Value, "OK", StringComparison.InvariantCultureIgnoreCase);
            }

            if (commandResultData.TryGetItem("GreenCheckDate", out dataValueBase))
            {
                lastGreenCheckTime = ((DataValueDateTime)dataValueBase).Value;
            }

            if (commandResultData.TryGetItem("GreenCheckDaysLeft", out dataValueBase))
            {
                greenCheckDaysLeft = ((DataValueInt32)dataValueBase).Value;
            }

            if (commandResultData.TryGetItem("GreenCheckInterval", out dataValueBase))
            {
                greenCheckInterval = ((DataValueInt32)dataValueBase).Value;
            }

            // The arguments follow the constructor's order: first the four calibration values,
            // then the four green-check values.
            Result = new CalibrationInfo(isCalibrationOk, lastCalibrationTime, calibrationDaysLeft, calibrationInterval,
                                         isGreenCheckOk, lastGreenCheckTime, greenCheckDaysLeft, greenCheckInterval);
        }

        public CalibrationInfo Result { get; private set; }
    }
}
