/*
 * Adds binder to the first formula and picks the source of the amount by the kind of data loader.
 * A bank search copies the dissected binders, a correction allows only the product binder within
 * its candidate bounds, and any other loader derives the amount from the hiding layer thickness.
 * Each path returns the concentration it appended, or 0.0 when it added nothing.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{

    public class CorrectorFinishFormulaAddBinderFilter : CorrectorFinishFormulaFilter
    {
        public CorrectorFinishFormulaAddBinderFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }

        internal override double AddBinders(Candidate candidate, OptimizationPreparationData data)
        {
            // The loader checks run in this order, so a loader implementing both interfaces takes
            // the bank search branch; a binder sum at or below 1e-14 adds nothing and falls
            // through to 0.0.
            if (MethodContext.DataLoader is IBankSearchLoader)
            {
                if (data.FormulaAnalysis.BinderSum > 1e-14) 
                {
                    candidate.Formulas[0].FormulaColorants.AddRange(data.FormulaAnalysis.Binders);
                    return data.FormulaAnalysis.BinderSum;
                }
            }
            else if (MethodContext.DataLoader is ICorrectionLoader)
                return AddRestrictedBinder(candidate, data);
            else
                return AddBinder(candidate, 0.0, MethodContext.Product.MaxBinderPercentage);
            return 0.0;
        }

        internal double AddRestrictedBinder(Candidate candidate, OptimizationPreparationData data)
        {
            // Acts only when the dissection holds exactly one binder and that binder is the
            // product binder. The cap is the smaller of the product maximum and the candidate's
            // upper bound, so 0.3 and 0.2 give 0.2. Nothing is added if the cap is below the lower
            // bound.
            if (data.FormulaAnalysis.Binders != null && data.FormulaAnalysis.Binders.Count == 1)
            {
                var form = data.FormulaAnalysis.Binders[0];
                if (form.ColorantName == MethodContext.Product.ProductBinder.ColorantName)
                {
                    var max = MethodContext.Product.MaxBinderPercentage;
                    var bound = candidate.CandidateBoundsMap[form.ColorantName];
                    if (max > bound.UpperBound) max = bound.UpperBound;

                    if (max >= bound.LowerBound)
                    {
                        return AddBinder(candidate, bound.LowerBound, max);
                    }
                }
            }

            return 0.0;
        }

        internal double AddBinder(Candidate candidate, double min, double max)
        {
            var ksum = MethodContext.Optimizer.OptimizeHidingLayerThickness(candidate.Formulas[0], candidate.KSTable);
            var total = MethodContext.Product.ApplicationThickness;

            // The binder fills the share the hiding layer does not take: ksum 30 against thickness
            // 40 gives 1 - 0.75 = 0.25. The value is then clamped to min..max, and because max is
            // applied last it wins if min exceeds max.
            var cfa = 1.0 - ksum / total;
            if (cfa < min) cfa = min;
            if (cfa > max) cfa = max;

            var lowerThreshold = MethodContext.Product.MinAmount;

            // A clamped amount below the product minimum is dropped, and 0.0 is returned.
            if (cfa >= lowerThreshold)
            {
                // append binder percentage
                var fc = new FormulaColorant(ColorantType.Binder)
                {
                    ColorantName = MethodContext.Product.ProductBinder.ColorantName,
                    ColorantNumber = MethodContext.Product.ProductBinder.ColorantNr,
                    ColorantType = MethodContext.Product.ProductBinder.ColorantType,
                    Concentration = cfa
                };
                candidate.Formulas[0].FormulaColorants.Add(fc);
                return cfa;
            }
            return 0.0;
        }
    }
}
