using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class OptimizerRemoveAdditivesFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public OptimizerRemoveAdditivesFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // Despite its name, this holds the formula colorants, not bounds.
            var bounds = candidate.Formulas[0].FormulaColorants;

            // remove additives from the formula
            if (MethodContext.Subset.GetAdditivesConcentration() > 0.0)
            {
                // definition: scale pigment range from 0.0 to 1.0
                // 3 man. steps
                // step 1: set total y_conc = <pigm.conc>
                // step 2: adjust concentration bounds for pigments (to relate with new total)
                // step 3: scale individual concentrations using the scaleFactor
                var totalConcentrationOfPigments = 1.0;

                // scaling factor because we remove y_conc
                var scaleFactor = 1.0 - MethodContext.Subset.GetAdditivesConcentration();

                // scaleFactor used for bounds should be the inverse
                scaleFactor = 1.0/scaleFactor;

                // Backwards iteration keeps indices valid across RemoveAt.
                for (var i = bounds.Count - 1; i >= 0; i--)
                {
                    var formulaColorant = bounds[i];

                    if (formulaColorant.IsAdditive()) // no check on concentration here
                    {
                        totalConcentrationOfPigments -= formulaColorant.Concentration;
                        bounds.RemoveAt(i); //remove
                    }
                    else // pigment
                    {
                        // These bounds are rescaled in place, so the change is visible to anything
                        // sharing the candidate bounds map. Example: with additives at 0.2, the
                        // factor is 1.25, so bounds of 0.1–0.9 become 0.125–1.0, because the upper
                        // bound is capped at 1.
                        var colorantBounds = candidate.CandidateBoundsMap[formulaColorant.ColorantName];
                        colorantBounds.UpperBound = Math.Min(1.0, colorantBounds.UpperBound*scaleFactor);
                        colorantBounds.LowerBound = colorantBounds.LowerBound*scaleFactor;
                        // A lower bound above 1 cannot be met once the pigments sum to 1.
                        if (colorantBounds.LowerBound > 1.0)
                        {
                            throw new OptimizationException("Remove Additives: " + formulaColorant.ColorantName +
                                                            " Lower Bound exceeds 1 while removing additive from the formula");
                        }
                    }
                }

                // re-scale pigments
                if (totalConcentrationOfPigments < 1.0)
                {
                    var scaleFactorPigments = 1.0/totalConcentrationOfPigments;
                    foreach (var formulaColorant in bounds)
                    {
                        formulaColorant.Concentration *= scaleFactorPigments;
                    }
                }
            }
            else // no additives in subset, remove all from formula (just because they could be there)
            {
                var totalConcentration = 1.0;
                {
                    for (var i = bounds.Count - 1; i >= 0; i--)
                    {
                        var formulaColorant = bounds[i];

                        if (formulaColorant.IsAdditive()) // no check on concentration here
                        {
                            totalConcentration -= formulaColorant.Concentration;
                            bounds.RemoveAt(i); //remove
                        }
                    }
                }

                // re-scale pigments
                if (totalConcentration < 1.0)
                {
                    var scaleFactor = 1.0/totalConcentration;
                    foreach (var formulaColorant in bounds)
                    {
                        formulaColorant.Concentration *= scaleFactor;
                    }
                }
            }
            return new[] {new CandidateResult(candidate, FormulationFilterResult.OK)};
        }
    }
}
