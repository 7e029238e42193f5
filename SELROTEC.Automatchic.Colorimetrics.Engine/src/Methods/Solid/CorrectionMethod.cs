/*
 * Sets up a solid-model correction of one existing formula. PrepareMethod loads the start
 * candidate and passes both the target and the original imitation's panel measurement through
 * MaiSai, recalculating each one. It computes DiffBefore from the two converted measurements, then
 * rejects multi-layer formulas and toners missing from the KM model. The Initialize overrides fill
 * the four pipelines in order. Product.AddBinder alone chooses between the binder filters and the
 * solid preparation and finishing filters.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid
{
    public class CorrectionMethod : Methods.CorrectionMethod
    {
        public CorrectionMethod(CorrectionDetails details) 
            : base(details, PhysicalModelType.Solid)
        {
        }

        protected override void PrepareMethod()
        {
            // The candidate is built first because the panel conversion below reads it.
            StartCandidate = Candidate.CreateCandidate(CorrectionLoader.GetCorrectionInput());

            // The target is replaced by the MaiSai result, so every later step and filter sees the
            // converted measurement. It is recalculated only after it has been replaced.
            TargetMeasurement =
                FacadeFactory.Reflection.MaiSai(TargetMeasurement);

            FacadeFactory.Perception.Recalculate(TargetMeasurement);

            // The panel receives the same conversion and recalculation as the target, so both
            // sides of DiffBefore are compared in the same form.
            StartCandidate.OriginalImitation.Panel.Measurement =
                FacadeFactory.Reflection.MaiSai(StartCandidate.OriginalImitation.Panel.Measurement);

            FacadeFactory.Perception.Recalculate(
                StartCandidate.OriginalImitation.Panel.Measurement);

            // DiffBefore uses D65 with the 10° observer, the same settings as the effect
            // correction.
            StartCandidate.OriginalImitation.DiffBefore =
                FacadeFactory.Reflection.CalculateColorDifference(
                    TargetMeasurement,
                    StartCandidate.OriginalImitation.Panel.Measurement,
                    IlluminantType.D65,
                    ObserverType.Degree10);

            // Only single-layer formulas are accepted. Two or more layers abort the method before
            // any filter runs.
            if (StartCandidate.Formulas.Count > 1)
            {
                throw new NoCorrectionPossibleException("Cannot optimize or correct multi-layer formulae.");
            }

            string tonerNotFound;
            // This check passes true, where the effect correction passes false. The toner named by
            // the out value appears in the KM message.
            if (!CanOptimize(StartCandidate.Formulas[0], true, out tonerNotFound))
            {
                throw new NoCorrectionPossibleException(
                    string.Format("Missing K&S values for toner {0} in model KM.", tonerNotFound));
            }
        }

        protected override void InitializeCreatorFilters()
        {
            FilterHost.Creator.Filters.Add(new CreatorUseImitationFilter(this));
        }

        protected override void InitializeOptimizerFilters()
        {
            // Here the optimizability check runs before the bounds map and the K&S table, the
            // reverse of the effect correction.
            FilterHost.Optimizer.Filters.Add(new OptimizerCheckOptimizableFilter(this));
            FilterHost.Optimizer.Filters.Add(new SetBoundsMapFilter(this));
            FilterHost.Optimizer.Filters.Add(new SetKSTableFilter(this));
            FilterHost.Optimizer.Filters.Add(new CreatorDRCorrectionFilter(this));
            // The preparation filter is chosen by AddBinder and placed before the conditional
            // reflectance filter.
            AddOptimizerPreparationFilter();
            FilterHost.Optimizer.Filters.Add(new OptimizerConditionalReflectanceFilter(this));
            FilterHost.Optimizer.Filters.Add(new NormalizationFilter(this));
            FilterHost.Optimizer.Filters.Add(new OptimizerLchFilter(this));
        }

        protected override void InitializeCorrectorFilters()
        {
            // The finishing filter is chosen first, and the minimum-amount filter follows it.
            AddCorrectorPreparationFilter();
            FilterHost.Corrector.Filters.Add(new CorrectorMinAmountFilter(this));
        }

        protected override void InitializeEvaluatorFilters()
        {
            // This chain includes the rollback filter and the solid colour-ranking filter. It has
            // no throw-on-no-correction step and no timestamp step.
            FilterHost.Evaluator.Filters.Add(new SetBoundsMapFilter(this));
            FilterHost.Evaluator.Filters.Add(new SetKSTableFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorHardBoundsFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorInvdeltaRFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorRollbackOriginalFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorLowestEffectFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorCurveIndexFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorColorScoreFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorRestoreRemovedTonersFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorConversionFilter(this));
            FilterHost.Evaluator.Filters.Add(new Filters.Solid.EvaluatorColorrankingFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorFormulaTypeFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorSortingColorantsFilter(this));
        }

        /// <summary>
        /// When AddBinder is true, the binder filter is used. Otherwise the solid-specific
        /// preparation filter is used.
        /// </summary>
        protected virtual void AddOptimizerPreparationFilter()
        {
            if (Product.AddBinder)
            {
                FilterHost.Optimizer.Filters.Add(new OptimizerPreparationAddBinderFilter(this));
            }
            else
            {
                FilterHost.Optimizer.Filters.Add(new Filters.Solid.OptimizerPreparationFilter(this));
            }
        }

        /// <summary>
        /// This applies the same AddBinder choice on the corrector side, so the preparation and
        /// finishing filters match.
        /// </summary>
        protected virtual void AddCorrectorPreparationFilter()
        {
            if (Product.AddBinder)
            {
                FilterHost.Corrector.Filters.Add(new CorrectorFinishFormulaAddBinderFilter(this));
            }
            else
            {
                FilterHost.Corrector.Filters.Add(new Filters.Solid.CorrectorFinishFormulaFilter(this));
            }
        }

        /// <summary>
        /// This code identifies the run as SimpleCorrect.
        /// </summary>
        protected override MethodCodes GetMethodCode()
        {
            return MethodCodes.SimpleCorrect;
        }
    }
}
