/*
 * Reads the car make list from the instrument: SetResult takes the reply, checks its "Result"
 * status through CommandHelper.IsOK, and copies each string of the "CarMakeList" collection into
 * Result. Special character handling is switched on for this command.
 */
using System;
using System.Collections.Generic;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    class TransferCarmakeListFromDeviceCommand : BaseCommand, ICommandWithResult<IEnumerable<string>>
    {
        public TransferCarmakeListFromDeviceCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {
        }

        public override bool RequiresSpecialCharacterHandling
        {
            get
            {
                return true;
            }
        }

        #region Overrides of BaseCommand

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.TransferCarMakeListFromDevice; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieves the carmake list from the instrument."; }
        }

        /// <summary>
        /// If IsOK returns false, nothing is thrown and Result keeps its previous value, null on a
        /// fresh command; if the status is OK but there is no "CarMakeList" item, an
        /// AutomatchicVisionCommandExecutionException is thrown.
        /// </summary>
        internal override void SetResult(DataCommandResult commandResult)
        {
            List<string> result = new List<string>();
            // The cast runs before the status check, so a reply whose Data is not a
            // DataValueCollection throws InvalidCastException whatever its status.
            DataValueCollection workListCollection = (DataValueCollection)commandResult.Data;
            if (CommandHelper.IsOK(commandResult.Data, Command, "Result"))
            {
                if (workListCollection.Contains("CarMakeList"))
                {
                    DataValueCollection carmakeListCollection = (DataValueCollection)workListCollection.GetItem("CarMakeList");
                    // The foreach casts each item to DataValueString, so an item of another type
                    // throws InvalidCastException; an empty collection yields an empty list, not
                    // null.
                    foreach (DataValueString carmakeString in carmakeListCollection.Items)
                        result.Add(carmakeString.Value);
                    // Result is assigned only after every item is copied, so a failure partway
                    // leaves it unset.
                    Result = result;
                }
                else
                {
                    throw new AutomatchicVisionCommandExecutionException(Command, "No carmake list found. Expected one.");
                }
            }
        }

        #endregion

        public IEnumerable<string> Result { get; private set; }
    }
}
