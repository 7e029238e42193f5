/*
 * Reads the device MAC address into a NetworkMacAddressInfo. IsSuccess is true only when the
 * Result field is OK and a MACAddress field is present.
 */
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
  using Byk.Data;
  using Byk.Data.Communication;
  using JalriTec.Drivers.AutomatchicVision.Info;

  internal class GetNetworkMACAddressCommand : BaseCommand, ICommandWithResult<NetworkMacAddressInfo>
  {
    #region Constructors
    public GetNetworkMACAddressCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
      : base(driver, connection)
    {

    }
    #endregion

    protected override InstrumentCommands Command
    {
      get { return InstrumentCommands.NetworkGetMacAddress; }
    }

    protected override string CommandDescription
    {
      get { return "Get MAC address of the device"; }
    }
    internal override void SetResult(DataCommandResult commandResult)
    {
      var dataValueCollection = (DataValueCollection)commandResult.Data;
      DataValueBase item = null;
      // IsOK runs first and throws when Result is missing or is neither OK nor NOK. The MACAddress
      // lookup happens only on OK.
      if (CommandHelper.IsOK(commandResult.Data, Command, "Result") && dataValueCollection.TryGetItem("MACAddress", out item))
      {
        Result = new NetworkMacAddressInfo { IsSuccess = true, MacAddress = ((DataValueString)item).Value };
      }

      // If the branch above did not assign Result (a NOK reply, or no MACAddress field), the
      // caller gets IsSuccess false and an empty string instead of null.
      if (Result == null)
      {
        Result = new NetworkMacAddressInfo { IsSuccess = false, MacAddress = string.Empty };
      }
    }

    public NetworkMacAddressInfo Result { get; private set; }

  }
}
