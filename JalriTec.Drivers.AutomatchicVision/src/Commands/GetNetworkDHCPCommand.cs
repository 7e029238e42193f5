/*
 * Reads the device's DHCP configuration into a NetworkDHCPInfo. It takes the top-level Result
 * string and the fields of a nested DHCP collection: flag, host name, IP, mask, gateway and DNS.
 * Parse failures surface as command execution exceptions.
 */
using System;
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
  using System.Net;
  using Byk.Data;
  using Byk.Data.Communication;

  internal class GetNetworkDHCPCommand : BaseCommand, ICommandWithResult<NetworkDHCPInfo>
  {
    public GetNetworkDHCPCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
      : base(driver, connection)
    {

    }

    protected override InstrumentCommands Command
    {
      get { return InstrumentCommands.NetworkGetDHCP; }
    }

    internal override void SetResult(DataCommandResult commandResult)
    {
      try
      {
        // Assigned first, so callers get a partially filled object if parsing stops early.
        Result = new NetworkDHCPInfo();
        var dataValueCollection = (DataValueCollection)commandResult.Data;
        DataValueBase item = null;
        bool resultOk = dataValueCollection.TryGetItem("Result", out item);
        if (resultOk)
        {
          Result.Result = ((DataValueString)item).Value;
        }

        // With no DHCP section, the method returns at once without error. The Result-field check
        // below therefore applies only to replies that include DHCP.
        if (!dataValueCollection.TryGetItem("DHCP", out item))
        {
          return;
        }

        var dhcpCollection = (DataValueCollection)item;
        // Each DHCP entry is optional. Addresses are kept as the strings received, not parsed.
        if (dhcpCollection.TryGetItem("IsDHCP", out item))
        {
          Result.IsDHCP = ((DataValueBool)item).Value;
        }
        if (dhcpCollection.TryGetItem("HostName", out item))
        {
          Result.HostName = ((DataValueString)item).Value;
        }
        if (dhcpCollection.TryGetItem("IPAddress", out item))
        {
          Result.IPAddress = ((DataValueString)item).Value;
        }
        if (dhcpCollection.TryGetItem("NetworkMask", out item))
        {
          Result.NetworkMask = ((DataValueString)item).Value;
        }
        if (dhcpCollection.TryGetItem("GatewayAddress", out item))
        {
          Result.GatewayAddress = ((DataValueString)item).Value;
        }
        if (dhcpCollection.TryGetItem("DNSAddress", out item))
        {
          Result.DNSAddress = ((DataValueString)item).Value;
        }

        // Reached after all fields are copied. A reply with DHCP but no Result field throws here.
        if (!(resultOk))
        {
          throw new AutomatchicVisionCommandExecutionException(Command, "Could not parse the received information", null);
        }
      }
      catch (AutomatchicVisionCommandExecutionException)
      {
        throw;
      }
      catch (Exception)
      {
        throw new AutomatchicVisionCommandExecutionException(Command, "Could not verify if the command was successfully executed.", null);
      }
    }

    protected override string CommandDescription
    {
      get { return "Gets the DHCP configuration of the device."; }
    }

    public NetworkDHCPInfo Result { get; private set; }
  }
}
