using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods
{
    /// <summary>
    /// T is covariant, so a context over a derived loader can be used as
    /// IMethodContext&lt;IDataLoader&gt;.
    /// </summary>
    public interface IMethodContext<out T> where T : IDataLoader
    {
        T DataLoader { get; }

        /// <summary>
        /// Each Send method routes a candidate to the next stage: optimiser, corrector, evaluator
        /// or result. The top-position variant places the candidate at the head of the queue.
        /// </summary>
        void SendToOptimizer(Candidate candidate);

        void SendToOptimizerTopPosition(Candidate candidate);

        void SendToCorrector(Candidate candidate);

        void SendToEvaluator(Candidate candidate);

        void SendToResult(Candidate candidate);

        IOptimizer Optimizer { get; }

        IReflection Reflection { get; }

        IPerception Perception { get; }

        Measurement TargetMeasurement { get; }

        /// <summary>
        /// Bounds for all pigments available for this method
        /// </summary>
        Dictionary<string, Bounds> BoundsMap { get; }

        /// <summary>
        /// KS-Value range for all $pigments. Note that the bounds are not taken into account for speed
        /// optimization. The KS-Values will be translated when generating THEORETICAL_REFLECTION using the specified bounds.
        /// </summary>
        Dictionary<string, KSRangeList> KSMap { get; }

        int MethodCode { get; }

        PhysicalModelType PhysicalModelType { get; }

        int NumberOfCandidatesReturned { get; }

        /// <summary>
        /// The threshold is compared against ColorScore values computed by the color score filters.
        /// </summary>
        double ColorScoreThreshold { get; }

        bool KeepEffectRatio { get; }

        bool IncludeDesorienterInFixEffect { get; }

        Product Product { get; }

        Subset Subset { get; }

        void ApplyConversion(Imitation imitation);

        void InvertConversion(Imitation imitation);
    }
}
