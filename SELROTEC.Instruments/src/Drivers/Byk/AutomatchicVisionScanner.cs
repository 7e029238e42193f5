using System;
using System.Diagnostics;
using System.Linq;
using SELROTEC.Instruments.Drivers;
using JalriTec.Drivers.AutomatchicVision;

namespace SELROTEC.Instruments.Drivers.Byk
{
    /// <summary>
    /// Scanner class to search Automatchic Vision instruments connected to a computer.
    /// </summary>
    public static class AutomatchicVisionScanner
    {
        private static readonly Object Lock = new object();

        /// <summary>
        /// Scans the computer for AutomatchicVisionConnectionSettings for each 
        /// connected instruments found.
        /// The Vision driver returns connections to accessible instruments even without having an explicit connect with the instrument.
        /// </summary>
        /// <returns>A ConnectionSettings instances. Indicating the found instruments.</returns>
        public static ConnectionSettingsCollection ScanForInstruments()
        {
            // Scans are serialised so that only one driver instance enumerates devices at a time.
            lock(Lock)
            {
				// The driver is disposed even when enumeration throws. Any failure is rethrown as
				// an InstrumentException with code 0 and the original message.
				using (var driver = new JalriTec.Drivers.AutomatchicVision.AutomatchicVision(false))
				{
					Trace.TraceInformation(" - - - 1. ScanForInstruments called...");
					var collection = new ConnectionSettingsCollection();

					try
					{
						var instruments = driver.GetInstruments(true);

						Trace.TraceInformation(string.Format(" - - - 2. {0} devices found...", instruments.Count()));

						foreach (AutomatchicVisionConnection visionConnection in instruments)
						{
							var connSetting = new AutomatchicVisionConnectionSettings(visionConnection);
							collection.Add(connSetting);
						}
					}
					catch (Exception e)
					{
						throw new InstrumentException(0, "Something went wrong when searching Automatchic Vision instruments: " + e.Message);
					}

					return collection;
				}
            }
        }
    }
}
