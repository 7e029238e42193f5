/*
 * Configures the effect variant of the bank search on the SSM variable-index model. PrepareMethod
 * recalculates the target measurement's perception values. The creator, optimizer, corrector and
 * evaluator filter lists are then filled, each appended in the order written. The preparation
 * filters for the optimizer and corrector are chosen from the product's binder and effect flags.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect
{
    /// <summary>
    /// Defines the search through the database.
    /// </summary>
    public class BankSearchMethod : Methods.BankSearchMethod
    {
        /// <summary>
        /// Returns the candidate's stored DiffBefore unchanged as its original color difference.
        /// </summary>
        protected override double GetCandidateOriginalColordifference(Candidate candidate)
        {
            return candidate.DiffBefore;
        }

        #region Constructor

        public BankSearchMethod(BankSearchDetails details) : base(details, PhysicalModelType.SSMVariableIndex)
        {
            // Effect methods turn on both flags, while the raw bank search leaves them unset.
            KeepEffectRatio = true;
            IncludeDesorienterInFixEffect = true;
        }

        #endregion


        #region Initialize Filters

        protected override void PrepareMethod()
        {
            FacadeFactory.Perception.Recalculate(TargetMeasurement);
        }

        protected override void InitializeCreatorFilters()
        {
            // There are two creator filters: the bank search source first, then the original color
            // difference filter.
            FilterHost.Creator.Filters.Add(new Filters.Effect.CreatorBankSearchFilter<IBankSearchLoader>(this));
            FilterHost.Creator.Filters.Add(new Filters.Effect.CreatorOriginalColorDifferenceFilter (this));
        }

        protected override void InitializeOptimizerFilters()
        {
            // Bounds are set by SetBoundsMapFilter ahead of OptimizerCheckBoundsFilter, and the
            // K/S table by SetKSTableFilter ahead of the DR correction and preparation filters.
            FilterHost.Optimizer.Filters.Add(new CreatorImitationPreparerFilter(this));
            FilterHost.Optimizer.Filters.Add(new OptimizerCheckOptimizableFilter(this));
            FilterHost.Optimizer.Filters.Add(new SetBoundsMapFilter(this));
            FilterHost.Optimizer.Filters.Add(new NormalizationRoundingFilter(this));
            FilterHost.Optimizer.Filters.Add(new OptimizerCheckBoundsFilter(this));
            FilterHost.Optimizer.Filters.Add(new SetKSTableFilter(this));
            FilterHost.Optimizer.Filters.Add(new CreatorDRCorrectionFilter(this));
            // The preparation filter sits between DR correction and normalization, and which one
            // is added depends on the product flags.
            AddOptimizerPreparationFilter();
            FilterHost.Optimizer.Filters.Add(new NormalizationFilter(this));
            FilterHost.Optimizer.Filters.Add(new OptimizerLchFilter(this));
        }

        protected override void InitializeCorrectorFilters()
        {
            AddCorrectorPreparationFilter();
            FilterHost.Corrector.Filters.Add(new CorrectorMinAmountFilter(this));
        }

        protected override void InitializeEvaluatorFilters()
        {
            // The evaluator repeats the imitation preparation, bounds map and K/S table setup at
            // its own start.
            FilterHost.Evaluator.Filters.Add(new CreatorImitationPreparerFilter(this));
            FilterHost.Evaluator.Filters.Add(new SetBoundsMapFilter(this));
            FilterHost.Evaluator.Filters.Add(new SetKSTableFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorHardBoundsToEvaluateFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorInvdeltaRFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorRollbackOriginalFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorCurveIndexFilter(this));

            // The bank search uses its own color score filter here, where the correction method
            // uses EvaluatorColorScoreFilter.
            FilterHost.Evaluator.Filters.Add(new EvaluatorBankSearchColorScoreFilter(this)); 

            FilterHost.Evaluator.Filters.Add(new EvaluatorRestoreRemovedTonersFilter(this));
            FilterHost.Evaluator.Filters.Add(new CreatorCalculateMissingGreyshadeFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorConversionFilter(this));
            FilterHost.Evaluator.Filters.Add(new Filters.Effect.EvaluatorColorrankingFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorFormulaTypeFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorSortingColorantsFilter(this));
        }

        protected virtual void AddOptimizerPreparationFilter()
        {
            // RemoveBinder takes priority: the metallics binding filter is chosen only when
            // RemoveBinder is false and KeepEffect is true, and every other case adds the binder
            // filter.
            if (Product.RemoveBinder)
                FilterHost.Optimizer.Filters.Add(new OptimizerPreparationAddBinderFilter(this));
            else if (Product.KeepEffect)
                FilterHost.Optimizer.Filters.Add(new OptimizerPreparationBindMetallicsFilter(this));
            else
                FilterHost.Optimizer.Filters.Add(new OptimizerPreparationAddBinderFilter(this));
        }

        protected virtual void AddCorrectorPreparationFilter()
        {
            // Mirrors the optimizer choice, so the corrector's finishing filter follows the same
            // flag rule.
            if (Product.RemoveBinder)
                FilterHost.Corrector.Filters.Add(new CorrectorFinishFormulaAddBinderFilter(this));
            else if (Product.KeepEffect)
                FilterHost.Corrector.Filters.Add(new CorrectorFinishFormulaBindMetallicsFilter(this));
            else
                FilterHost.Corrector.Filters.Add(new CorrectorFinishFormulaAddBinderFilter(this));
        }

        protected override MethodCodes GetMethodCode()
        {
            return MethodCodes.MethodA_Effect;
        }

        #endregion

    }
}
