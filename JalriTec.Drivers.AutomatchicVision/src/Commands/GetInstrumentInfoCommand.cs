/*
 * Reads identification data from the instrument and builds an AutomatchicVisionInstrument from it.
 * The data includes serial numbers, board revisions, bootloader and firmware versions, and catalog
 * and family numbers. Each key is looked up on its own, so a missing key leaves its local at the
 * default. A key that exists but holds another data type makes its cast throw, and nothing here
 * catches that.
 */
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetInstrumentInfoCommand : BaseCommand, ICommandWithResult<AutomatchicVisionInstrument>
    {
        public GetInstrumentInfoCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection instrument) : base(driver, instrument)
        { }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetInstrumentInfo; }
        }

        protected override string CommandDescription
        {
            get { return "Retrieves information about the instrument."; }
        }

        public AutomatchicVisionInstrument Result {get; private set;}

        internal override void SetResult(DataCommandResult commandResult)
        {
            var data = (DataValueCollection)commandResult.Data;
            // One out variable is reused for every lookup, and each TryGetItem call overwrites it
            // before its value is read.
            DataValueBase value = null;
            // Missing keys leave 0 in the numeric fields and null in the strings, so users of the
            // instrument object must allow for null text fields.
            int catalogNumber = 0;
            int instrNumber = 0;
            int familyType = 0;
            int subFamilyType = 0;
            string blVersion = null;
            string unitIdentCode = null;
            string fwVersion = null;
            string mechOpticVer = null;
            string serialNumber = null;
            string boardSerial = null;
            string ledBoardRevision = null;
            string displayBoardRevision = null;
            string mainBoardRevision = null;

            if (data.TryGetItem("MainBoardRevision", out value))
            {
                mainBoardRevision = ((DataValueString)value).Value;
            }

            if (data.TryGetItem("DisplayBoardRevision", out value))
            {
                displayBoardRevision = ((DataValueString)value).Value;
            }

            if (data.TryGetItem("LedBoardRevision", out value))
            {
                ledBoardRevision = ((DataValueString)value).Value;
            }

            if (data.TryGetItem("BoardSerialNumber", out value))
            {
                boardSerial = ((DataValueString)value).Value;
            }

            // SubFamilyType, FamilyType, InstrumentNumber and CatalogNumber are read as Int32
            // values; the other keys are read as strings.
            if (data.TryGetItem("SubFamilyType", out value))
            {
                subFamilyType = ((DataValueInt32)value).Value;
            }

            if (data.TryGetItem("FamilyType", out value))
            {
                familyType = ((DataValueInt32)value).Value;
            }

            if (data.TryGetItem("InstrumentNumber", out value))
            {
                instrNumber = ((DataValueInt32)value).Value;
            }

            if (data.TryGetItem("CatalogNumber", out value))
            {
                catalogNumber = ((DataValueInt32)value).Value;
            }

            if (data.TryGetItem("BootloaderVersion", out value))
            {
                blVersion = ((DataValueString)value).Value;
            }

            if (data.TryGetItem("UnitIdentCode", out value))
            {
                unitIdentCode = ((DataValueString)value).Value;
            }

            if (data.TryGetItem("FirmwareVersion", out value))
            {
                fwVersion = ((DataValueString)value).Value;
            }

            if (data.TryGetItem("MechOpticVersion", out value))
            {
                mechOpticVer = ((DataValueString)value).Value;
            }

            if (data.TryGetItem("SerialNumber", out value))
            {
                serialNumber = ((DataValueString)value).Value;
            }

            // The arguments are positional, and their order differs from the order in which the
            // values are read: it starts with catalogNumber and the bootloader version. Keep it in
            // step with the AutomatchicVisionInstrument constructor when adding a field.
            Result = new AutomatchicVisionInstrument(catalogNumber, blVersion, unitIdentCode, fwVersion, mechOpticVer, serialNumber, instrNumber, familyType, subFamilyType, boardSerial, ledBoardRevision, displayBoardRevision, mainBoardRevision);
        }
    }
}
