/*
 * Holds Wi-Fi settings as strings and numbers. IsEnabled is nullable, so it stays null when no
 * value was set.
 */
namespace JalriTec.Drivers.AutomatchicVision
{
    public class WiFiConfigurationInfo
    {
        public string Result { get; set; }
        public bool? IsEnabled { get; set; }
        public string SSID { get; set; }
        public int Channel { get; set; }
        public string Security { get; set; }
        public string Country { get; set; }
        public string Password { get; set; }
        public string PowerSaveMode { get; set; }
    }
}
