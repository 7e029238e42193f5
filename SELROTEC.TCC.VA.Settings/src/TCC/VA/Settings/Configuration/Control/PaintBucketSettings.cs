/*
 * Fixed limits for a correction value, from -50 to 50 in steps of 5. That gives 21 possible
 * values, 0 included.
 */
namespace SELROTEC.TCC.VA.Settings.Configuration.Control
{
    public sealed class PaintBucketSettings
    {
        private const int MaxCorrection = 50;
        private const int MinCorrection = -50;
        /// <summary>
        /// The step divides both limits evenly; 50 / 5 = 10 steps on each side of zero.
        /// </summary>
        private const int CorrectionStep = 5;

        public static int GetMaxCorrection()
        {
            return MaxCorrection;
        }

        public static int GetMinCorrection()
        {
            return MinCorrection;
        }

        public static int GetCorrectionStep()
        {
            return CorrectionStep;
        }
    }
}
