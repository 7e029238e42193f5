namespace BRAMENEX.LANTALIA.Optimizers.HidingThickness
{
    /// <summary>
    /// Summary description for HidingLayer.
    /// </summary>
    public abstract class HidingLayer
    {
        /// <summary>
        /// Each read may recompute the value; see HidingThicknessCalculator.
        /// </summary>
        public abstract double Thickness { get; }
    }
}
