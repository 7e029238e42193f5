/*
 * Solid-method hooks for the shared optimizer preparation. They append the analysed solid
 * colorants to the first formula and report how much concentration to keep aside from
 * optimization.
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.TccDomain;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /// <summary>
    /// Prepara o candidato selecionado para a otimização
    /// </summary>
    public class OptimizerPreparationFilter : Common.OptimizerPreparationFilter
    {
        public OptimizerPreparationFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        internal override double CreateOptimizableFormula(Candidate candidate, OptimizationPreparationData data)
        {
            // Analysed solids are appended to the first formula only when present; the solid sum
            // is returned either way.
            if (data.FormulaAnalysis.Solids != null)
                candidate.Formulas[0].FormulaColorants.AddRange(data.FormulaAnalysis.Solids);

            return data.FormulaAnalysis.SolidSum;
        }

        internal override double CalculatePreservedSpace(Candidate candidate, OptimizationPreparationData data)
        {
            // The preserved space is the additives concentration plus the gloss-corrector sum. The
            // add-binder variant adds the binder sum on top of this.
            return this.MethodContext.Subset.GetAdditivesConcentration() + data.FormulaAnalysis.GlossCorrectorSum;
        }
    }
}
