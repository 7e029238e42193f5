using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect;



namespace SELROTEC.Automatchic.Colorimetrics.Engine.ProductProfile
{
    /// <summary>
    /// Use this class as a base for products with gloss correctors and adittives
    /// </summary>
    public sealed class MasonFamily : DefaultProduct
    {
        /// <summary>
        /// Returning false makes callers skip the default binder treatment, so this profile's own
        /// binder filters decide how gloss correctors and additives take up binder space.
        /// </summary>
        public override bool DefaultBinderHandling { get { return false; } }

        public MasonFamily(PhysicalModelType type)
            : base(type)
        {
        }

        public override IFormulationMethod GetBankSearchMethod(BankSearchDetails details)
        {
            // Only the Solid model gets the binder-aware subclass; every other model falls through
            // to the stock Effect bank search.
            if (ModelType == PhysicalModelType.Solid)
                return new Solid_BankSearchMethod(details);
            
            return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect.BankSearchMethod(details); ;
        }

        public override IFormulationMethod GetCorrectionMethod(CorrectionDetails details)
        {
            // Same split as bank search: Solid correction swaps in the binder filters below, other
            // models use the stock Effect correction.
            if (ModelType == PhysicalModelType.Solid)
                return new Solid_CorrectionMethod(details);
            
            return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect.CorrectionMethod(details);
        }

        /// <summary>
        /// Change the behaviour of bank search Solid so that gloss corectors and adittives are not needed to reduce the CS
        /// </summary>
        /// <param name="details"></param>
        /// <returns></returns>
        public override IFormulationMethod GetGenerateMethod(GenerateDetails details)
        {
            // Unlike the base profile, this returns the Solid generate method for every model
            // type, so an Effect request never reaches the NotSupportedException.
            return new SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid.GenerateMethod(details);
        }

        #region Nested type: Solid_BankSearchMethod
        private class Solid_BankSearchMethod : SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid.BankSearchMethod
        {
            public Solid_BankSearchMethod(BankSearchDetails details)
                : base(details)
            { }

            protected override void AddOptimizerPreparationFilter()
            {
                // Adds the binder-aware optimizer preparation filter, so additive space is
                // reserved before optimizing.
                FilterHost.Optimizer.Filters.Add(new SolidOptimizerPreparationBinderHandler(this));
            }

            protected override void AddCorrectorPreparationFilter()
            {
                // Adds the finish filter that puts additives and gloss correctors back after
                // correction.
                FilterHost.Corrector.Filters.Add(new SolidCorrectorFinishBinderHandler(this));
            }
        }
        #endregion

        #region Nested type: Solid_CorrectionMethod
        private class Solid_CorrectionMethod : SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid.CorrectionMethod
        {
            public Solid_CorrectionMethod(CorrectionDetails details)
                : base(details)
            { }

            protected override void AddOptimizerPreparationFilter()
            {
                // Same optimizer filter as in bank search, so correction reserves the same
                // additive space.
                FilterHost.Optimizer.Filters.Add(new SolidOptimizerPreparationBinderHandler(this));
            }

            protected override void AddCorrectorPreparationFilter()
            {
                FilterHost.Corrector.Filters.Add(new SolidCorrectorFinishBinderHandler(this));
            }
        }
        #endregion

        /// <summary>
        /// This class changes the behaviour of bank search Solid in the following regard for gloss corrector and adittives.
        /// bank search:
        /// Default binder: the space between the largest additive and the total binder percentage will match the additives.
        /// New behaviour: the ratio between the additives and the gloss correctors in the candidate will be kept constant and
        ///                the final amount of the gloss corrector will be the higher value between it and the additives
        /// <para>
        /// correction:
        /// Default binder: the gloss correctors and adittives will be ignored in the correction
        /// New behaviour: the space in the binder, that is free to be corrected, is given by the largest additive ammount
        /// and this space is what is allocated for the correction of the formula. Only after the formula is corrected
        /// the additives are added, trying to maintain the proportion in the original candidate
        /// </para>
        /// </summary>
        #region Nested type: SolidOptimizerPreparationBinderHandler
        private class SolidOptimizerPreparationBinderHandler : OptimizerPreparationFilter
        {
            private readonly Colorant _largestAdditive;

            public SolidOptimizerPreparationBinderHandler(IMethodContext<IDataLoader> context)
                : base(context)
            {
                // Keeps the first colorant with the highest AdditivePercentage; a later one
                // replaces it only if it is larger by more than 1e-14, so near-ties keep the
                // earlier colorant. If the subset has no additives the field stays null.
                foreach (Colorant additive in MethodContext.Subset.GetAdditives())
                {
                    //use the differece between values instead of comparing
                    if (_largestAdditive == null || additive.AdditivePercentage - _largestAdditive.AdditivePercentage > 1e-14)
                        _largestAdditive = additive;
                }               
            }

            internal override double CalculatePreservedSpace(Candidate candidate, OptimizationPreparationData data)
            {
                // Reserves no space when the subset has no additives, because
                // _largestAdditive is then null. A gloss corrector sum above the largest additive
                // is rejected outright.
                if (_largestAdditive == null)
                    return 0;
                if (_largestAdditive.AdditivePercentage < data.FormulaAnalysis.GlossCorrectorSum)
                    throw new ApplicationException("The concentration of the gloss corrector is larger than the concentration of the largest additive, which is not allowed.");

                // The reserved space is the total additive concentration of the subset, not just
                // the largest additive, so the optimizer cannot use that part of the binder.
                return MethodContext.Subset.GetAdditivesConcentration();
            }
        }
        #endregion

        #region Nested type: SolidCorrectorFinishBinderHandler
        private class SolidCorrectorFinishBinderHandler : CorrectorFinishFormulaFilter
        {
            private readonly Colorant _largestAdditive;

            public SolidCorrectorFinishBinderHandler(IMethodContext<IDataLoader> context)
                : base(context)
            {
                // Same 1e-14 tie rule as the optimizer filter: the first of near-equal additives
                // wins.
                foreach (Colorant additive in MethodContext.Subset.GetAdditives())
                {
                    if (_largestAdditive == null || additive.AdditivePercentage - _largestAdditive.AdditivePercentage > 1e-14)
                        _largestAdditive = additive;
                }
            }

            /// <summary>
            /// Returns the concentration added to the formula, or 0 when nothing is added.
            /// </summary>
            internal override double AddAdditives(Candidate candidate, OptimizationPreparationData data)
            {
                //AdditiveSum already calculates the ratio
                if (data.FormulaAnalysis.AdditiveSum >= MethodContext.Product.MinAmount)
                {
                    // Additives are added to the first formula only, and only when their sum
                    // reaches the product MinAmount. A smaller sum is dropped entirely rather than
                    // rounded up.
                    candidate.Formulas[0].FormulaColorants.AddRange(data.FormulaAnalysis.Additives);
                    return data.FormulaAnalysis.AdditiveSum;
                }
                return 0;               
            }

            /// <summary>
            /// Returns the concentration added, or 0 if the sum is below the minimum.
            /// </summary>
            internal override double AddGlossCorrector(Candidate candidate, OptimizationPreparationData data)
            {
                //GlossCorrectorSum already calculates the ratio
                if (data.FormulaAnalysis.GlossCorrectorSum >= MethodContext.Product.MinAmount)
                {
                    // Same threshold rule as additives: gloss correctors below MinAmount are left
                    // out of the first formula.
                    candidate.Formulas[0].FormulaColorants.AddRange(data.FormulaAnalysis.GlossCorrectors);
                    return data.FormulaAnalysis.GlossCorrectorSum;
                }
                return 0;
            }
        }
        #endregion

    }


}
