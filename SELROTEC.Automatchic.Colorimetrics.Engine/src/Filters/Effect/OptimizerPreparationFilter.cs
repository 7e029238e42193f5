/*
 * Builds the formula handed to the optimizer for effect colors. Solids are always added. When
 * MethodContext.KeepEffectRatio is set and KeepEffectRatio succeeds, metallics, pearls and
 * optionally desorienters are replaced by one PSEUDO colorant with KS data and bounds from the KS
 * table, so their mutual ratio stays fixed and only their total varies. Otherwise the effect
 * colorants go in one by one. CorrectorFinishFormulaFilter.RemoveFixEffectRatio later swaps the
 * pseudo back, using the FixEffectRatioData attached here.
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public class OptimizerPreparationFilter : Common.OptimizerPreparationFilter
    {
        public OptimizerPreparationFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
            // AlwaysConstructFormula follows the context's KeepEffectRatio setting.
            AlwaysConstructFormula = MethodContext.KeepEffectRatio;
        }

        internal override double CreateOptimizableFormula(Candidate candidate, OptimizationPreparationData data)
        {
            var formulaAnalysis = data.FormulaAnalysis;
            if (formulaAnalysis.Solids != null)
            {
                candidate.Formulas[0].FormulaColorants.AddRange(formulaAnalysis.Solids);
            }
            // Because of short-circuiting, KeepEffectRatio runs only when the context asks for it.
            // A false result falls back to adding the effect colorants individually.
            if (!MethodContext.KeepEffectRatio || !KeepEffectRatio(candidate, formulaAnalysis))
            {
                if (formulaAnalysis.Metallics != null)
                {
                    candidate.Formulas[0].FormulaColorants.AddRange(formulaAnalysis.Metallics);
                }
                if (formulaAnalysis.Pearls != null)
                {
                    candidate.Formulas[0].FormulaColorants.AddRange(formulaAnalysis.Pearls);
                }
                // Desorienters are added at most once: here when they belong to the effect group,
                // and below when they do not. When the pseudo is in place, they are part of it
                // instead.
                if(MethodContext.IncludeDesorienterInFixEffect)
                    if (formulaAnalysis.Desorienters != null)
                    {
                        candidate.Formulas[0].FormulaColorants.AddRange(formulaAnalysis.Desorienters);
                    }
            }
            if (!MethodContext.IncludeDesorienterInFixEffect)
                if (formulaAnalysis.Desorienters != null)
                {
                    candidate.Formulas[0].FormulaColorants.AddRange(formulaAnalysis.Desorienters);
                }

            // The total covers all four groups on every path, including when the pseudo stands in
            // for the effect colorants.
            return formulaAnalysis.SolidSum + formulaAnalysis.MetallicSum + formulaAnalysis.PearlSum + formulaAnalysis.DesorienterSum;
        }

        internal override double CalculatePreservedSpace(Candidate candidate, OptimizationPreparationData data)
        {
            // Preserved space is the additives concentration of the method's subset.
            return MethodContext.Subset.GetAdditivesConcentration();
        }

        internal bool KeepEffectRatio(Candidate candidate, FormulaDissection formulaAnalysis)
        {
            var fixEffectRatioData = candidate.FindFilterData<FixEffectRatioData>();
            // existing is true when the candidate has no FixEffectRatioData yet; a fresh one is
            // made then and attached only if a pseudo is built. Reused data has its colorant list
            // cleared, so nothing from an earlier pass remains.
            var existing = fixEffectRatioData == null;
            if (existing)
            {
                fixEffectRatioData = new FixEffectRatioData();
            }
            else
            {
                fixEffectRatioData.EffectColorants.Clear();
            }
            if (formulaAnalysis.Metallics != null)
            {
                fixEffectRatioData.EffectColorants.AddRange(formulaAnalysis.Metallics);
            }
            if (formulaAnalysis.Pearls != null)
            {
                fixEffectRatioData.EffectColorants.AddRange(formulaAnalysis.Pearls);
            }
            fixEffectRatioData.EffectConcentration = formulaAnalysis.EffectSum;
            if(MethodContext.IncludeDesorienterInFixEffect)
                if (formulaAnalysis.Desorienters != null)
                {
                    fixEffectRatioData.EffectColorants.AddRange(formulaAnalysis.Desorienters);
                    fixEffectRatioData.EffectConcentration += formulaAnalysis.DesorienterSum;
                }
            // A pseudo is built only when there is more than one effect colorant, a positive
            // effect total and a formula with solids.
            if (fixEffectRatioData.EffectColorants.Count > 1 && fixEffectRatioData.EffectConcentration > 0 && formulaAnalysis.Solids != null)
            {
                if (existing)
                {
                    // Only newly made data is added, so the candidate never holds the data twice.
                    candidate.FilterData.Add(fixEffectRatioData);
                }
                var pseudoColorant = new Colorant("PSEUDO", ColorantType.Pseudo);
                fixEffectRatioData.PseudoEffect = new Domain.FormulaColorant(pseudoColorant.ColorantType);
                fixEffectRatioData.PseudoEffect.ColorantName = pseudoColorant.ColorantName;
                fixEffectRatioData.PseudoEffect.Concentration = fixEffectRatioData.EffectConcentration;
                var pseudoBounds = candidate.KSTable.AddPseudoColorant(fixEffectRatioData.EffectColorants, fixEffectRatioData.EffectConcentration, candidate.CandidateBoundsMap);
                // When the computed bounds leave no room (a lower bound of at least 1 or an upper
                // bound practically zero), or the product fixes effects, the pseudo is pinned to
                // its current total. For an effect total of 0.2, both bounds become 0.2.
                if (pseudoBounds.LowerBound >= 1 || pseudoBounds.UpperBound < 1e-14 || MethodContext.Product.FixEffect)
                {
                    pseudoBounds.LowerBound = fixEffectRatioData.EffectConcentration;
                    pseudoBounds.UpperBound = fixEffectRatioData.EffectConcentration;
                }

                candidate.Formulas[0].FormulaColorants.Add(fixEffectRatioData.PseudoEffect);
                candidate.CandidateBoundsMap.Add(pseudoColorant.ColorantName, pseudoBounds);
                return true;
            }
            else
            {
                // Data that was found on the candidate but no longer qualifies is detached, so
                // RemoveFixEffectRatio later finds nothing to undo.
                if (!existing)
                {
                    candidate.FilterData.Remove(fixEffectRatioData);
                }
                return false;
            }
        }
    }
}
