/*
 * Checks the first formula against the product's minimum amount and then its minimum effect.
 * Besides dropping zero-concentration entries, it removes at most one offending colorant per run.
 * A too-small black or white colorant is removed and reported with result 1. Any other too-small
 * colorant stays in place and is reported with 2, which is also the result when the effect
 * calculation throws.
 */
using System;

using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /*
     * This filter removes from the origional formula all colorants with a percentage smaller than the defined minimum
     */
    internal sealed class CorrectorMinimumFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        public CorrectorMinimumFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            var cr = MinimumAmount(candidate);

            // Results 1 and 2 both stop here, so the effect check only sees a formula that passed
            // the amount check.
            if (cr.Result == 2)
            {
                return new[] { cr };
            }
 
            if (cr.Result == 1)
            {
                return new[] { cr };
            }

            cr = MinimumEffect(cr.Candidate);
            return new[] { cr };
        }

        private CandidateResult MinimumEffect(Candidate candidate)
        {
            string tonerName;
            double minwhitekm;
            // Any exception from the effect calculation ends the check with result 2 and leaves
            // the formula untouched.
            try
            {
                MethodContext.Reflection.CalculateLowestEffect(candidate.Formulas[0], true, candidate.KSTable, out tonerName, out minwhitekm);
                // LowestEffect is stored, floored at zero, before the threshold test, so it is
                // kept even when a toner is removed afterwards.
                candidate.LowestEffect = Math.Max(0.0, minwhitekm);
            }
            catch
            {
                return new CandidateResult(candidate, 2);
            }

            // A null toner name or an effect at or above MinEffectKM yields 0. If the named toner
            // is not in the formula, the loop ends and 0 is returned as well.
            if (tonerName != null && minwhitekm < MethodContext.Product.MinEffectKM)
            {
                var formulaColorants = candidate.Formulas[0].FormulaColorants;
                for (var i = 0; i < formulaColorants.Count; i++)
                {
                    var fc = formulaColorants[i];
                    if (fc.ColorantName == tonerName)
                    {
                        if (fc.ColorantName == MethodContext.Subset.BlackColorant.ColorantName)
                        {
                            formulaColorants.RemoveAt(i);
                            return new CandidateResult(candidate, 1);
                        }
                        if( fc.ColorantName == MethodContext.Subset.WhiteColorant.ColorantName)
                        {
                            formulaColorants.RemoveAt(i);
                            return new CandidateResult(candidate, 1);
                        }
                        return new CandidateResult(candidate, 2);
                    }
                }
            }
            return new CandidateResult(candidate, 0);
        }

        private CandidateResult MinimumAmount(Candidate candidate)
        {
            var fcs = candidate.Formulas[0].FormulaColorants;
            // remCnt holds the index of the smallest concentration below MinAmount, or a negative
            // value if there is none; lowestValue starts at 1000, so the first such concentration
            // replaces it.
            var remCnt = -1;
            const double LowestValue = 1000;
            var lowestValue = LowestValue;
            // Walking backwards keeps lower indices valid after RemoveAt. Removing a zero entry
            // below a remembered index shifts that entry down, hence remCnt -= 1. For example,
            // [0.5, 0, 0.003, 0] with MinAmount 0.01: index 3 is removed, index 2 is remembered,
            // and index 1 is removed so remCnt becomes 1, leaving [0.5, 0.003] with remCnt
            // pointing at 0.003.
            for (var i = fcs.Count - 1; i >= 0; i--)
            {
                var percentage = fcs[i].Concentration;
                if (percentage == 0.0)
                {
                    fcs.RemoveAt(i);
                    remCnt -= 1;
                }
                else if (percentage < lowestValue && ComparisonMath.IsLessThan(percentage, MethodContext.Product.MinAmount))
                {
                    lowestValue = percentage;
                    remCnt = i;
                }
            }

            if (remCnt >= 0)
            {
                var colname = fcs[remCnt].ColorantName;
                if (colname == MethodContext.Subset.BlackColorant.ColorantName)
                {
                    fcs.RemoveAt(remCnt);
                    return new CandidateResult(candidate, 1);
                }
                if (colname == MethodContext.Subset.WhiteColorant.ColorantName)
                {
                    fcs.RemoveAt(remCnt);
                    return new CandidateResult(candidate, 1);
                }
                return new CandidateResult(candidate, 2);
            }

            return new CandidateResult(candidate, 0);
        }
    }
}
