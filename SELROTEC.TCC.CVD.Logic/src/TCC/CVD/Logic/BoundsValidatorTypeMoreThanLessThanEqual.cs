namespace SELROTEC.TCC.CVD.Logic
{
    /// <summary>
    /// Bounds Min Max where in bounds is between min and max, min is excluded from bounds and max is included
    /// Min &lt; X ≤ Max
    /// X ∈ (Min, Max]
    /// </summary>
    public class BoundsValidatorTypeMoreThanLessThanEqual : BoundsMinMax
    {
        public BoundsValidatorTypeMoreThanLessThanEqual(double min, double max)
            : base(min, max)
        {
        }

        public override bool InBounds(double value)
        {
            // A value equal to Min is rejected but one equal to Max is accepted; NaN never passes.
            return value > Min && value <= Max;
        }
    }
}
