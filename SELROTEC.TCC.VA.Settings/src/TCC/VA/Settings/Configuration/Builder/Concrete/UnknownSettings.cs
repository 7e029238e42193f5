/*
 * Keeps the three line factors but adds no entries, so SettingList stays empty for this vehicle
 * kind.
 */
namespace SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete
{
    public sealed class UnknownSettings : Settings
    {

        public UnknownSettings(double primerProductLineFactor, double baseCoatProductLineFactor, double clearCoatProductLineFactor)
            : base( primerProductLineFactor,  baseCoatProductLineFactor,  clearCoatProductLineFactor)
        {
        }
        protected override void Initialize()
        {
        }

    }
}
