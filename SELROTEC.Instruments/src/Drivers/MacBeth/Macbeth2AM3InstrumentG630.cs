/*
 * Variant of the MacbethInstrumentG630 driver that passes each measured or uploaded Measurement
 * through the converter held in its MacBethAsAM3ConnectionSettings. The constructor ensures that a
 * converter is set, so MeasureColor and UploadMeasureColor can call it without checking for null.
 */
using System;
using System.Text;
using SELROTEC.Automatchic.Common.Exception;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Instrument.Domain;

namespace SELROTEC.Instruments.Drivers.MacBeth
{
    public class Macbeth2AM3InstrumentG630 : MacbethInstrumentG630
    {
        public Macbeth2AM3InstrumentG630(MacBethAsAM3ConnectionSettings setting)
            : base(setting)
        {
            // When no converter is configured, MacBeth2BykMacLevelConverter is written into the
            // settings object itself, so this default stays on the caller's settings and not only
            // in this instance.
            if (setting.MeasurementConverter == null)
            {
                setting.MeasurementConverter = new MacBeth2BykMacLevelConverter();
            }
        }

        /// <summary>
        /// Hides the base ConnectionSettings property with one typed as
        /// MacBethAsAM3ConnectionSettings so that the converter is reachable.
        /// </summary>
        public MacBethAsAM3ConnectionSettings ConnectionSettings
        {
            get { return (MacBethAsAM3ConnectionSettings) m_connectionSettings; }
        }

        public override Measurement MeasureColor()
        {
            Measurement measurement = base.MeasureColor();
            measurement = ConnectionSettings.MeasurementConverter.Convert(measurement); //convert Macbeth to Byk Mac level
            return measurement;
        }

        protected override Measurement UploadMeasureColor(bool first, short IPortNr, out string szWorklist,
                                                          out string szPanelName, out string szMeasDate,
                                                          out string szMeasTime, out string szOwnerName,
                                                          out string szCoarseness, out string szInstrument,
                                                          ref short FreeSlots)
        {
            Measurement measurement = base.UploadMeasureColor(first, IPortNr, out szWorklist,
                                                              out szPanelName, out szMeasDate, out szMeasTime,
                                                              out szOwnerName, out szCoarseness, out szInstrument,
                                                              ref FreeSlots);
            // Conversion is skipped for uploaded records without reflections and is applied only
            // to those that have them.
            if (measurement.Reflections != null)
            {
                measurement = ConnectionSettings.MeasurementConverter.Convert(measurement); //convert Macbeth to Byk Mac level
            }
            return measurement;
        }
    }
}
