/*
 * For full-size cars, the three product line factors go into full-size settings, and the panels
 * are drawn with the car outline.
 */
using SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete;

namespace SELROTEC.TCC.VA.Core.Builder.Concrete
{
    public sealed class FullSizeBuilder : VehicleBuilder
    {
        public FullSizeBuilder(double primerProductLineFactor, double baseCoatProductLineFactor, double clearCoatProductLineFactor)
            : base(new FullSizeSettings(primerProductLineFactor, baseCoatProductLineFactor, clearCoatProductLineFactor), GuiHolder.Car)
        {
        }
    }
}
