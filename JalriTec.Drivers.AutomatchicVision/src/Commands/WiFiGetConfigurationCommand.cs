/*
 * Reads the device's WiFi configuration into a WiFiConfigurationInfo. SetResult takes the
 * top-level Result text and then the nested WiFi collection. From that collection it copies each
 * optional item that is present: the enabled flag, SSID, channel, security, country, password and
 * power save mode. Enum-typed items are kept in their string form. The driver's own exceptions
 * pass through, and any other exception raised during parsing is rethrown as a generic execution
 * exception.
 */
using System;
using Byk.Data;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class WiFiGetConfigurationCommand : BaseCommand, ICommandWithResult<WiFiConfigurationInfo>
    {
        public WiFiGetConfigurationCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.WiFiConfiguration; }
        }

        internal override void SetResult(Byk.Data.Communication.DataCommandResult commandResult)
        {
            try
            {
                // A fresh object is created on every call, so values from an earlier reply do not
                // carry over.
                Result = new WiFiConfigurationInfo();

                DataValueCollection commandResultData = (DataValueCollection)commandResult.Data;
                DataValueBase dvb = null;
                bool resultsAreValid = commandResultData.TryGetItem("Result", out dvb);
                if (resultsAreValid)
                {
                    Result.Result = ((DataValueString)dvb).Value;
                }

                // The return value of TryGetItem is ignored here, and the early return depends on
                // dvb being null after the lookup.
                commandResultData.TryGetItem("WiFi", out dvb);
                if (dvb == null)
                {
                    // Returning here leaves Result holding only the Result text, if there was one.
                    return;
                }

                // The as cast gives null for an item of another type. The next call then throws
                // NullReferenceException, which the generic catch converts.
                DataValueCollection configurationValues = dvb as DataValueCollection;
                if (configurationValues.TryGetItem("IsEnabled", out dvb))
                {
                    Result.IsEnabled = ((DataValueBool)dvb).Value;
                }

                if (configurationValues.TryGetItem("SSID", out dvb))
                {
                    Result.SSID = ((DataValueString)dvb).Value;
                }

                if (configurationValues.TryGetItem("Channel", out dvb))
                {
                    Result.Channel = ((DataValueInt32)dvb).Value;
                }

                if (configurationValues.TryGetItem("Security", out dvb))
                {
                    Result.Security = ((DataValueEnum)dvb).ValueAsString;
                }

                if (configurationValues.TryGetItem("Country", out dvb))
                {
                    Result.Country = ((DataValueEnum)dvb).ValueAsString;
                }

                if (configurationValues.TryGetItem("Password", out dvb))
                {
                    Result.Password = ((DataValueString)dvb).Value;
                }

                if (configurationValues.TryGetItem("PowerSaveMode", out dvb))
                {
                    Result.PowerSaveMode = ((DataValueEnum)dvb).ValueAsString;
                }

                // The Result check comes after the copying, so a reply lacking Result still fills
                // the other fields before the exception is thrown.
                if (!resultsAreValid)
                {
                    throw new AutomatchicVisionCommandExecutionException(Command, "Could not parse the received information");
                }
            }
            catch (AutomatchicVisionCommandExecutionException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new AutomatchicVisionCommandExecutionException(Command, "Could not verify if the command was successfully executed.");
            }
        }

        protected override string CommandDescription
        {
            get { return "Gets the WiFi configuration of the device."; }
        }

        public WiFiConfigurationInfo Result { get; private set; }
    }
}
