/*
 * Stages of a worklist transfer, start, success and failure, with implicit values 0, 1 and 2.
 */
namespace JalriTec.Drivers.AutomatchicVision.Enums
{
    public enum EnumWorklistTransferState
    {
        WLTransferStart,
        WLTransferSuccess,
        WLTransferFailure
    }
}
