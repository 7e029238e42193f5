/*
 * Uploads a worklist: ModifyDataCommandBeforeExecution turns the stored WorkList into a collection
 * named after the list, with one child collection per record carrying its id, its name and four
 * named items. The built collection replaces the command's data before it is sent.
 */
using System;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    class TransferWorkListToDeviceCommand : BaseCommandWithBooleanResult
    {
        /// <summary>
        /// Held by reference and read only when the command data is built, so edits to the worklist
        /// before then are sent.
        /// </summary>
        private readonly WorkList workListToCreate;
        public TransferWorkListToDeviceCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, WorkList worklist) : base(driver, connection)
        {
            workListToCreate = worklist;
        }

        public override bool RequiresSpecialCharacterHandling
        {
            get
            {
                return true;
            }
        }

        protected override void ModifyDataCommandBeforeExecution(DataCommand commandToBeExecuted)
        {
            DataValueCollection workListRecords = new DataValueCollection
            {
                Name = workListToCreate.WorkListName
            };

            foreach (WorkListRecord workListRecord in workListToCreate)
            {
                DataValueCollection wlr = new DataValueCollection
                {
                    Id = workListRecord.WorkListRecordID,
                    Name = workListRecord.Name
                };

                DataValueString carMake = new DataValueString(Int32.MinValue, workListRecord.Carmake)
                {
                    Name = "Carmake"
                };
                // MeasureRef is always sent as Guid.Empty, whatever the record holds, so an upload
                // carries no measurement reference.
                DataValueGuid measurementId = new DataValueGuid(Int32.MinValue, Guid.Empty)
                {
                    Name = "MeasureRef"
                };
                // Coarseness outside 0–8 is sent as an empty string: -1 or 9 become "", while 3
                // becomes "3".
                DataValueString coarseness = new DataValueString(Int32.MinValue, workListRecord.Coarseness < 0 || workListRecord.Coarseness > 8 ? String.Empty : workListRecord.Coarseness.ToString())
                {
                    Name = "Coarseness"
                };
                DataValueString colorCode = new DataValueString(Int32.MinValue, workListRecord.ColorCode)
                {
                    Name = "ColorCode"
                };
                // The items are added in the order Carmake, Coarseness, MeasureRef, ColorCode.
                wlr.Items.Add(carMake);
                wlr.Items.Add(coarseness);
                wlr.Items.Add(measurementId);
                wlr.Items.Add(colorCode);
                workListRecords.Items.Add(wlr);
            }

            commandToBeExecuted.Data = workListRecords;
        }

        #region Overrides of BaseCommand

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.TransferWorklistToDevice; }
        }

        protected override string CommandDescription
        {
            get { return "Uploads the worklist from to instrument."; }
        }
        #endregion
    }
}
