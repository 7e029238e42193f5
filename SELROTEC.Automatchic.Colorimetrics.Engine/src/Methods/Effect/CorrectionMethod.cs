/*
 * Configures the effect variant of correcting one existing formula on the SSM variable-index
 * model. PrepareMethod builds the start candidate from the correction loader, computes its color
 * difference to the target and rejects inputs that cannot be corrected. The creator stage then
 * only uses that imitation, and the optimizer, corrector and evaluator lists are filled in the
 * order written. Compared with the bank search, the optimizer adds binder adjustment and a
 * conditional reflectance step, and the evaluator adds a lowest-effect check.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect
{
    public class CorrectionMethod : Methods.CorrectionMethod
    {

        #region Constructor

        public CorrectionMethod(CorrectionDetails details) : base(details, PhysicalModelType.SSMVariableIndex)
        {
            KeepEffectRatio = true;
            IncludeDesorienterInFixEffect = true;
        }

        #endregion

        #region Initialize filters

        protected override void PrepareMethod()
        {
            // StartCandidate is created first because every later step in this method reads it.
            StartCandidate = Candidate.CreateCandidate(CorrectionLoader.GetCorrectionInput());

            // The target is recalculated before it is compared with the imitation panel.
            FacadeFactory.Perception.Recalculate(TargetMeasurement);

            // DiffBefore is the D65, 2° observer difference between the target and the imitation
            // panel, and it is set even when one of the checks below then throws.
            StartCandidate.OriginalImitation.DiffBefore =
                FacadeFactory.Reflection.CalculateColorDifference(TargetMeasurement
                    , StartCandidate.OriginalImitation.Panel.Measurement, IlluminantType.D65, ObserverType.Deg2);

            // Only single-layer formulas pass. More than one formula throws
            // NoCorrectionPossibleException, and so does a first formula that CanOptimize rejects,
            // with a message naming the toner it reported.
            if (StartCandidate.Formulas.Count > 1)
            {
                throw new NoCorrectionPossibleException("Cannot optimize or correct multi-layer formulae.");
            }

            string tonerName;
            if (!CanOptimize(StartCandidate.Formulas[0], false, out tonerName))
                throw new NoCorrectionPossibleException(string.Format("Missing K&S values for toner {0} in model SSM.", tonerName));
        }

        protected override void InitializeCreatorFilters()
        {
            FilterHost.Creator.Filters.Add(new CreatorUseImitationFilter(this));
        }

        protected override void InitializeOptimizerFilters()
        {
            // Here the bounds map is set before the optimizable check, and binder adjustment runs
            // after the K/S table and before DR correction.
            FilterHost.Optimizer.Filters.Add(new SetBoundsMapFilter(this));
            FilterHost.Optimizer.Filters.Add(new OptimizerCheckOptimizableFilter(this));
            FilterHost.Optimizer.Filters.Add(new SetKSTableFilter(this));
            FilterHost.Optimizer.Filters.Add(new CreatorAdjustBinderFilter(this));
            FilterHost.Optimizer.Filters.Add(new CreatorDRCorrectionFilter(this));
            AddOptimizerPreparationFilter();
            FilterHost.Optimizer.Filters.Add(new OptimizerConditionalReflectanceFilter(this));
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
            // The evaluator starts with bounds and the K/S table and uses the hard-bounds filter
            // rather than the bank search's to-evaluate variant. It has no imitation preparer or
            // missing grey shade step.
            FilterHost.Evaluator.Filters.Add(new SetBoundsMapFilter(this));
            FilterHost.Evaluator.Filters.Add(new SetKSTableFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorHardBoundsFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorInvdeltaRFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorRollbackOriginalFilter(this));

            // The lowest-effect check runs after rollback and before the curve index and color
            // score filters.
            FilterHost.Evaluator.Filters.Add(new EvaluatorLowestEffectFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorCurveIndexFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorColorScoreFilter(this));

            FilterHost.Evaluator.Filters.Add(new EvaluatorRestoreRemovedTonersFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorConversionFilter(this));
            FilterHost.Evaluator.Filters.Add(new Filters.Effect.EvaluatorColorrankingFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorFormulaTypeFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorSortingColorantsFilter(this));
        }

        protected virtual void AddOptimizerPreparationFilter()
        {
            // Same flag rule as the bank search: metallics binding is added only when RemoveBinder
            // is false and KeepEffect is true.
            if (Product.RemoveBinder)
                FilterHost.Optimizer.Filters.Add(new OptimizerPreparationAddBinderFilter(this));
            else if (Product.KeepEffect)
                FilterHost.Optimizer.Filters.Add(new OptimizerPreparationBindMetallicsFilter(this));
            else
                FilterHost.Optimizer.Filters.Add(new OptimizerPreparationAddBinderFilter(this));
        }

        protected virtual void AddCorrectorPreparationFilter()
        {
            if (Product.RemoveBinder)
                FilterHost.Corrector.Filters.Add(new CorrectorFinishFormulaAddBinderFilter(this));
            else if (Product.KeepEffect)
                FilterHost.Corrector.Filters.Add(new CorrectorFinishFormulaBindMetallicsFilter(this));
            else
                FilterHost.Corrector.Filters.Add(new CorrectorFinishFormulaAddBinderFilter(this));
        }

        /// <summary>
        /// Reports MethodC_Effect, which differs from the MethodA_Effect code of both bank
        /// searches.
        /// </summary>
        protected override MethodCodes GetMethodCode()
        {
            return MethodCodes.MethodC_Effect;
        }

        #endregion

    }
}
