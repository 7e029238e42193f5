/*
 * Sets up an effect-model correction of one existing formula. PrepareMethod builds the start
 * candidate from the correction input and scores its original imitation against the target. It
 * then rejects multi-layer formulas and formulas with toners that lack K&S values. The Initialize
 * overrides fill the creator, optimizer, corrector and evaluator pipelines of FilterHost, each in
 * the order its filters are added. The Product binder and effect flags choose which preparation
 * and finishing filters are used, and both pipelines read the same flags, so they pick a matching
 * pair.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Effect
{
    public class SmartCorrectionMethod : Methods.CorrectionMethod
    {
        public SmartCorrectionMethod(CorrectionDetails details) 
            : base(details, PhysicalModelType.Effect)
        {
            // Both flags are set in the constructor, so they already hold when the Initialize
            // overrides later pass this instance to each filter.
            KeepEffectRatio = true;
            IncludeDesorienterInFixEffect = true;
        }

        protected override void PrepareMethod()
        {
            // The candidate must exist first, because every following step reads StartCandidate or
            // its original imitation.
            StartCandidate = Candidate.CreateCandidate(CorrectionLoader.GetCorrectionInput());
            // The target is recalculated in place before the comparison below. Unlike the solid
            // correction, the target is not passed through MaiSai here.
            FacadeFactory.Perception.Recalculate(TargetMeasurement);

            // DiffBefore is the colour difference between the target and the original imitation's
            // panel under D65 with the 10° observer. It is stored before the guards below, so it
            // is already set even if a guard throws.
            StartCandidate.OriginalImitation.DiffBefore =
                FacadeFactory.Reflection.CalculateColorDifference(
                    TargetMeasurement,
                    StartCandidate.OriginalImitation.Panel.Measurement,
                    IlluminantType.D65,
                    ObserverType.Degree10);

            // Only single-layer formulas are accepted: a Formulas count of 2 or more aborts the
            // method with NoCorrectionPossibleException.
            if (StartCandidate.Formulas.Count > 1)
            {
                throw new NoCorrectionPossibleException("Cannot optimize or correct multi-layer formulae.");
            }

            string tonerNotFound;
            // After the guard above, Formulas[0] is the only formula. The false argument differs
            // from the solid correction, which passes true. The out value names the toner that is
            // reported in the message.
            if (!CanOptimize(StartCandidate.Formulas[0], false, out tonerNotFound))
            {
                throw new NoCorrectionPossibleException(
                    string.Format("Missing K&S values for toner {0} in model SSM.", tonerNotFound));
            }
        }

        protected override void InitializeCreatorFilters()
        {
            FilterHost.Creator.Filters.Add(new CreatorUseImitationFilter(this));
        }

        protected override void InitializeOptimizerFilters()
        {
            // The bounds map and the K&S table are set before the binder and DR filters. The solid
            // correction runs the optimizability check first instead.
            FilterHost.Optimizer.Filters.Add(new SetBoundsMapFilter(this));
            FilterHost.Optimizer.Filters.Add(new OptimizerCheckOptimizableFilter(this));
            FilterHost.Optimizer.Filters.Add(new SetKSTableFilter(this));
            FilterHost.Optimizer.Filters.Add(new CreatorAdjustBinderFilter(this));
            FilterHost.Optimizer.Filters.Add(new CreatorDRCorrectionFilter(this));
            // The flag-dependent preparation filter sits between the DR correction and the
            // conditional reflectance filter.
            AddOptimizerPreparationFilter();
            FilterHost.Optimizer.Filters.Add(new OptimizerConditionalReflectanceFilter(this));
            FilterHost.Optimizer.Filters.Add(new NormalizationFilter(this));
            FilterHost.Optimizer.Filters.Add(new OptimizerLchFilter(this));
        }

        protected override void InitializeCorrectorFilters()
        {
            // The finishing filter for the formula comes before the minimum-amount filter.
            AddCorrectorPreparationFilter();
            FilterHost.Corrector.Filters.Add(new CorrectorMinAmountFilter(this));
        }

        protected override void InitializeEvaluatorFilters()
        {
            // Unlike the solid correction, this chain has no rollback filter. It adds a
            // throw-on-no-correction step, uses the effect colour-ranking filter and ends by
            // stamping the date and time.
            FilterHost.Evaluator.Filters.Add(new SetBoundsMapFilter(this));
            FilterHost.Evaluator.Filters.Add(new SetKSTableFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorHardBoundsFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorInvdeltaRFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorThrowExceptionOnNoCorrectionFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorLowestEffectFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorCurveIndexFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorColorScoreFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorRestoreRemovedTonersFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorConversionFilter(this));
            FilterHost.Evaluator.Filters.Add(new Filters.Effect.EvaluatorColorrankingFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorFormulaTypeFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorSortingColorantsFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorSetDatetimeToNowFilter(this));
        }

        /// <summary>
        /// RemoveBinder wins over KeepEffect. For example, RemoveBinder=false with KeepEffect=true
        /// adds BindMetallics, while true/any or false/false adds AddBinder.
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
        /// This uses the same flag table as the optimizer preparation, so a run that binds
        /// metallics in optimization also finishes with metallics bound.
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
        /// This code identifies the run as SmartCorrect.
        /// </summary>
        protected override MethodCodes GetMethodCode()
        {
            return MethodCodes.SmartCorrect;
        }
    }
}
