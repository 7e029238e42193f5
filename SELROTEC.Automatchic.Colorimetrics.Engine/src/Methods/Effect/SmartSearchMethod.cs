/*
 * Sets up an effect-model search that draws candidates from a bank instead of loading one formula.
 * PrepareMethod only recalculates the target. The creator pipeline searches the bank through
 * ISmartSearchLoader and then attaches each candidate's original colour difference. The optimizer
 * and corrector pipelines refine the found formulas. The evaluator pipeline scores them against a
 * threshold and converts them. The Product binder and effect flags choose the preparation and
 * finishing filters.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect
{
    public class SmartSearchMethod : Methods.SmartSearchMethod
    {
        /// <summary>
        /// The stored DiffBefore is returned as is, with no recalculation, so the result is
        /// whatever was written to the candidate earlier.
        /// </summary>
        protected override double GetCandidateOriginalColordifference(Candidate candidate)
        {
            return candidate.DiffBefore;
        }

        public SmartSearchMethod(SmartSearchDetails details) 
            : base(details, PhysicalModelType.Effect)
        {
            // These are the same flags that the effect correction sets, and they are fixed before
            // any filter is built.
            KeepEffectRatio = true;
            IncludeDesorienterInFixEffect = true;
        }

        protected override void PrepareMethod()
        {
            // No start candidate is built here, because the creator filters supply the candidates.
            FacadeFactory.Perception.Recalculate(TargetMeasurement);
        }

        protected override void InitializeCreatorFilters()
        {
            // The bank search runs first so that the colour-difference filter has candidates to
            // work on.
            FilterHost.Creator.Filters.Add(new Filters.Effect.CreatorBankSearchFilter<ISmartSearchLoader>(this));
            FilterHost.Creator.Filters.Add(new Filters.Effect.CreatorOriginalColorDifferenceFilter(this));
        }

        protected override void InitializeOptimizerFilters()
        {
            // Imitations are prepared before the optimizability check. Rounding normalization and
            // a bounds check run before the K&S table is set.
            FilterHost.Optimizer.Filters.Add(new CreatorImitationPreparerFilter(this));
            FilterHost.Optimizer.Filters.Add(new OptimizerCheckOptimizableFilter(this));
            FilterHost.Optimizer.Filters.Add(new SetBoundsMapFilter(this));
            FilterHost.Optimizer.Filters.Add(new NormalizationRoundingFilter(this));
            FilterHost.Optimizer.Filters.Add(new OptimizerCheckBoundsFilter(this));
            FilterHost.Optimizer.Filters.Add(new SetKSTableFilter(this));
            FilterHost.Optimizer.Filters.Add(new CreatorDRCorrectionFilter(this));
            // The flag-dependent preparation filter is followed by normalization and the LCh
            // filter.
            AddOptimizerPreparationFilter();
            FilterHost.Optimizer.Filters.Add(new NormalizationFilter(this));
            FilterHost.Optimizer.Filters.Add(new OptimizerLchFilter(this));
        }

        protected override void InitializeCorrectorFilters()
        {
            // The finishing filter runs before the minimum-amount filter, as in the correction
            // methods.
            AddCorrectorPreparationFilter();
            FilterHost.Corrector.Filters.Add(new CorrectorMinAmountFilter(this));
        }

        protected override void InitializeEvaluatorFilters()
        {
            // The evaluator prepares imitations again. It uses HardBoundsToEvaluate, a bank-search
            // colour score with a threshold, and the fill-in of missing greyshades. It has no
            // colour-ranking or timestamp step.
            FilterHost.Evaluator.Filters.Add(new CreatorImitationPreparerFilter(this));
            FilterHost.Evaluator.Filters.Add(new SetBoundsMapFilter(this));
            FilterHost.Evaluator.Filters.Add(new SetKSTableFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorHardBoundsToEvaluateFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorInvdeltaRFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorRollbackOriginalFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorCurveIndexFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorBankSearchColorScoreFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorColorScoreThresholdFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorRestoreRemovedTonersFilter(this));
            FilterHost.Evaluator.Filters.Add(new CreatorCalculateMissingGreyshadeFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorConversionFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorFormulaTypeFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorSortingColorantsFilter(this));
        }

        /// <summary>
        /// RemoveBinder wins over KeepEffect. BindMetallics is chosen only when RemoveBinder is
        /// false and KeepEffect is true.
        /// </summary>
        protected virtual void AddOptimizerPreparationFilter()
        {
            if (Product.RemoveBinder)
            {
                FilterHost.Optimizer.Filters.Add(new OptimizerPreparationAddBinderFilter(this));
            }
            else if (Product.KeepEffect)
            {
                FilterHost.Optimizer.Filters.Add(new OptimizerPreparationBindMetallicsFilter(this));
            }
            else
            {
                FilterHost.Optimizer.Filters.Add(new OptimizerPreparationAddBinderFilter(this));
            }
        }

        /// <summary>
        /// This uses the same flag table as the optimizer preparation, so the preparation and
        /// finishing filters match.
        /// </summary>
        protected virtual void AddCorrectorPreparationFilter()
        {
            if (Product.RemoveBinder)
            {
                FilterHost.Corrector.Filters.Add(new CorrectorFinishFormulaAddBinderFilter(this));
            }
            else if (Product.KeepEffect)
            {
                FilterHost.Corrector.Filters.Add(new CorrectorFinishFormulaBindMetallicsFilter(this));
            }
            else
            {
                FilterHost.Corrector.Filters.Add(new CorrectorFinishFormulaAddBinderFilter(this));
            }
        }

        /// <summary>
        /// This code identifies the run as SmartSearch.
        /// </summary>
        protected override MethodCodes GetMethodCode()
        {
            return MethodCodes.SmartSearch;
        }
    }
}
