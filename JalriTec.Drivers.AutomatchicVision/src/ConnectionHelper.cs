/*
 * Maps a link type onto the driver's two connection types, USB and TCP/IP.
 */
using Byk.Data;

namespace JalriTec.Drivers.AutomatchicVision
{
    public static class ConnectionHelper
    {
        public static ConnectionType GetConnectionType(LinkType linkType)
        {
            switch (linkType)
            {
                case LinkType.USB:
                    return ConnectionType.Usb;
                case LinkType.TCP_IP:
                    return ConnectionType.TcpIp;
                default:
                    // Any other link type throws, with its value in the message, rather than
                    // falling back to a default.
                    throw new AutomatchicVisionConnectionException(string.Concat("LinkType '", linkType, "' not supported. Only USB or TCPIP allowed."));
            }
        }
    }
}
