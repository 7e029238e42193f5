/*
 * Ranks how badly a candidate failed, from 1 for everything OK up to 5 for a broken hard
 * constraint; the hard-bounds filter assigns 5.
 */
namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters
{
    public static class FormulationFilterLevel
    {
        public const int HardConstraintNOK = 5;
        public const int ColorimetricConstraintNOK = 4;
        public const int SoftConstraintNOK = 3;
        public const int EffectSetMismatch = 2;
        public const int EverythingOK = 1;
    }
}
