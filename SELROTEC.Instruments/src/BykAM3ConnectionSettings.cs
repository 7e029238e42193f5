/*
 * Settings type that marks a connection as DeviceType.AM3.
 */
using SELROTEC.Instrument.Domain;

namespace SELROTEC.Instruments
{
    public class BykAM3ConnectionSettings : ConnectionSettings
    {
        public BykAM3ConnectionSettings()
        {
            mInstrumentType = DeviceType.AM3;
        }
    }
}
