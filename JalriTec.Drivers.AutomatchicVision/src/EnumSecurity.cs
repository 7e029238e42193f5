using System.ComponentModel;
namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// <see cref="EnumSecurity"/> denotes the possible WiFi Security values.
    /// </summary>
    public enum EnumSecurity
    {
        /// <summary>
        /// Values follow the declaration order, starting at 0; Description supplies the display
        /// text with parentheses.
        /// </summary>
        Open,

        [Description("WEP (Open)")]
        WEP__Open_,
        [Description("WEP (Shared)")]
        WEP__Shared_,

        [Description("WPA (TKIP)")]
        WPA__TKIP_,
        [Description("WPA (AES)")]
        WPA__AES_,

        [Description("WPA2 (AES)")]
        WPA2__AES_
    }
}
