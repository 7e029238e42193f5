namespace JalriTec.Drivers.AutomatchicVision.Info
{
  /// <summary>
  /// Represents the current MAC address of the instrument
  /// </summary>
  public class NetworkMacAddressInfo
  {
    /// <summary>
    /// Gets or sets a value indicating whether return code success
    /// </summary>
    /// <value>
    /// <c>true</c> if returned code success; otherwise, <c>false</c>.
    /// </value>
    public bool IsSuccess { get; set; }

    /// <summary>
    /// Gets or sets the MAC address of the instrument.
    /// </summary>
    /// <value>
    /// The MAC address of the instrument.
    /// </value>
    public string MacAddress { get; set; }

    /// <summary>
    /// IsSuccess starts false and MacAddress starts null until a command fills them in.
    /// </summary>
    public NetworkMacAddressInfo()
    {
      
    }
  }
}
