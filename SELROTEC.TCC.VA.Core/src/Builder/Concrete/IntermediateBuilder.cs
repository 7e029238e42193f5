/*
 * Intermediate cars get intermediate settings built from the primer, base coat and clear coat
 * factors, together with the car panel outline.
 */
using SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete;

namespace SELROTEC.TCC.VA.Core.Builder.Concrete
{
    public sealed class IntermediateBuilder : VehicleBuilder
    {
        public IntermediateBuilder(double primerProductLineFactor, double baseCoatProductLineFactor, double clearCoatProductLineFactor)
            : base(new IntermediateSettings(primerProductLineFactor, baseCoatProductLineFactor, clearCoatProductLineFactor), GuiHolder.Car)
        {
        }
    }
}
