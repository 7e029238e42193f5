using System;
using JalriTec.Drivers.AutomatchicVision.Info;

namespace JalriTec.Drivers.AutomatchicVision
{
    #region "Public API for the network part of an AutomatchicVision device

    /// <summary>
    /// Interface of the network functions of SPOC60 device.
    /// </summary>
    public interface IAutomatchicVisionNetwork
    {
        /// <summary>
        /// Disables Wi-Fi mode
        /// </summary>
        bool WiFiDisable();

        /// <summary>
        /// Enables Wi-Fi Mode
        /// </summary>
        /// <param name="country">The country (Default as <see cref="EnumCountries.Germany"/>).</param>
        /// <param name="force">Set to true to force WiFi mode, false if enabled, does nothing.</param>
        WiFiEnabledInfo WiFiEnable(EnumCountries country = EnumCountries.Germany, bool force = false);

        /// <summary>
        /// Gets the WiFi Configuration
        /// </summary>
        WiFiConfigurationInfo WiFiGetConfiguration();

        /// <summary>
        /// Gets the current WiFi State.
        /// </summary>
        WiFiStateInfo WiFiGetState();

        /// <summary>
        /// Gets the available/scanned WiFi Networks.
        /// </summary>
        WiFiScanNetworksInfo WiFiGetNetworks();

        /// <summary>
        /// Configure the WiFi network (and optionally enable WiFi mode).
        /// </summary>
        /// <param name="ssid">The ssid to use.</param>
        /// <param name="security">The security to use.</param>
        /// <param name="country">The country.</param>
        /// <param name="channel">The channel.</param>
        /// <param name="password">The wifi connection password.</param>
        /// <returns>True on success, otherwise false.</returns>
        bool WiFiSetNetwork(String ssid, EnumSecurity security, EnumCountries country, int channel, String password);

        /// <summary>
        /// Gets the network DHCP.
        /// </summary>
        NetworkDHCPInfo GetNetworkDHCP();

        /// <summary>
        /// Gets the network MAC address.
        /// </summary>
        NetworkMacAddressInfo GetNetworkMACAddress();

        /// <summary>
        /// Sets the network DHCP.
        /// </summary>
        /// <param name="isDhcp">if set to true use DHCP.</param>
        /// <param name="hostName">Name of the host.</param>
        /// <param name="ipAddress">The ip address.</param>
        /// <param name="networkMask">The network mask.</param>
        /// <param name="gatewayAddress">The gateway address.</param>
        /// <param name="dnsAddress">The DNS address.</param>
        /// <returns>True on success, otherwise false.</returns>
        bool SetNetworkDHCP(bool isDhcp, string hostName, string ipAddress, string networkMask, string gatewayAddress, string dnsAddress);
    }
    #endregion
}
