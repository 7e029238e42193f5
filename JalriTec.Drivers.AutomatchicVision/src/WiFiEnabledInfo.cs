/*
 * Holds a result text and a reason text, both settable.
 */
namespace JalriTec.Drivers.AutomatchicVision
{
    public class WiFiEnabledInfo
    {
        public string Reason { get; set; }
        public string Result { get; set; }
    }
}
