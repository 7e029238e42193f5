/*
 * Solid variant of the common finishing filter: it adds no binders and extends the non-colored
 * components with gloss correctors taken from the formula dissection.
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    public class CorrectorFinishFormulaFilter : Common.CorrectorFinishFormulaFilter
    {
        public CorrectorFinishFormulaFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        internal override double AddBinders(Candidate candidate, OptimizationPreparationData data)
        {
            return 0.0;
        }

        internal virtual double AddGlossCorrector(Candidate candidate, OptimizationPreparationData data)
        {
            if (data.FormulaAnalysis.GlossCorrectors != null)
            {
                // The gloss correctors are appended as they are, and the returned value is the
                // dissection's GlossCorrectorSum.
                candidate.Formulas[0].FormulaColorants.AddRange(data.FormulaAnalysis.GlossCorrectors);
                return data.FormulaAnalysis.GlossCorrectorSum;
            }
            return 0.0;
        }        

        internal override double AddNonColoredComponents(Candidate candidate, OptimizationPreparationData data)
        {
            // The base components are added first, so the gloss correctors land after them in the
            // colorant list, and the returned total is both amounts together.
            return base.AddNonColoredComponents(candidate, data) + AddGlossCorrector(candidate, data);
        }
    }
}
