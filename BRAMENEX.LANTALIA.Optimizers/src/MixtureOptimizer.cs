using System;
using System.Security.Permissions;

using BRAMENEX.LANTALIA.Optimizers.Models;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Construction;
using System.Collections;

namespace BRAMENEX.LANTALIA.Optimizers {
    /// <summary>
    /// Abstract base class for mixture optimizers.
    /// </summary>
    public abstract class MixtureOptimizer : Optimizer, IMixtureOptimizer {
 
        private SampleFormula mixture;
        private Product product;
        public const double DEFAULT_STEPSIZE = 1E-5;
        private double stepSize = DEFAULT_STEPSIZE;
        private Hashtable bounds;
        private double sumBound = 1;
        private double boundsPrecision = 1E-7;
        
        /// <summary>
        /// Used to inidicate what colorants are maintained under which constraints
        /// </summary>
        public class ColorantBounds:ICloneable {
            /// <summary>
            /// If true, the concentration is included in normalize calculations that sum to unity.
            /// </summary>
            public bool InSumBound = true;
            /// <summary>
            /// Lowerbound on the colorant concentration
            /// </summary>
            public double LowerBound;
            /// <summary>
            /// Upperbound on the colorant concentration
            /// </summary>
            public double UpperBound = 1.0;
            /// <summary>
            /// Creates a new ColorantBounds object.
            /// </summary>
            public ColorantBounds() {
            }
            /// <summary>
            /// Creates a new ColorantBounds object with specified LowerBound and Upperbound
            /// </summary>
            /// <param name="lowerBound"></param>
            /// <param name="upperBound"></param>
            public ColorantBounds(double lowerBound, double upperBound):this() {
                LowerBound = lowerBound;
                UpperBound = upperBound;
            }
            /// <summary>
            /// Creates a new ColorantBounds object with specified InSumBound, LowerBound and Upperbound
            /// </summary>
            /// <param name="lowerBound"></param>
            /// <param name="upperBound"></param>
            /// <param name="inSumBound"></param>
            public ColorantBounds(double lowerBound, double upperBound, bool inSumBound):this() {
                InSumBound = inSumBound;
                LowerBound = lowerBound;
                UpperBound = upperBound;
            }
            #region ICloneable Members

            public object Clone() {
                return MemberwiseClone();
            }

            #endregion
        }
        /// <summary>
        /// Creates a new MixtureOptimizer.
        /// </summary>
        /// <param name="Model"></param>
        protected MixtureOptimizer(IModel Model)
            : base(Model) {
        }
        /// <summary>
        /// The target for this optimization. If the mixture must maintain its concentration summing to unity, its concentrations will always 
        /// be normalized to sum to unity after a successful optimization.
        /// </summary>
        /// <remarks>If the output weights of the model itself are non-uniform, the optimization result will differ from what one would expect
        /// based on the model itself.
        /// </remarks>
        public SampleFormula Mixture {
            get {
                return mixture;
            }
            set {
                mixture = value;
            }
        }

        /// <summary>
        /// The product for which this mixture was prepared.
        /// </summary>
        /// <remarks>Currently not used in computations.</remarks>
        public Product Product {
            get {
                return product;
            }
            set {
                product = value;
            }
        }

        /// <summary>
        /// The size of the steps taken during calculation of partial derivatives.
        /// </summary>
        public double Stepsize {
            get {
                return stepSize;
            }
            set {
                stepSize = value;
            }
        }

        /// <summary>
        /// The bounds on concentrations
        /// </summary>
        public Hashtable Bounds {
            get {
                return bounds;
            }
            set {
                bounds = value;
            }
        }

        /// <summary>
        /// The rubber bound which binds all colorants for which <see cref="ColorantBounds.InSumBound"/> is true to sum to unity.
        /// By default, this value equals 1, so all concentrations are normalized to sum to one.
        /// </summary>
        /// <remarks>The range of valid values is limited to -inf(!)-1. It is a rubber bound in the sense that it is not always possible exactly to satisfy
        /// the requested boundary. For MDMA, for instance, this boundary can only be satisfied if after a few iterations, the total concentration summed is not
        /// decreased below the sum of all the lowerbounds.
        /// </remarks>
        public double SumBound {
            get {
                return sumBound;
            }
            set {
                sumBound = value;
            }
        }

        /// <summary>
        /// Precision of check whether bounds and starting parameters are valid.
        /// </summary>
        public double BoundsPrecision {
            get {
                return boundsPrecision;
            }
            set {
                if (value <= 0.0 || value > 1)
                    throw new ArgumentOutOfRangeException("boundsPrecision", value, "Specified value is not a valid for this property. Please choose a value between 0 and 1 (default is 1e-7).");
                boundsPrecision = value;
            }
        }

        /// <summary>
        /// Tries to initialize the mixture. Specifically, if the mixture admits an initial concentration that maintains the SumBound, all concentrations are corrected to
        /// satisfy the sum bound, else, a value of false is returned.
        /// </summary>
        /// <returns>True if the initialization was succesful, false otherwise.</returns>
        public bool InitializeMixture() {
            int n = Mixture.Colorants.Count;
            double lowestSum = 0;
            double largestSum = 0;
            if (bounds == null) {
                largestSum = n;
            } else {
                foreach (DictionaryEntry entry in bounds) {
                    ColorantBounds cb = (ColorantBounds)entry.Value;
                    if (cb.InSumBound) {
                        // These error calls pass no throwExceptions flag, and their result is
                        // ignored, so the loop keeps summing after an invalid bound.
                        if (cb.LowerBound > cb.UpperBound)
                            OptimizationError(ErrorCode.InvalidConstraints, "Lowerbound exceeds upperbound!");
                        if (cb.LowerBound < 0)
                            OptimizationError(ErrorCode.InvalidConstraints, "Lowerbound allows negative concentrations!");
                        lowestSum += cb.LowerBound;
                        largestSum += cb.UpperBound;
                    }
                }
            }

            // Initialization is only feasible when the summed lower bounds lie between 0 and
            // SumBound and the summed upper bounds reach SumBound; otherwise the mixture is left
            // unchanged and false is returned.
            if (largestSum >= SumBound && (lowestSum >= 0 && lowestSum <= SumBound)) {
                // This is the shared fraction k of each free range. For example, lower bounds 0.1
                // and 0.2 and upper bounds 0.5 and 0.8 with SumBound 1 give k = (1-0.3)/(1.3-0.3)
                // = 0.7. Equal sums of lower and upper bounds make this a division by zero.
                double concentration = (SumBound - lowestSum) / (largestSum - lowestSum);
                foreach (SampleColorant c in Mixture.Colorants) {
                    
                    // Colorants with no entry in Bounds take k itself as their concentration.
                    // Their implied 0..1 range is not counted in the sums above unless bounds is
                    // null, where every colorant counts with range 0..1.
                    ColorantBounds cb = bounds == null ? null : (ColorantBounds)Bounds[c.Name];
                    if(cb== null) {
                        c.Concentration = concentration;
                        continue;
                    }
                    if (cb.InSumBound) {
                        //constraints are of the form a_L + k * (a_U -a_L), where Sum(a_L)<=SumBound<=Sum(a_U) and Sum(k) =1 
                        c.Concentration = cb.LowerBound + concentration * (cb.UpperBound - cb.LowerBound);
                    } else {
                        //if not in sum, set to average between lower and upper
                        c.Concentration = 0.5 * (cb.LowerBound + cb.UpperBound);
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the variances on the optimized concentrations
        /// </summary>
        /// <returns>A <see cref="Hashtable"/> with <see cref="SampleColorant.Name"/> as keys and Double instances with variance as values.</returns>
        public Hashtable GetVariances() {
            int index = 0;
            Hashtable variances = new Hashtable();
            foreach (SampleColorant colorant in Mixture.Colorants) {
                // This assumes core.StdDev follows the order of Mixture.Colorants, as
                // LoadParameters fills it, and it is only meaningful after a run.
                variances.Add(colorant.Name, core.StdDev[index] * core.StdDev[index]);
                index++;
            }
            return variances;
        }

        /// <summary>
        /// The step in a parameter considered smaller than double.epsilon.
        /// </summary>
        public double MinimumRelativeParameterChange {
            get {
                return core.ParamNorm;
            }
            set {
                if (!(value > 0 && value < 1))
                    throw new ArgumentOutOfRangeException("MinimumRelativeParameterChange", "The minimum relative change in parameters must be between 0 and 1");
                core.ParamNorm = value;
            }
        }

        /// <summary>
        /// Loads parameters
        /// </summary>
        protected override void LoadParameters() {
            int n = Mixture.Colorants.Count;

            core.StdDev = new double[n];
            core.LowerBounds = new double[n];
            core.UpperBounds = new double[n];
            core.SumParamsIncluded = new bool[n];
            core.Parameters = new double[n];
            //set bounds
            for (int i = 0; i < Mixture.Colorants.Count; i++) {
                // This uses the same defaults as CheckInput, lower 0, upper 1 and in the sum, so
                // the checked bounds and the optimized bounds agree.
                ColorantBounds cb = bounds == null ? null : (ColorantBounds)bounds[Mixture.Colorants[i].Name];
                core.Parameters[i] = Mixture.Colorants[i].Concentration;
                if (cb == null) {
                    core.LowerBounds[i] = 0.0;
                    core.UpperBounds[i] = 1.0;
                    core.SumParamsIncluded[i] = true;
                } else {
                    core.LowerBounds[i] = cb.LowerBound;
                    core.UpperBounds[i] = cb.UpperBound;
                    core.SumParamsIncluded[i] = cb.InSumBound;
                }
            }
            core.SumParams = sumBound;

            // Every parameter gets the same finite-difference step, read when parameters are
            // loaded, so changing Stepsize later has no effect on a loaded core.
            core.EPS = new double[n];
            for (int i = 0; i < n; i++) {
                core.EPS[i] = stepSize;
            }
        }

        /// <summary>
        /// Checks whether the optimizer has been initialized properly
        /// </summary>
        /// <returns>An optimizer error code that equals ErrorCode.Correct if the inputs pass all tests.</returns>
        public override ErrorCode CheckInput(bool throwExceptions) {
            if (mixture == null)
                return OptimizationError(throwExceptions, ErrorCode.NoParametersProvided, "Mixture is missing");
            int n = mixture.Colorants.Count;
            if (n == 0)
                return OptimizationError(throwExceptions, ErrorCode.Impossible, "Zero colorants cannot be optimized");

            if (stepSize < double.Epsilon) {
                return OptimizationError(throwExceptions, ErrorCode.InvalidStepsize, "StepSize must equal or exceed double.Epsilon");
            }

            //check other values.
            double[] lowerbounds = new double[n];
            double[] upperbounds = new double[n];
            bool[] sumincluded = new bool[n];

            double[] concentrations = new double[n];
            int j = 0;
            foreach (SampleColorant sc in mixture.Colorants) {
                concentrations[j] = sc.Concentration;
                ColorantBounds cb = bounds == null ? null : (ColorantBounds)Bounds[sc.Name];
                if (cb == null) {
                    lowerbounds[j] = 0.0;
                    upperbounds[j] = 1.0;
                    sumincluded[j] = true;
                } else {
                    lowerbounds[j] = cb.LowerBound;
                    upperbounds[j] = cb.UpperBound;
                    sumincluded[j] = cb.InSumBound;
                }
                j++;
            }
            double sum = 0.0;
            double sumlowerbounds = 0.0;
            int fixedCount = 0;
            for (int i = 0; i < n; i++) {
                // The non-short-circuit | evaluates both tests, and the result is the same as with
                // ||.
                if ((lowerbounds[i] > upperbounds[i]) | lowerbounds[i] < 0.0) {
                    return OptimizationError(throwExceptions, ErrorCode.InvalidConstraints, "Invalid lower- and/or upper constraint " + i);
                }
                // A concentration may exceed its bounds by up to BoundsPrecision, so tiny rounding
                // errors in the start values are tolerated.
                if (concentrations[i] < lowerbounds[i] - boundsPrecision | concentrations[i] > upperbounds[i] + boundsPrecision) {
                    return OptimizationError(throwExceptions, ErrorCode.InvalidParameters, "Parameter " + i + " fails constraints.");
                }

                if (sumincluded[i]) {
                    sum += concentrations[i];
                    sumlowerbounds += lowerbounds[i];
                }
                fixedCount += lowerbounds[i] == upperbounds[i] ? 1 : 0;
            }
            if (sumlowerbounds > sumBound) {
                return OptimizationError(throwExceptions, ErrorCode.InvalidConstraints, "Sum of lowerbounds must exceed or equal SumBound.");
            }
            // The tolerance grows with the colorant count, n times core.ETA, and it also covers
            // accumulated rounding in the sum. Only colorants included in the sum count.
            if (Math.Abs(sum - sumBound) > n * core.ETA) {
                return OptimizationError(throwExceptions, ErrorCode.InvalidParameters, "Sum of parameters must match the SumBound.");
            }
            // With at most one free concentration and a fixed total, nothing is left to fit, so
            // this case is rejected as impossible.
            if (fixedCount >= n - 1)
                return OptimizationError(throwExceptions, ErrorCode.Impossible, "(One but) all concentrations were fixed (" + fixedCount + " our of " + n + ")");

            return ErrorCode.Correct;
        }

        /// <summary>
        /// Runs this optimizer. Also renormalizes the optimized concentrations if they must sum to 1.
        /// </summary>
        /// <remarks>
        /// This method checks whether all concentrations are larger than 0 after optimization and applies an ad hoc fix to this problem.
        /// </remarks>
        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        public override void Run() {
            base.Run();
            //Fix small negative concentrations
            if (Successful) {
                // This finds the largest concentration; the first maximum wins on ties, and it
                // absorbs the negative amounts below.
                int index = 0;
                for (int i = 1; i < core.Parameters.Length; i++) {
                    if (core.Parameters[i] > core.Parameters[index])
                        index = i;
                }
                for (int i = 0; i < core.Parameters.Length; i++) {
                    if (core.Parameters[i] < 0) {
                        // The negative amount is moved onto the largest concentration, so the
                        // total of all parameters stays unchanged while negatives are clamped to
                        // 0. The largest value can drop below its own lower bound.
                        core.Parameters[index] += core.Parameters[i];
                        core.Parameters[i] = 0;
                    }
                }
                SaveParameters();
            }
        }

        /// <summary>
        /// Save the result of this optimization into the underlying <see cref="Mixture"/>.
        /// </summary>
        protected virtual void SaveParameters() {
            // Covariances are read as a packed lower triangle, row by row with the diagonal last:
            // (0,0), (1,0), (1,1), (2,0) and so on. Each off-diagonal value is added to both
            // colorants of the pair.
            double[] values = core.Covariances;
            int j = 0;
            for (int i = 0; i < Mixture.Colorants.Count; i++) {
                Mixture.Colorants[i].Concentration = core.Parameters[i];
                // Only the current colorant is cleared, before later colorants add entries to it.
                // Clearing it after earlier rows had added their entries would lose those entries.
                Mixture.Colorants[i].CoVariances.Clear();
                for (int k = 0; k < i; k++) {
                    Mixture.Colorants[i].CoVariances.Add(new SampleColorantCoVariance(Mixture.Colorants[k].Name, values[j]));
                    Mixture.Colorants[k].CoVariances.Add(new SampleColorantCoVariance(Mixture.Colorants[i].Name, values[j]));
                    j++;
                }
                Mixture.Colorants[i].CoVariances.Add(new SampleColorantCoVariance(Mixture.Colorants[i].Name, values[j++]));
            }
        }
    }
}
