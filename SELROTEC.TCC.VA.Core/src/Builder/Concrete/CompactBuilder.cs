/*
 * Builds volume advice for compact cars from compact-size settings made with the three product
 * line factors, and draws them with the car outline.
 */
using SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete;

namespace SELROTEC.TCC.VA.Core.Builder.Concrete
{
    public sealed class CompactBuilder : VehicleBuilder
    {
        public CompactBuilder(double primerProductLineFactor, double baseCoatProductLineFactor, double clearCoatProductLineFactor)
            : base(new CompactSettings(primerProductLineFactor, baseCoatProductLineFactor, clearCoatProductLineFactor), GuiHolder.Car)
        {
        }
    }
}
