/*
 * Asks the device to scan for WiFi networks and turns the reply into a WiFiScanNetworksInfo with
 * one WiFiNetwork per network found. SetResult reads the top-level Result text and then walks the
 * Networks collection. Each item there is itself a collection named after the network's SSID,
 * holding security, channel, beacon interval and signal strength. Missing per-network values
 * default to an empty string or zero. Parsing errors other than the driver's own exception are
 * rethrown as a generic execution exception.
 */
using Byk.Data;
using Byk.Data.Communication;
using System;
using System.Collections.Generic;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    internal class WiFiGetNetworksCommand : BaseCommand, ICommandWithResult<WiFiScanNetworksInfo>
    {
        public WiFiGetNetworksCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection) : base(driver, connection)
        {
        }

        protected override InstrumentCommands Command
        {
            get { return InstrumentCommands.WiFiScanNetworks; }
        }

        internal override void SetResult(DataCommandResult commandResult)
        {
            try
            {
                // The object is created afresh for each reply, so a scan result does not mix in
                // networks from an earlier call.
                Result = new WiFiScanNetworksInfo();

                DataValueCollection commandResultData = (DataValueCollection)commandResult.Data;
                DataValueBase dvb = null;
                bool resultsAreValid = commandResultData.TryGetItem("Result", out dvb);
                if (resultsAreValid)
                {
                    Result.Result = ((DataValueString)dvb).Value;
                }

                // Without a Networks item the method returns early, leaving Networks as
                // WiFiScanNetworksInfo initialises it.
                if (!commandResultData.TryGetItem("Networks", out dvb))
                {
                    return;
                }

                DataValueCollection networksValues = dvb as DataValueCollection;
                // A null or empty item list leaves Networks as initialised. Otherwise the list is
                // sized to the item count, so a reply with three networks allocates capacity
                // three.
                if (networksValues.Items != null && networksValues.Items.Count > 0)
                {
                    Result.Networks = new List<WiFiScanNetworksInfo.WiFiNetwork>(networksValues.Items.Count);

                    foreach (DataValueBase dataValueBase in networksValues.Items)
                    {
                        // Each item is looked up again by its own name before use. An item whose
                        // lookup fails is skipped, so the list can end up shorter than the item
                        // count.
                        if (!networksValues.TryGetItem(dataValueBase.Name, out dvb))
                        {
                            continue;
                        }

                        // This is a direct cast, so a network entry that is not a collection
                        // throws InvalidCastException, which the catch below turns into the
                        // generic execution exception.
                        DataValueCollection networkValues = (DataValueCollection)dvb;
                        string security = string.Empty;
                        if (networkValues.TryGetItem("Security", out dvb))
                        {
                            security = ((DataValueEnum)dvb).ValueAsString;
                        }

                        // Zero stands in for a missing channel, beacon interval or signal
                        // strength, so a reported zero looks the same as an absent value.
                        int channel = 0;
                        if (networkValues.TryGetItem("Channel", out dvb))
                        {
                            channel = ((DataValueInt32)dvb).Value;
                        }

                        int beaconInterval = 0;
                        if (networkValues.TryGetItem("BeaconInterval", out dvb))
                        {
                            beaconInterval = ((DataValueInt32)dvb).Value;
                        }

                        int signalStrength = 0;
                        if (networkValues.TryGetItem("SignalStrength", out dvb))
                        {
                            signalStrength = ((DataValueInt32)dvb).Value;
                        }

                        // The SSID comes from the item's name, not from a field inside the network
                        // collection.
                        Result.Networks.Add(new WiFiScanNetworksInfo.WiFiNetwork()
                            {
                                SSID = dataValueBase.Name,
                                Security = security,
                                Channel = channel,
                                BeaconInterval = beaconInterval,
                                SignalStrength = signalStrength
                            });
                    }
                }

                // This check comes last, so networks are collected even when the reply lacks
                // Result, although the method then throws.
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
            get { return "Gets the available WiFi networks from the device."; }
        }

        public WiFiScanNetworksInfo Result { get; private set; }
    }
}
