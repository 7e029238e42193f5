/*
 * Falls back to the original bank imitation when optimization made a single-formula candidate
 * worse. If DiffBefore is smaller than the current DiffD65 and the candidate has fewer than two
 * formulas, a new candidate is built from OriginalImitation and keeps the bounds map and KS table.
 * Its D65, A and F11 differences are recomputed against the original panel measurement, and it
 * replaces the candidate in the result with IsOptimized cleared. Otherwise the candidate passes
 * unchanged.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;
using IlluminantType = SELROTEC.Automatchic.Domain.IlluminantType;
using ObserverType = SELROTEC.Automatchic.Domain.ObserverType;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public sealed class EvaluatorRollbackOriginalFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Fields

        private bool _initialized;
        private double _maxDeltaA;
        private double _maxDeltaD65;
        private double _maxDeltaF11;

        #endregion Fields

        #region Constructors

        public EvaluatorRollbackOriginalFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
            _initialized = false;
        }

        private void Initialize()
        {
            if (_initialized) return;
            // Same limit keys as EvaluatorInvdeltaRFilter, read once on first use.
            string key = (int) MethodContext.PhysicalModelType + "_" + MethodContext.MethodCode + "_";

            _maxDeltaD65 = MethodContext.Product.ProductParameter[key + "WADE_D65_MAX"];
            _maxDeltaA = MethodContext.Product.ProductParameter[key + "WADE_A_MAX"];
            _maxDeltaF11 = MethodContext.Product.ProductParameter[key + "WADE_F11_MAX"];
            _initialized = true;
        }

        #endregion Constructors

        #region Methods

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            Initialize();
            // Example: DiffBefore 0.8 and DiffD65 1.2 trigger a rollback; equal values, or a
            // candidate with a second formula, do not.
            if (candidate.DiffBefore < candidate.DiffD65 && candidate.Formulas.Count < 2) // delta de before formula better than after
            {
                var current = Candidate.CreateCandidate(candidate.OriginalImitation);
                // Only the bounds map and KS table are copied from the optimized candidate; every
                // other property is whatever CreateCandidate gives it.
                current.CandidateBoundsMap = candidate.CandidateBoundsMap;
                current.KSTable = candidate.KSTable;
                try
                {
                    current.DiffBefore = current.DiffBefore;

                    current.DiffD65 = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, candidate.OriginalImitation.Panel.Measurement,
                                                                                         IlluminantType.D65, ObserverType.Deg2);
                    current.DiffA = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, candidate.OriginalImitation.Panel.Measurement,
                                                                                      IlluminantType.A, ObserverType.Deg2);
                    current.DiffF11 = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, candidate.OriginalImitation.Panel.Measurement,
                                                                                        IlluminantType.F11, ObserverType.Deg2);

                    // DiffAfter takes the restored candidate's DiffBefore, not its recomputed
                    // DiffD65.
                    current.DiffAfter = current.DiffBefore;
                }
                catch (Exception)
                {
                    // A failure here drops the candidate entirely rather than keeping the
                    // optimized one.
                    return new CandidateResult[0];
                }
                // This checks the recomputed differences of the restored candidate.
                // The raised level is set on the object that is returned.
                if (current.DiffD65 >= _maxDeltaD65 || current.DiffA >= _maxDeltaA || current.DiffF11 >= _maxDeltaF11)
                {
                    if (current.FilterLevel < 4) current.FilterLevel = 4;
                }
                // From here the returned result refers to the new object, not to the candidate
                // that was passed in.
                candidate = current;
                candidate.IsOptimized = false;
            }
            return new[] { new CandidateResult(candidate, (int)FilterError.Ok) };
        }

        #endregion Methods
    }
}
