/*
 * Holds the Wi-Fi state with addresses as plain strings. The enabled and connected flags are
 * nullable and stay null when not set.
 */
namespace JalriTec.Drivers.AutomatchicVision
{
    public class WiFiStateInfo
    {
        public string Result { get; set; }
        public bool? IsEnabled { get; set; }
        public bool? IsConnected { get; set; }
        public string PowerSaveMode { get; set; }
        public string MACAddress { get; set; }
        public string IPAddress { get; set; }
        public string NetworkMask { get; set; }
        public string GatewayAddress { get; set; }
        public string HostName { get; set; }
    }
}
