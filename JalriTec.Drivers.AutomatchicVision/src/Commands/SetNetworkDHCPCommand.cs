/*
 * Validates and sends a full network configuration: DHCP flag, host name, IP, mask, gateway and
 * DNS. The OK/NOK reply becomes Result.
 */
using System;
using System.Net;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
	using Byk.Data.Communication;

	internal class SetNetworkDHCPCommand : BaseCommandWithBooleanResult {
		public SetNetworkDHCPCommand(AutomatchicVisionDriver driver,
		                             AutomatchicVisionConnection connection,
		                             bool isDHCP,
		                             string hostName,
		                             string ipAddress,
		                             string networkMask,
		                             string gatewayAddress,
		                             string dnsAddress)
			: base(driver, connection) {
			// The host name must be 1 to 64 characters. A null hostName throws a
			// NullReferenceException at this check rather than an ArgumentException.
			if (hostName.Length < 1 || hostName.Length > 64) {
				throw new ArgumentException("Invalid value. Expected between 1 and 64.", "hostName");
			}
			// Used only as the out target of the parse checks. The parsed values are discarded and
			// the original strings are sent.
			IPAddress ip;
			// All four addresses are checked, even when isDHCP is true. A null or unparsable
			// string fails TryParse and throws an ArgumentException naming that argument.
			if (!IPAddress.TryParse(ipAddress, out ip)) {
				throw new ArgumentException("Invalid IP address.", "ipAddress");
			}
			if (!IPAddress.TryParse(networkMask, out ip)) {
				throw new ArgumentException("Invalid network mask.", "networkMask");
			}
			if (!IPAddress.TryParse(gatewayAddress, out ip)) {
				throw new ArgumentException("Invalid gateway address.", "gatewayAddress");
			}
			if (!IPAddress.TryParse(dnsAddress, out ip)) {
				throw new ArgumentException("Invalid DNS address.", "dnsAddress");
			}

			// Reached only when every check passed, so no parameters are added for invalid input.
			// They are sent in this order.
			AddParameter(new ParameterBool("IsDHCP", isDHCP));
			AddParameter(new ParameterString("HostName", hostName));
			AddParameter(new ParameterString("IPAddress", ipAddress));
			AddParameter(new ParameterString("NetworkMask", networkMask));
			AddParameter(new ParameterString("GatewayAddress", gatewayAddress));
			AddParameter(new ParameterString("DNSAddress", dnsAddress));
		}

		protected override InstrumentCommands Command {
			get { return InstrumentCommands.NetworkSetDHCP; }
		}

		protected override string CommandDescription {
			get { return "Sets the network DHCP configuration on the device."; }
		}
	}
}
