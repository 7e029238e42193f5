using System;

namespace BRAMENEX.LANTALIA.Optimizers.HidingThickness
{
    /// <summary>
    /// Summary description for HidingThicknessCalculator.
    /// </summary>
    public class HidingThicknessCalculator : HidingLayer
    {
        private readonly HidingThicknessBuilder builder = null;

        /// <summary>
        /// Creates a hiding thickness calculator using the given HidingThicknessBuilder.
        /// </summary>
        /// <param name="thicknessBuilder"></param>
        public HidingThicknessCalculator(HidingThicknessBuilder thicknessBuilder)
        {
            if (thicknessBuilder == null)
                throw new ArgumentNullException("thicknessBuilder");

            this.builder = thicknessBuilder;
            // Links the builder back to this calculator; a builder given to a second calculator
            // then points to the later one.
            this.builder.Calculator = this;
        }

        #region HidingLayer Members

        public override double Thickness
        {
            get
            {
                // Runs a full optimization on every read; store the result if it is needed more
                // than once.
                return this.builder.CalculateHidingThickness();
            }
        }

        #endregion
    }
}
