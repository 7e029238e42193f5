/*
 * Trucks get truck settings built from the three product line factors and the longer truck outline
 * instead of the car one.
 */
using SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete;

namespace SELROTEC.TCC.VA.Core.Builder.Concrete
{
    public sealed class TruckBuilder : VehicleBuilder
    {
        public TruckBuilder(double primerProductLineFactor, double baseCoatProductLineFactor, double clearCoatProductLineFactor)
            : base(new TruckSettings(primerProductLineFactor, baseCoatProductLineFactor, clearCoatProductLineFactor), GuiHolder.Truck)
        {
        }
    }
}
