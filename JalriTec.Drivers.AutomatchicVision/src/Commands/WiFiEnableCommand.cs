/*
 * Switches the device's WiFi on for a given country, optionally with Force set, and parses the
 * reply into a WiFiEnabledInfo. SetResult copies the optional Reason text and the required Result
 * text. A reply without Result ends in an AutomatchicVisionCommandExecutionException, as does a
 * reply whose data or items have unexpected types.
 */
using Byk.Data;
using Byk.Data.Communication;
using System;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class WiFiEnableCommand : BaseCommand, ICommandWithResult<WiFiEnabledInfo>
    {
        public WiFiEnableCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, EnumCountries country = EnumCountries.Germany, bool force = false)
            : base(driver, connection)
        {
            // The country is sent as an enum parameter of type Countries using the text from
            // ToDescription. When the optional arguments are omitted, Germany is sent with Force
            // false.
            AddParameter(new ParameterEnum("Country", "Countries", country.ToDescription()));
            AddParameter(new ParameterBool("Force", force));
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.WiFiEnable; }
        }

        internal override void SetResult(Byk.Data.Communication.DataCommandResult commandResult)
        {
            try
            {
                Result = new WiFiEnabledInfo();

                DataValueCollection commandResultData = (DataValueCollection)commandResult.Data;
                DataValueBase dvb = null;
                // Reason is read before the Result check, so it is stored even when the method
                // then throws.
                if (commandResultData.TryGetItem("Reason", out dvb))
                {
                    Result.Reason = ((DataValueString)dvb).Value;
                }

                bool resultsAreValid = commandResultData.TryGetItem("Result", out dvb);
                if (resultsAreValid)
                {
                    Result.Result = ((DataValueString)dvb).Value;
                }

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
            get { return "Enables the WiFi connection on the device."; }
        }

        public WiFiEnabledInfo Result { get; private set; }
    }
}
