using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Common;

namespace BRAMENEX.LANTALIA.Optimizers.HidingThickness
{
    /// <summary>
    /// This abstract class defines the interface for the various
    /// thickness builders used by <see cref="HidingThicknessCalculator"/>.
    /// </summary>
    public abstract class HidingThicknessBuilder
    {
        /// <summary>
        /// Set by the HidingThicknessCalculator constructor; not read in this class.
        /// </summary>
        protected HidingThicknessCalculator calculator = null;
        private HidingThicknessOptimizer optimizer = null;
        protected SampleFormula sampleFormula;
        protected ProductPhysicalModel physicalModel;
        protected double[] sBase = null;
        protected double glossCorrection;
        protected double maxContrast;

        #region Backend
        public abstract ReflectionValueList LightBackground { get; }
        public abstract ReflectionValueList DarkBackground { get; }
        public abstract ObservationSetup Setup { get; }


        private long maxIterations = 20;

        #endregion

        #region Methods and properties

        /// <summary>
        /// The calculator calls this method to (surprise) calculate
        /// the hiding thickness.
        /// </summary>
        public virtual double CalculateHidingThickness()
        {
            // A new optimizer is built on every call, so no state carries over. The abstract
            // properties are read at call time, so a subclass may change them between calls.
            this.optimizer = new HidingThicknessOptimizer();
            this.optimizer.LightBackground = this.LightBackground;
            this.optimizer.DarkBackground = this.DarkBackground;
            this.optimizer.Setup = this.Setup;
            this.optimizer.MaximumIterations = this.maxIterations;
            this.optimizer.PhysicalModel = this.physicalModel;
            this.optimizer.Formula = this.sampleFormula;
            // Null unless a subclass constructor sets it; handed to the optimizer as is.
            this.optimizer.BaseColorantAbsoluteS = this.sBase;
            this.optimizer.GlossCorrection = this.glossCorrection;
            this.optimizer.MaxContrast = this.maxContrast;
    
            this.optimizer.Run();

            // Read only after Run returns.
            return this.optimizer.Thickness;
        }

        /// <summary>
        /// Gets the associated <see cref="HidingThicknessCalculator"/> object.
        /// </summary>
        public HidingThicknessCalculator Calculator
        {
            get
            {
                return this.calculator;
            }
            set
            {
                this.calculator = value;
            }
        }

        /// <summary>
        /// The maximum number of iterations passed to the optimizer. Default is 20.
        /// </summary>
        public virtual long MaximumIterations
        {
            get
            {
                return this.maxIterations;
            }
            set
            {
                this.maxIterations = value;
            }
        }
        #endregion
    }
}
