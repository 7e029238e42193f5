/*
 * Holds the per-type limits that Integrated uses to grade differences. IntegratedThreshold fills
 * one face and one flop IntegratedThresholdObject according to the colour type. Each limit is the
 * size of difference that moves a grade off Equal.
 */
using SELROTEC.TCC.CVD.Common;

namespace SELROTEC.TCC.CVD.Logic
{
    internal class IntegratedThresholdObject
    {
        public double LThreshold { get; set; }

        public double CThreshold { get; set; }

        public double HDThreshold { get; set; }

        public double TThreshold { get; set; }
    }

    internal class IntegratedThreshold
    {
        public IntegratedThresholdObject FaceThreshold { get; private set; }

        public IntegratedThresholdObject FlopThreshold { get; private set; }

        public IntegratedThreshold(ColorType colorType)
        {
            // A ColorType not listed here leaves both properties null.
            switch (colorType)
            {
                case ColorType.SOLID:
                    // Solid lightness limits are the tightest, so small lightness differences
                    // already leave Equal; the 999 texture limits keep texture grades at Equal.
                    this.FaceThreshold = new IntegratedThresholdObject() { LThreshold = 0.6, CThreshold = 1.2, HDThreshold = 0.5, TThreshold = 999.0 };
                    this.FlopThreshold = new IntegratedThresholdObject() { LThreshold = 0.6, CThreshold = 1.5, HDThreshold = 1.0, TThreshold = 999.0 };

                    break;

                case ColorType.CHROMATIC:
                    // Chromatic and neutral share their lightness and texture limits and differ
                    // only in their chroma and hue limits.
                    this.FaceThreshold = new IntegratedThresholdObject() { LThreshold = 3.0, CThreshold = 2.5, HDThreshold = 0.6, TThreshold = 0.97 };
                    this.FlopThreshold = new IntegratedThresholdObject() { LThreshold = 1.3, CThreshold = 1.4, HDThreshold = 1.05, TThreshold = 2.0 };

                    break;

                case ColorType.NEUTRAL:
                    this.FaceThreshold = new IntegratedThresholdObject() { LThreshold = 3.0, CThreshold = 1.5, HDThreshold = 0.57, TThreshold = 0.97 };
                    this.FlopThreshold = new IntegratedThresholdObject() { LThreshold = 1.3, CThreshold = 3.1, HDThreshold = 0.25, TThreshold = 2.0 };

                    break;
            }
        }
    }
}
