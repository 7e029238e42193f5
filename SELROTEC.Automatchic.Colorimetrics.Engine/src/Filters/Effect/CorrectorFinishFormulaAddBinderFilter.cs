/*
 * When the formula analysis reports a binder sum above 1e-14, AddBinders appends one binder
 * colorant to the first formula, named, numbered and typed after the product's binder, at that
 * sum, and returns the sum. For a zero, negative or vanishingly small sum it adds nothing and
 * returns 0. It pairs with OptimizerPreparationAddBinderFilter, which reserves the same BinderSum
 * as preserved space before optimization.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public class CorrectorFinishFormulaAddBinderFilter : CorrectorFinishFormulaFilter
    {
        public CorrectorFinishFormulaAddBinderFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        internal override double AddBinders(Candidate candidate, OptimizationPreparationData data)
        {
            if (data.FormulaAnalysis.BinderSum > 1e-14)
            {
                var binder = new FormulaColorant(ColorantType.Binder);
                binder.ColorantName = MethodContext.Product.ProductBinder.ColorantName;
                binder.ColorantNumber = MethodContext.Product.ProductBinder.ColorantNr;
                binder.ColorantType = MethodContext.Product.ProductBinder.ColorantType;
                binder.Concentration = data.FormulaAnalysis.BinderSum;

                candidate.Formulas[0].FormulaColorants.Add(binder);
                return data.FormulaAnalysis.BinderSum;
            }
            else
            {
                return 0;
            }
        }
    }
}
