/*
 * Drives the same device as BykInstrumentAM6 but passes every spectrum it creates through a
 * MeasurementConverter held in the connection settings, defaulting to AM6TOAM3Converter.
 */
using System;
using System.Text;

using SELROTEC.Automatchic.Common;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Instrument.Domain;

namespace SELROTEC.Instruments.Drivers.Byk
{
    public class BykInstrumentAM6asAM3 : BykInstrumentAM6
    {
        public BykInstrumentAM6asAM3(BykAM6asAM3ConnectionSettings setting) :
            base(setting)
        {
            // This writes into the caller's settings object, so the default converter stays on
            // that object after construction.
            if (setting.MeasurementConverter == null)
            {
                setting.MeasurementConverter = new AM6TOAM3Converter();
            }
        }

        public BykAM6asAM3ConnectionSettings ConnectionSettings
        {
            get
            {
                return (BykAM6asAM3ConnectionSettings)m_connectionSettings;
            }
        }

        /// <summary>
        /// Every measurement path in the base class calls this, so colour measurements and worklist
        /// uploads are both converted.
        /// </summary>
        protected override Measurement CreateMeasurement(double[] reflectances, int[] geometryAngles)
        {
            Measurement sourcMeasurement = base.CreateMeasurement(reflectances, geometryAngles);
            return ConnectionSettings.MeasurementConverter.Convert(sourcMeasurement);
        }
    }
}
