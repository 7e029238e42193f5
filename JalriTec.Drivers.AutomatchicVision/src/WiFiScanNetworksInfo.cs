/*
 * Holds a scan's result text and one WiFiNetwork entry per network found. Networks is not created
 * here, so it is null until assigned.
 */
using System.Collections.Generic;

namespace JalriTec.Drivers.AutomatchicVision
{
    public class WiFiScanNetworksInfo
    {
        public class WiFiNetwork
        {
            public string SSID { get; set; }
            public string Security { get; set; }
            public int Channel { get; set; }
            public int BeaconInterval { get; set; }
            public int SignalStrength { get; set; }
        }
        public string Result { get; set; }
        public IList<WiFiNetwork> Networks { get; set; }
    }
}
