/*
 * SUVs use SUV settings built from the primer, base coat and clear coat factors, but still use the
 * car outline, not the truck one.
 */
using SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete;

namespace SELROTEC.TCC.VA.Core.Builder.Concrete
{
    public sealed class SUVBuilder : VehicleBuilder
    {
        public SUVBuilder(double primerProductLineFactor, double baseCoatProductLineFactor, double clearCoatProductLineFactor)
            : base(new SUVSettings(primerProductLineFactor, baseCoatProductLineFactor, clearCoatProductLineFactor), GuiHolder.Car)
        {
        }
    }
}
