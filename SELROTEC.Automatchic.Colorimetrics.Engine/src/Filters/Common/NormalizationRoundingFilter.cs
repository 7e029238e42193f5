/*
 * Snaps concentrations that lie just outside their bounds onto those bounds, then makes the first
 * formula sum to 1 by giving the remainder to one colorant, the same way NormalizationFilter does.
 */
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using System;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class NormalizationRoundingFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Only overshoots smaller than 0.001 are snapped. With a lower bound of 0.05, a value of
        /// 0.0495 becomes 0.05, while 0.048 stays as it is.
        /// </summary>
        private const double MaxDeltaUpper = 0.001;
        private const double MaxDeltaLower = 0.001;

        public NormalizationRoundingFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            double totalConc = 0;
            var colorants = candidate.Formulas[0].FormulaColorants;
            for (int i = 0; i < colorants.Count; i++)
            {
                var colorant = colorants[i];
                var bounds = candidate.CandidateBoundsMap[colorant.ColorantName];

                if (colorant.Concentration > bounds.LowerBound - MaxDeltaLower && colorant.Concentration < bounds.LowerBound)
                {
                    colorant.Concentration = bounds.LowerBound;
                }
                else if (colorant.Concentration < bounds.UpperBound + MaxDeltaUpper && colorant.Concentration > bounds.UpperBound)
                {
                    colorant.Concentration = bounds.UpperBound;
                }
                // The snapped value is the one counted, so snapping changes the remainder.
                totalConc += colorant.Concentration;
            }

            var incr = 1 - totalConc;
            // The remainder goes to the colorant with the largest adjusted value that stays within
            // bounds, rounded to 6 decimals. If none qualifies, the formula is left unchanged.
            if (Math.Abs(incr) > 0 && totalConc != 0)
            {
                double max = 0;
                int maxInd = -1;

                for (int i = 0; i < colorants.Count; i++)
                {
                    var f = colorants[i];
                    if (f.Concentration > max)
                    {
                        var bounds = candidate.CandidateBoundsMap[f.ColorantName];
                        // Rounding here can keep the sum slightly off 1. For example, 0.6 plus
                        // 0.0000004 rounds back to 0.6.
                        double newval = Math.Round(f.Concentration + incr, 6);
                        if (newval >= bounds.LowerBound && newval <= bounds.UpperBound)
                        {
                            maxInd = i;
                            max = newval;
                        }
                    }
                }
                if (maxInd >= 0)
                    colorants[maxInd].Concentration = max;
            }

            return new CandidateResult[] { new CandidateResult(candidate) };
        }
    }
}
