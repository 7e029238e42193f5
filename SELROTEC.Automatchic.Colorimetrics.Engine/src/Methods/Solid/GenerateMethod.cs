/*
 * Sets up solid-model generation of new formulas from the target measurement alone. No start
 * candidate is loaded. PrepareMethod converts the target with MaiSai and recalculates it. The
 * creator pipeline generates candidates, the optimizer ends with the combined filter, and the
 * corrector applies a minimum filter. The evaluator checks hard, soft and combined bounds,
 * complementarity, hiding and ΔE CMC before scoring and ranking.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid
{
    public class GenerateMethod : Methods.GenerateMethod
    {
        public GenerateMethod(GenerateDetails details) 
            : base(details, PhysicalModelType.Solid)
        {
        }

        protected override void PrepareMethod()
        {
            // The conversion is unconditional here, while the raw bank search converts only
            // multi-reflection targets.
            TargetMeasurement =
                FacadeFactory.Reflection.MaiSai(TargetMeasurement);
            FacadeFactory.Perception.Recalculate(TargetMeasurement);
        }

        protected override void InitializeCreatorFilters()
        {
            // Candidates come from the generator filter instead of a loader.
            FilterHost.Creator.Filters.Add(new CreatorGeneratorFilter(this));
        }

        protected override void InitializeOptimizerFilters()
        {
            FilterHost.Optimizer.Filters.Add(new SetBoundsMapFilter(this));
            FilterHost.Optimizer.Filters.Add(new SetKSTableFilter(this));
            AddOptimizerPreparationFilter();
            // The combined filter runs last, after the bounds map, the K&S table and the
            // preparation filter.
            FilterHost.Optimizer.Filters.Add(new OptimizerCombinedFilter(this));
        }

        protected override void InitializeCorrectorFilters()
        {
            AddCorrectorPreparationFilter();
            // This uses CorrectorMinimumFilter, whereas the correction methods use
            // CorrectorMinAmountFilter.
            FilterHost.Corrector.Filters.Add(new CorrectorMinimumFilter(this));
        }

        protected override void InitializeEvaluatorFilters()
        {
            // Unlike the correction methods, the evaluator does not set the bounds map or the K&S
            // table again. Hard bounds are checked before soft bounds.
            FilterHost.Evaluator.Filters.Add(new EvaluatorHardBoundsFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorSoftBoundsFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorComplementaryFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorHidingFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorCombinedBoundsFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorDeltaEcmcFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorLowestEffectFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorCurveIndexFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorColorScoreFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorRestoreRemovedTonersFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorConversionFilter(this));
            FilterHost.Evaluator.Filters.Add(new Filters.Solid.EvaluatorColorrankingFilter(this));
            FilterHost.Evaluator.Filters.Add(new EvaluatorSortingColorantsFilter(this));
        }

        /// <summary>
        /// When AddBinder is true, the binder preparation filter is used. Otherwise the solid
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
        /// This mirrors the optimizer choice, so the finishing filter matches the preparation
        /// filter.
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
        /// This code identifies the run as Generate.
        /// </summary>
        protected override MethodCodes GetMethodCode()
        {
            return MethodCodes.Generate;
        }
    }
}
