/*
 * Lists the machine's network adapters that have an IPv4 address and works out their IPv4
 * broadcast addresses. It can do this for every listed adapter or for one adapter chosen by its
 * Id. Both paths take the adapter's IPv4 unicast address with a subnet mask and pass it to the
 * same bitwise broadcast calculation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace JalriTec.Drivers.AutomatchicVision
{
    public static class NetworkAdapterHelper
    {
        public static IEnumerable<NetworkAdapterInfo> GetNetworkAdapters()
        {
            // Wi-Fi adapters count only when they are up, while Ethernet and gigabit Ethernet
            // adapters are taken whatever their operational status.
            var nICs = NetworkInterface.GetAllNetworkInterfaces()
                .Where(ni => (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                || ni.NetworkInterfaceType == NetworkInterfaceType.GigabitEthernet
                || ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet);

            foreach (var nic in nICs)
            {
                var ncInfo = new NetworkAdapterInfo() { AdapterType = nic.NetworkInterfaceType, Id = nic.Id, Description = nic.Description, Name = nic.Name };

                // If an adapter has several IPv4 addresses with masks, the last one listed wins.
                foreach (var uniCast in nic.GetIPProperties().UnicastAddresses)
                {
                    if (uniCast.Address.AddressFamily == AddressFamily.InterNetwork && uniCast.IPv4Mask != null)
                    {
                        ncInfo.LocalIPAddress = uniCast.Address;
                        ncInfo.BroadcastAddress = CalculateBroadcast(uniCast.Address, uniCast.IPv4Mask);
                    }
                }
                // Adapters without such an address are skipped. The method is lazy, so the
                // interfaces are read and traced again on each enumeration.
                if (ncInfo.LocalIPAddress != null)
                {
                    Trace.WriteLine(string.Format("NIC '{0}' ({3}), ID: {1}, Description: {2}", ncInfo.Name, ncInfo.Id, ncInfo.Description, ncInfo.AdapterType.ToString()));
                    yield return ncInfo;
                }
            }
        }

        internal static UnicastIPAddressInformation GetUniCastOfAdapter(string adapterId)
        {
            var adapter = NetworkInterface.GetAllNetworkInterfaces().SingleOrDefault(ni => ni.Id.Equals(adapterId));
            if (adapter == null)
            {
                throw new ArgumentException("Cannot find adapter. Probably the adapter is removed.");
            }

            // Uni Cast address of that interface ...
            var info = adapter.GetIPProperties();
            // Throws unless the adapter has exactly one IPv4 address with a mask.
            return info.UnicastAddresses.Single(a => a.IPv4Mask != null && a.Address.AddressFamily == AddressFamily.InterNetwork);
        }

        public static IPAddress GetBroadcastAddressByNetworkAdapterID(string adapterId)
        {
            var uniCast = GetUniCastOfAdapter(adapterId);
            return CalculateBroadcast(uniCast.Address, uniCast.IPv4Mask);
        }

        internal static IPAddress CalculateBroadcast(IPAddress ipAddress, IPAddress subnetMask)
        {
            var broadcastAddress = new byte[4];

            for (var i = 0; i < 4;i++)
            {
                // Sets every host bit by ORing the inverted mask byte into the address byte. A
                // mask byte of 0 with address byte 20 gives 20 | 255 = 255, while a mask byte of
                // 255 keeps the address byte.
                broadcastAddress[i] = (byte)(ipAddress.GetAddressBytes()[i] | ((subnetMask.GetAddressBytes()[i]) ^ 255));
            }
            return new IPAddress(broadcastAddress);
        }
    }
}
