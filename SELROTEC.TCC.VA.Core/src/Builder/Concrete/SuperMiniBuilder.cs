/*
 * The smallest car size uses super-mini settings built from the three product line factors and is
 * shown with the car panel outline.
 */
using SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete;

namespace SELROTEC.TCC.VA.Core.Builder.Concrete
{
    public sealed class SuperMiniBuilder : VehicleBuilder
    {
        public SuperMiniBuilder(double primerProductLineFactor, double baseCoatProductLineFactor, double clearCoatProductLineFactor)
            : base(new SuperMiniSettings(primerProductLineFactor, baseCoatProductLineFactor, clearCoatProductLineFactor), GuiHolder.Car)
        {
        }
    }
}
