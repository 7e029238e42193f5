/*
 * Makes the first formula's concentrations sum to 1 by putting the whole remainder on one
 * colorant. The colorant chosen must stay within its candidate bounds after the change, so bounds
 * must be set for every colorant.
 */
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using System;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class NormalizationFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public NormalizationFilter(IMethodContext<IDataLoader> methodContext)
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
                // Rounding to 10 decimals drops floating-point noise before the remainder is
                // measured.
                colorant.Concentration = Math.Round(colorant.Concentration, 10);
                totalConc += colorant.Concentration;
            }

            var incr = 1 - totalConc;
            // An all-zero formula is left alone, and so is one where no colorant can take the
            // remainder within its bounds.
            if (Math.Abs(incr) > 0 && totalConc != 0)
            {
                double max = 0;
                int maxInd = -1;

                for (int i = 0; i < colorants.Count; i++)
                {
                    var f = colorants[i];
                    // The comparison is against the last accepted new value, not the last
                    // concentration. Example: 0.5, 0.3 and 0.19 sum to 0.99, so incr is 0.01 and
                    // 0.5 becomes 0.51; the others fail because they are not above 0.51.
                    if (f.Concentration > max)
                    {
                        var bounds = candidate.CandidateBoundsMap[f.ColorantName];
                        var newval = f.Concentration + incr;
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
