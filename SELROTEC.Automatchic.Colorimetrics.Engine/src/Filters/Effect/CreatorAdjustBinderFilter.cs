using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    /// <summary>
    ///     This filter is used to increase the amount of binder instead of extender(s).
    /// </summary>
    /// <remarks>The filter only fires if the formula contains 'block' extender(s) and if the amount of extender is higher than the lower bound of the colorant. See use case 'Influence BSB'.</remarks>
    public sealed class CreatorAdjustBinderFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Constructors

        public CreatorAdjustBinderFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Sets each binder to its lower bound, or to 0 when it has no bounds or the bound is below
        /// the product minimum. It then scales the other colorants by (1 - binder). Example: binder
        /// 0.2 gives a factor of 0.8, so 0.5 becomes 0.4.
        /// </summary>
        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            double minimalExtenderAmount = MethodContext.Product.MinAmount;
            double m = 0.0;

            List<FormulaColorant> colorantList = candidate.Formulas[0].FormulaColorants;
            for (int colorantLoop = 0; colorantLoop < colorantList.Count; colorantLoop++)
            {
                FormulaColorant colorant = colorantList[colorantLoop];
                if (colorant.IsBinder()) //Zoek de binder
                {
                    Bounds bnd;
                    candidate.CandidateBoundsMap.TryGetValue(colorant.ColorantName, out bnd);
                    // The binder bound is compared against the product MinAmount.
                    if (bnd != null && bnd.LowerBound >= minimalExtenderAmount)
                    {
                        colorant.Concentration = bnd.LowerBound; //Zet de binder op de lowerbound van de binder
                        // With several binders, only the last one seen decides m.
                        m = colorant.Concentration;
                    }
                    else
                    {
                        colorant.Concentration = 0;
                        m = 0.0;
                    }
                }

            }

            // Pas de overige kleurstoffen in de formule aan naar rato van de nieuwe binder-hoeveelheid
            if (m > 0)
            {
                double totalMultiplicator = 1 - m;
                // A binder at or above 1 leaves the other colorants unscaled.
                if (totalMultiplicator > 0)
                {
                    for (int colorantLoop = 0; colorantLoop < colorantList.Count; colorantLoop++)
                    {
                        FormulaColorant colorant = colorantList[colorantLoop];
                        if (!colorant.IsBinder()) //NIET de binder
                        {
                            colorant.Concentration = colorant.Concentration * totalMultiplicator;
                        }
                    }

                }
            }
            candidate.Formulas[0].FormulaColorants = colorantList;
            return new[] { new CandidateResult(candidate, (int)FilterError.Ok) };
        }

        #endregion Methods
    }
}
