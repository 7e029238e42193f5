/*
 * Shows a labelled number box whose limits and step come from the paint bucket settings. It raises
 * CorrectionChanged with the new value whenever the box's value changes, including through
 * SetCorrection.
 */
using System;
using System.Windows.Forms;
using SELROTEC.TCC.VA.Core.Model.Events.Args;
using SELROTEC.TCC.VA.Settings.Configuration.Control;

namespace SELROTEC.TCC.VA.Control
{
    /// <summary>
    /// Manual correction of the volume advice in percent, within the PaintBucketSettings limits and steps.
    /// </summary>
    public class PaintBucket : UserControl
    {
        private readonly NumericUpDown _correction;

        public PaintBucket()
        {
            var label = new Label { Text = "Correction %", Dock = DockStyle.Top, Height = 18 };
            _correction = new NumericUpDown
            {
                Minimum = PaintBucketSettings.GetMinCorrection(),
                Maximum = PaintBucketSettings.GetMaxCorrection(),
                Increment = PaintBucketSettings.GetCorrectionStep(),
                Dock = DockStyle.Top
            };
            // Subscribed after the limits are set, so setting them does not raise
            // CorrectionChanged.
            _correction.ValueChanged += OnValueChanged;
            Controls.Add(_correction);
            // Added after the box so that, with both docked to the top, the label sits above it.
            Controls.Add(label);
        }

        public event EventHandler<CorrectionChangedArgs> CorrectionChanged;

        public double GetCorrection()
        {
            return (double)_correction.Value;
        }

        public void SetCorrection(double correction)
        {
            // A value outside the settings' minimum and maximum makes NumericUpDown throw; an
            // unchanged value raises no event.
            _correction.Value = (decimal)correction;
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            var handler = CorrectionChanged;

            if (handler != null)
            {
                handler(this, new CorrectionChangedArgs { Correction = GetCorrection() });
            }
        }
    }
}
