/*
 * Converter that Macbeth2AM3InstrumentG630 installs when none is configured: it calls
 * Conversion.ConvertMacbeth2BykMacLevel with D65 and CIE 1931 and replaces any exception with an
 * AutomatchicException that carries a fixed message and no inner exception.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Instruments.Drivers.MacBeth
{
    /// <summary>
    /// Byk-Mac level transformations
    /// </summary>
    public class MacBeth2BykMacLevelConverter : IMeasurementConverter
    {
        public MacBeth2BykMacLevelConverter()
        {
        }

        #region IMeasurementConverter Members

        public Measurement Convert(Measurement measurement)
        {
            try
            {
                return Conversion.ConvertMacbeth2BykMacLevel(measurement, IlluminantType.CIED65, ObserverType.CIE1931);
            }
            catch
            {
                throw new SELROTEC.Automatchic.Common.Exception.AutomatchicException(
                    "Error in conversion method ConvertMacbeth2BykMac.");
            }
        }

        #endregion
    }
}
