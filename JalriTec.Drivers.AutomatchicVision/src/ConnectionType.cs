/*
 * Lists the two transports a connection can use, USB or TCP/IP.
 */
namespace JalriTec.Drivers.AutomatchicVision
{
    public enum ConnectionType
    {
        Usb,
        TcpIp
    }
}
