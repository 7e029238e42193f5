/*
 * Uploads a car make list: the constructor keeps the given sequence, and
 * ModifyDataCommandBeforeExecution turns it into a DataValueCollection named "CarMakeList" that
 * becomes the command's data before it is sent.
 */
using System;
using System.Collections.Generic;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    class TransferCarmakeListToDeviceCommand : BaseCommandWithBooleanResult
    {
        /// <summary>
        /// Held by reference and enumerated only when the command data is built, so changes made to
        /// the list before then are included; a null sequence throws at that enumeration.
        /// </summary>
        private readonly IEnumerable<string> _carmakes;

        public TransferCarmakeListToDeviceCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, IEnumerable<string> carmakes) : base(driver, connection)
        {
            _carmakes = carmakes;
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
            DataValueCollection carmakeList = new DataValueCollection
            {
                Name = "CarMakeList"
            };
            foreach (String carmake in _carmakes)
            {
                // Each entry gets id Int32.MinValue and no name; order follows the input, and
                // duplicates or empty strings are passed on unchanged.
                DataValueString carmakeValue = new DataValueString(Int32.MinValue, carmake);
                carmakeList.Items.Add(carmakeValue);
            }
            // This replaces any data already on the command rather than adding to it.
            commandToBeExecuted.Data = carmakeList;
        }

        #region Overrides of BaseCommand

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.TransferCarMakeListToDevice; }
        }

        protected override string CommandDescription
        {
            get { return "Uploads the carmake list to instrument."; }
        }
        #endregion
    }
}
