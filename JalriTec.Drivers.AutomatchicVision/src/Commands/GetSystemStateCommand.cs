/*
 * Reads the instrument's system state and substate and converts both from their enum text into
 * EnumSystemState and EnumSystemSubstate. SetResult accepts three reply shapes. If both items are
 * present, both are parsed. If only SystemState is present, the substate falls back to Idle and a
 * warning is traced. If neither is usable, it throws. The parsed pair is stored in a new
 * SystemStateInfo in Result.
 */
using System;
using System.Diagnostics;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class GetSystemStateCommand : BaseCommand, ICommandWithResult<SystemStateInfo>
    {
        public GetSystemStateCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
            : base(driver, connection)
        {
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.GetSystemState; }
        }

        protected override string CommandDescription
        {
            get { return "Return the current system state."; }
        }

        internal override void SetResult(DataCommandResult commandResult)
        {
            var dataFromResult = commandResult.Data as DataValueCollection;
            DataValueBase systemState = null;
            DataValueBase systemSubstate = null;
            // The && chain short-circuits, so when SystemState is present but SystemSubstate is
            // missing, this branch is skipped and the else-if reads SystemState again.
            if (dataFromResult != null && dataFromResult.TryGetItem("SystemState", out systemState) &&
                dataFromResult.TryGetItem("SystemSubstate", out systemSubstate))
            {
                // Enum.Parse without the ignoreCase flag is case-sensitive, and it throws
                // ArgumentException when the text names no member of the enum.
                var parsedSystemState =
                    (EnumSystemState)
                    Enum.Parse(typeof (EnumSystemState), ((DataValueEnum) systemState).ValueAsString);

                var parsedSystemSubstate =
                    (EnumSystemSubstate)
                    Enum.Parse(typeof (EnumSystemSubstate), ((DataValueEnum) systemSubstate).ValueAsString);

                Result = new SystemStateInfo
                {
                    SystemState = parsedSystemState,
                    SystemSubstate = parsedSystemSubstate
                };
            }
            else if (dataFromResult != null && dataFromResult.TryGetItem("SystemState", out systemState))
            {
                var parsedSystemState =
                    (EnumSystemState)
                    Enum.Parse(typeof (EnumSystemState), ((DataValueEnum)systemState).ValueAsString);

                // Idle is assumed for replies that carry only SystemState, and the warning goes to
                // the trace listeners.
                Trace.TraceWarning("An old version of the firmware does not support system substate.");
                Result = new SystemStateInfo
                    {
                        SystemState = parsedSystemState,
                        SystemSubstate = EnumSystemSubstate.Idle
                    };
            }
            else
            {
                // This is reached when the data is not a collection or lacks SystemState.
                throw new AutomatchicVisionCommandExecutionException(InstrumentCommands.GetSystemState,
                                                                     "Could not read the system state completely.");
            }
        }

        public SystemStateInfo Result { get; private set; }
    }
}
