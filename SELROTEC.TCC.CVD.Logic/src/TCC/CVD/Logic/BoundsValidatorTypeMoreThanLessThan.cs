namespace SELROTEC.TCC.CVD.Logic
{
    /// <summary>
    /// Bounds Min Max where in bounds is between min and max, but not inclusive of min or max
    ///  Min &lt; X &lt; Max
    ///  X ∈ (Min, Max)
    /// </summary>
    public class BoundsValidatorTypeMoreThanLessThan : BoundsMinMax
    {
        public BoundsValidatorTypeMoreThanLessThan(double min, double max)
            : base(min, max)
        {
        }

        public override bool InBounds(double value)
        {
            // NaN fails both comparisons, so it is never in bounds; when Min equals Max, no value
            // passes.
            return value > Min && value < Max;
        }
    }
}
