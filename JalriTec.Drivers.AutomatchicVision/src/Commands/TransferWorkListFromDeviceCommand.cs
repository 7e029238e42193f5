/*
 * Reads the worklist from the instrument: SetResult checks the reply's "Result" status, then turns
 * the "Worklist" collection into a WorkList tagged with the connection's serial number, adding one
 * WorkListRecord per child collection. The optional items Carmake, Coarseness, ColorCode and
 * MeasureRef are copied only when present, so missing ones keep the values each record was created
 * with.
 */
using System;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    class TransferWorkListFromDeviceCommand : BaseCommand, ICommandWithResult<WorkList>
    {
        public TransferWorkListFromDeviceCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.TransferWorklistFromDevice; }
        }

        public override bool RequiresSpecialCharacterHandling
        {
            get
            {
                return true;
            }
        }

        protected override string CommandDescription
        {
            get
            {
                return "Retrieves the worklist from the instrument.";
            }
        }

        /// <summary>
        /// Null until a reply with an OK status is parsed; a failed status leaves it unchanged.
        /// </summary>
        public WorkList Result { get; private set; }

        internal override void SetResult(DataCommandResult commandResult)
        {
            // The cast happens before the status check, so a reply that is not a collection throws
            // InvalidCastException.
            DataValueCollection workListCollection = (DataValueCollection) commandResult.Data;
            if (CommandHelper.IsOK(commandResult.Data, Command, "Result"))
            {
                if (workListCollection.Contains("Worklist"))
                {
                    DataValueCollection m_workListData = (DataValueCollection)workListCollection.GetItem("Worklist");
                    // The worklist takes its name from the retrieved collection's Name and its
                    // serial number from the current connection.
                    Result = new WorkList(m_workListData.Name, InstrumentConnection.SerialNumber);
                    foreach (DataValueCollection workListRecord in m_workListData.Items)
                    {
                        // The record takes the child's name and id, with an empty string, -1 and
                        // an empty string as its other arguments until the optional items below
                        // overwrite them.
                        WorkListRecord record = new WorkListRecord(workListRecord.Name, workListRecord.Id.Value, "", -1, "");
                        if (workListRecord.Contains("Carmake"))
                            record.Carmake = ((DataValueString)workListRecord.GetItem("Carmake")).Value;
                        if (workListRecord.Contains("Coarseness"))
                        {
                            String num = ((DataValueString) workListRecord.GetItem("Coarseness")).Value;
                            // Null or empty text leaves Coarseness as created; otherwise TryParse
                            // sets CoarsenessDefined, and on failure result is 0, so "abc" gives
                            // Coarseness 0 with CoarsenessDefined false while "5" gives 5 and
                            // true.
                            if (!String.IsNullOrEmpty(num))
                            {
                                Int32 result;
                                record.CoarsenessDefined = Int32.TryParse(num, out result);
                                record.Coarseness = result;
                            }
                        }
                        if (workListRecord.Contains("ColorCode"))
                        {
                            String colorCode = ((DataValueString)workListRecord.GetItem("ColorCode")).Value;
                            // An empty colour code is skipped, so the record keeps the value it
                            // was created with.
                            if (!String.IsNullOrEmpty(colorCode))
                            {
                                record.ColorCode = colorCode;
                            }
                        }
                        if (workListRecord.Contains("MeasureRef"))
                        {
                            record.MeasureRef = ((DataValueGuid)workListRecord.GetItem("MeasureRef")).Value;
                            // MeasureRef is copied even when it is Guid.Empty; only a non-empty
                            // Guid sets Measured, which otherwise keeps its initial value.
                            if (!record.MeasureRef.Equals(Guid.Empty))
                            {
                                record.Measured = true;
                            }
                        }

                        // Records are added in the order the reply lists them.
                        Result.Add(record);
                    }
                }
                else
                {
                    // Only reached when the status is OK; a failed status skips the whole block
                    // without an exception.
                    throw new AutomatchicVisionCommandExecutionException(Command, "No worklist found. Expected one.");
                }
            }
        }

    }

}
