/*
 * Maps device types to instrument scans and settings objects to driver instances. GetInstruments
 * runs the scanner that matches the requested type and returns its settings collection.
 * CreateInstrument then takes one of those settings objects and picks the driver class from its
 * runtime type name. Several device types share a scan, so the settings type, not the scan,
 * decides which driver is built.
 */
using SELROTEC.Automatchic.Common.Exception;
using SELROTEC.Instrument.Domain;
using SELROTEC.Instruments.Drivers.Byk;
using SELROTEC.Instruments.Drivers.MacBeth;

namespace SELROTEC.Instruments
{
    public static class InstrumentFactory
    {
        public static ConnectionSettingsCollection GetInstruments(DeviceType InstrumentType)
        {
            // This empty collection is returned for any device type not listed in the switch.
            ConnectionSettingsCollection connectionSettingsCollection = new ConnectionSettingsCollection();

            switch (InstrumentType)
            {
                // Both MacBeth variants are found by the same scan, and so are both AM6 variants; AMV is the AutomatchicVision.
                case DeviceType.MacBethAsAM3:
                    connectionSettingsCollection = MacbethInstrumentG630.ScanForInstruments();
                    break;
                case DeviceType.MacBeth:
                    connectionSettingsCollection = MacbethInstrumentG630.ScanForInstruments();
                    break;
                case DeviceType.AM3:
                    connectionSettingsCollection = BykInstrumentAM3.ScanForInstruments();
                    break;
                case DeviceType.AM6:
                    connectionSettingsCollection = BykInstrumentAM6.ScanForInstruments();
                    break;
                case DeviceType.AM6asAM3:
                    connectionSettingsCollection = BykInstrumentAM6.ScanForInstruments();
                    break;
                case DeviceType.AMV:
                case DeviceType.AutomatchicVision:
                    connectionSettingsCollection = AutomatchicVisionScanner.ScanForInstruments();
                    break;
            }
            return connectionSettingsCollection;
        }

        public static IInstrument CreateInstrument(IConnectionSettings connectionsettings)
        {
            if (connectionsettings == null)
            {
                // Null settings produce null rather than an exception.
                return null;
            }

            // Matching compares the full runtime type name exactly, so inheritance is ignored:
            // MacBethAsAM3ConnectionSettings derives from MacBethConnectionSettings yet gets
            // Macbeth2AM3InstrumentG630, and an unlisted subclass falls through to the exception.
            string type = connectionsettings.GetType().ToString();

            if (type == "SELROTEC.Instruments.MacBethAsAM3ConnectionSettings")
            {
                return new Macbeth2AM3InstrumentG630((MacBethAsAM3ConnectionSettings) connectionsettings);
            }
            if (type == "SELROTEC.Instruments.MacBethConnectionSettings")
            {
                return new MacbethInstrumentG630((MacBethConnectionSettings) connectionsettings);
            }
            if (type == "SELROTEC.Instruments.BykAM3ConnectionSettings")
            {
                return new BykInstrumentAM3((BykAM3ConnectionSettings) connectionsettings);
            }
            if (type == "SELROTEC.Instruments.BykAM6ConnectionSettings")
            {
                return new BykInstrumentAM6((BykAM6ConnectionSettings) connectionsettings);
            }
            if (type == "SELROTEC.Instruments.BykAM6asAM3ConnectionSettings")
            {
                return new BykInstrumentAM6asAM3((BykAM6asAM3ConnectionSettings) connectionsettings);
            }
            if (type == "SELROTEC.Instruments.AutomatchicVisionConnectionSettings")
            {
                return new AutomatchicVision((AutomatchicVisionConnectionSettings) connectionsettings);
            }
            // Any other settings type throws InstrumentException with code -1.
            throw new InstrumentException(-1, "Unknown connectionsettings object!");
        }
    }
}
