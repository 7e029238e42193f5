/*
 * Reads the device's current WiFi state into a WiFiStateInfo: the enabled and connected flags, the
 * power save mode and the network addresses. SetResult reads the top-level Result text, then
 * copies each optional item found in the nested State collection. The power save mode is kept as
 * the enum's string form, and the addresses are kept as plain strings. The driver's own exception
 * passes through, and any other parsing failure becomes a generic execution exception.
 */
using Byk.Data;
using Byk.Data.Communication;
using System;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class WiFiGetStateCommand : BaseCommand, ICommandWithResult<WiFiStateInfo>
    {
        public WiFiGetStateCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.WiFiGetState; }
        }

        internal override void SetResult(Byk.Data.Communication.DataCommandResult commandResult)
        {
            try
            {
                // The object is replaced on every call, so fields from an earlier reply do not
                // remain.
                Result = new WiFiStateInfo();

                DataValueCollection commandResultData = (DataValueCollection)commandResult.Data;
                DataValueBase dvb = null;
                bool resultsAreValid = commandResultData.TryGetItem("Result", out dvb);
                if (resultsAreValid)
                {
                    Result.Result = ((DataValueString)dvb).Value;
                }

                // A reply without State returns here and skips the Result check at the end, so
                // only the Result text, if there was one, is set.
                if (!commandResultData.TryGetItem("State", out dvb))
                {
                    return;
                }

                // A State item that is not a collection fails this cast with InvalidCastException
                // and ends in the generic catch.
                DataValueCollection stateValues = (DataValueCollection)dvb;
                // Items missing from State keep their WiFiStateInfo defaults, while items of the
                // wrong type throw from their cast.
                if (stateValues.TryGetItem("IsEnabled", out dvb))
                {
                    Result.IsEnabled = ((DataValueBool)dvb).Value;
                }

                if (stateValues.TryGetItem("IsConnected", out dvb))
                {
                    Result.IsConnected = ((DataValueBool)dvb).Value;
                }

                if (stateValues.TryGetItem("PowerSaveMode", out dvb))
                {
                    Result.PowerSaveMode = ((DataValueEnum)dvb).ValueAsString;
                }

                if (stateValues.TryGetItem("MACAddress", out dvb))
                {
                    Result.MACAddress = ((DataValueString)dvb).Value;
                }

                if (stateValues.TryGetItem("IPAddress", out dvb))
                {
                    Result.IPAddress = ((DataValueString)dvb).Value;
                }

                if (stateValues.TryGetItem("NetworkMask", out dvb))
                {
                    Result.NetworkMask = ((DataValueString)dvb).Value;
                }

                if (stateValues.TryGetItem("GatewayAddress", out dvb))
                {
                    Result.GatewayAddress = ((DataValueString)dvb).Value;
                }

                if (stateValues.TryGetItem("HostName", out dvb))
                {
                    Result.HostName = ((DataValueString)dvb).Value;
                }

                // This check runs after all the copying, so state values are stored even when the
                // method goes on to throw for a missing Result.
                if (!resultsAreValid)
                {
                    throw new AutomatchicVisionCommandExecutionException(Command, "Could not parse the received information.");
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
            get { return "Gets the WiFi state from the device."; }
        }

        public WiFiStateInfo Result { get; private set; }
    }
}
