/*
 * Converts a measurement by calling Conversion.ConvertMacbeth2AM3 with the D65 illuminant and the
 * CIE 1931 observer; any failure is rethrown as AutomatchicException with a fixed message, and the
 * original exception is not attached.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Instruments.Drivers.MacBeth
{
    public class MacBeth2AM3Converter : IMeasurementConverter
    {
        public MacBeth2AM3Converter()
        {
        }

        #region IMeasurementConverter Members

        public Measurement Convert(Measurement measurement)
        {
            try
            {
                return Conversion.ConvertMacbeth2AM3(measurement, IlluminantType.CIED65, ObserverType.CIE1931);
            }
            catch
            {
                throw new SELROTEC.Automatchic.Common.Exception.AutomatchicException(
                    "Error in conversion method ConvertMacbeth2AM3.");
            }
        }

        #endregion
    }
}
