/*
 * Configures the WiFi network the device should use. The constructor checks the SSID length, the
 * channel and the password length before registering five parameters. Invalid input therefore
 * throws ArgumentException before any parameter is added. The boolean outcome comes from
 * BaseCommandWithBooleanResult.
 */
using System;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class WiFiSetNetworkCommand : BaseCommandWithBooleanResult
    {
        public WiFiSetNetworkCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, string ssid, EnumSecurity security, EnumCountries country, int channel, string password)
            : base(driver, connection)
        {
            // An SSID of 1 to 64 characters passes, while an empty string or one of 65 characters
            // throws.
            if (ssid.Length < 1 || ssid.Length > 64)
            {
                throw new ArgumentException("Invalid value. Expected between 1 and 64.", "SSID");
            }

            // Channels 0 through 14 pass, while a value such as 15 or -1 throws.
            if (channel < 0 || channel > 14)
            {
                throw new ArgumentException("Invalid value. Expected between 0 and 14.", "Channel");
            }

            // Passwords of up to 128 characters pass, including an empty one, while a
            // 129-character password throws.
            if (password.Length > 128)
            {
                throw new ArgumentException("Invalid value. Expected shorter than 128.", "Password");
            }

            AddParameter(new ParameterString("SSID", ssid));
            // Enum values are sent as their ToDescription text under the Security and Countries
            // enum types.
            AddParameter(new ParameterEnum("Security", "Security", security.ToDescription()));
            AddParameter(new ParameterEnum("Countries", "Countries", country.ToDescription()));
            AddParameter(new ParameterInt32("Channel", channel));
            AddParameter(new ParameterString("Password", password));
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.WiFiSetNetwork; }
        }

        protected override string CommandDescription
        {
            get { return "Sets the WiFi network on the device."; }
        }
    }
}
