/*
 * Pairs a system state with its substate; both are freely settable.
 */
namespace JalriTec.Drivers.AutomatchicVision
{
    public sealed class SystemStateInfo
    {
        public EnumSystemState SystemState { get; set; }

        public EnumSystemSubstate SystemSubstate { get; set; }
    }
}
