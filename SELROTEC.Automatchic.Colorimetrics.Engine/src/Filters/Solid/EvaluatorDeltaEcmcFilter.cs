/*
 * Scores a candidate by color difference and flags it when the difference is too large. The first
 * call loads three limits from the product parameters. Each call then computes the candidate's
 * theoretical measurement if it has none, and stores its converted form as the first formula's
 * predicted measurement. It then measures the difference to the optimization target, or else the
 * context target, under D65, A and F11 with the 2° observer. Any failure in these steps drops the
 * candidate; exceeding a limit raises its FilterLevel to 4 but keeps it.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    public sealed class EvaluatorDeltaEcmcFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Set once the limits are read, so the parameters are looked up only on the first
        /// ExecuteFilter call.
        /// </summary>
        private bool _initialized;
        private double _maxDeltaD65;
        private double _maxDeltaA;
        private double _maxDeltaF11;

        public EvaluatorDeltaEcmcFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
            _initialized = false;
        }

        private void Initialize()
        {
            if (!_initialized)
            {
                // A key joins the numeric physical model type, the method code and a suffix with
                // underscores; for example, type 2 and method code M give 2_M_DECMC_D65_MAX.
                String str = ((int)MethodContext.PhysicalModelType) + "_" + MethodContext.MethodCode + "_";
                _maxDeltaD65 = MethodContext.Product.ProductParameter[str + "DECMC_D65_MAX"];
                _maxDeltaA = MethodContext.Product.ProductParameter[str + "DECMC_A_MAX"];
                _maxDeltaF11 = MethodContext.Product.ProductParameter[str + "DECMC_F11_MAX"];
                _initialized = true;
            }
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            Initialize();
            try
            {
                if (candidate.TheoreticalMeasurement == null)
                {
                    candidate.SetTheoreticalMeasurement(MethodContext.Reflection.GenerateReflection(candidate.Formulas[0], candidate.KSTable));
                }
                candidate.Formulas[0].PredictedMeasurement = ConvertToNewMeasurement(candidate.TheoreticalMeasurement);
                var target = candidate.OptimizationTarget ?? MethodContext.TargetMeasurement;
                candidate.DiffD65 = MethodContext.Reflection.CalculateColorDifference(target, candidate.TheoreticalMeasurement, IlluminantType.D65, ObserverType.Deg2);
                candidate.DiffA = MethodContext.Reflection.CalculateColorDifference(target, candidate.TheoreticalMeasurement, IlluminantType.A, ObserverType.Deg2);
                candidate.DiffF11 = MethodContext.Reflection.CalculateColorDifference(target, candidate.TheoreticalMeasurement, IlluminantType.F11, ObserverType.Deg2);
                // DiffBefore and DiffAfter both take the D65 difference.
                candidate.DiffBefore = candidate.DiffD65;
                candidate.DiffAfter = candidate.DiffD65;
            }
            catch
            {
                return new CandidateResult[0];
            }
            // A level above 4 is left as it is; a lower one is raised to 4.
            if (candidate.DiffD65 > _maxDeltaD65 || candidate.DiffA > _maxDeltaA || candidate.DiffF11 > _maxDeltaF11)
            {
                if (candidate.FilterLevel <= 4)
                {
                    candidate.FilterLevel = 4;
                }
            }
            return new CandidateResult[] { new CandidateResult(candidate) };
        }
    }
}
