/*
 * Sets a candidate's LowestEffect according to how many formulas it holds. Multi-layer or
 * non-optimized candidates pass untouched.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
	public sealed class EvaluatorLowestEffectFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
	{
		public EvaluatorLowestEffectFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
		{
		}

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // mway candidates can have multiple formulacontainers
            if (candidate.IsMultiLayer || !candidate.IsOptimized)
                return new[] { new CandidateResult(candidate, FormulationFilterResult.OK) };

            // No formulas gives 0, one formula is calculated, and two or more get a fixed 3.0.
            switch (candidate.Formulas.Count)
            {
                case 0:
                    candidate.LowestEffect = 0.0;
                    break;

                case 1:
                    try
                    {
                        String lowestEffectColorant;
                        double lowestEffectValue;
                        MethodContext.Reflection.CalculateLowestEffect(candidate.Formulas[0], false, candidate.KSTable,
                                                                       out lowestEffectColorant,
                                                                       out lowestEffectValue);
                        // Negative results are clamped to zero; the colorant name that comes back
                        // is not used.
                        candidate.LowestEffect = Math.Max(0.0, lowestEffectValue);
                    }
                    catch
                    {
                        // Any failure drops the candidate entirely, since an empty result array
                        // carries nothing onward.
                        return new CandidateResult[0];
                    }
                    break;

                default:
                    candidate.LowestEffect = 3.0;
                    break;
            }

            return new[] { new CandidateResult(candidate, FormulationFilterResult.OK) };
        }
	}
}
