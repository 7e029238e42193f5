/*
 * Effect-side finishing filter. When MethodContext.KeepEffectRatio is set, preprocessing undoes
 * the PSEUDO colorant that OptimizerPreparationFilter.KeepEffectRatio put in place of the effect
 * colorants. The pseudo is taken out of the first formula, the bounds map and the KS table, and
 * the stored effect colorants are put back, each scaled by the optimized pseudo concentration
 * divided by the original effect total. AddBinders here adds nothing and returns 0; the binder
 * variants override it.
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public class CorrectorFinishFormulaFilter : Common.CorrectorFinishFormulaFilter
    {
        public CorrectorFinishFormulaFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        internal override void PreprocessCandidate(Candidate candidate, OptimizationPreparationData data)
        {
            if (MethodContext.KeepEffectRatio)
            {
                RemoveFixEffectRatio(candidate);
            }
        }

        internal override double AddBinders(Candidate candidate, OptimizationPreparationData data)
        {
            return 0;
        }

        internal void RemoveFixEffectRatio(Candidate candidate)
        {
            var fixEffectRatioData = candidate.FindFilterData<FixEffectRatioData>();
            if (fixEffectRatioData != null)
            {
                candidate.Formulas[0].RemoveColorant(fixEffectRatioData.PseudoEffect.ColorantName);
                candidate.CandidateBoundsMap.Remove(fixEffectRatioData.PseudoEffect.ColorantName);
                candidate.KSTable.Remove(fixEffectRatioData.PseudoEffect.ColorantName);

                // Example: an original effect total of 0.2, split as 0.12 metallic and 0.08 pearl,
                // with an optimized pseudo of 0.3 gives factor 1.5. The colorants are added back
                // as 0.18 and 0.12, which keeps their 60:40 ratio. KeepEffectRatio leaves the data
                // attached only when the effect total is positive.
                var factor = fixEffectRatioData.PseudoEffect.Concentration / fixEffectRatioData.EffectConcentration;
                foreach (var formula in fixEffectRatioData.EffectColorants)
                {
                    formula.Concentration *= factor;
                    candidate.Formulas[0].FormulaColorants.Add(formula);
                }
            }
        }
    }
}
