namespace SELROTEC.TCC.CVD.Logic
{
    /// <summary>
    /// Bounds Min Max where in bounds is between min and max, both points included
    /// Min ≤ X ≤ Max
    /// X ∈ [Min, Max]
    /// </summary>
    public class BoundsValidatorTypeMoreThanEqualLessThanEqual : BoundsMinMax
    {
        public BoundsValidatorTypeMoreThanEqualLessThanEqual(double min, double max)
            : base(min, max)
        {
        }

        public override bool InBounds(double value)
        {
            // Both limits count as inside, so when Min equals Max only that exact value passes;
            // NaN never does.
            return value >= Min && value <= Max; ;
        }
    }
}
