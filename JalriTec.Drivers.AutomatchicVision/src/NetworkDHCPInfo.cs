/*
 * Carries a network configuration as reported: a result text, a DHCP flag, and the host name and
 * addresses as unparsed strings.
 */
namespace JalriTec.Drivers.AutomatchicVision
{
    public class NetworkDHCPInfo
    {
        public string Result { get; set; }
        public bool IsDHCP { get; set; }
        public string HostName { get; set; }
        public string IPAddress { get; set; }
        public string NetworkMask { get; set; }
        public string GatewayAddress { get; set; }
        public string DNSAddress { get; set; }
    }
}
