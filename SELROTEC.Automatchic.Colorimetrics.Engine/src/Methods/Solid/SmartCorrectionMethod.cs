/*
 * Defines a solid-colour correction method that uses the Kubelka model. It takes the correction
 * input as its start candidate, normalises the target and panel measurements, and rejects the job
 * before any filter runs if the formula is multi-layer or lacks solid K&S data. The creator reuses
 * the existing imitation. The optimizer bounds, prepares and normalises it, the corrector finishes
 * it and applies minimum amounts, and the evaluator scores, converts and orders the results.
 * Whether binder is added decides which preparation and finishing filters are used.
 */
using System;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid
{
	public class SmartCorrectionMethod : Methods.CorrectionMethod
	{
		public SmartCorrectionMethod(CorrectionDetails details)
			: base(details, PhysicalModelType.Kubelka)
		{
		}

		protected override void PrepareMethod()
		{
			// The target and the panel measurement get the same MaiSai transform and perception
			// recalculation, so the DiffBefore computed from them compares like with like.
			StartCandidate = Candidate.CreateCandidate(CorrectionLoader.GetCorrectionInput());
			TargetMeasurement = FacadeFactory.Reflection.MaiSai(TargetMeasurement);
			FacadeFactory.Perception.Recalculate(TargetMeasurement);
			StartCandidate.OriginalImitation.Panel.Measurement = FacadeFactory.Reflection.MaiSai(StartCandidate.OriginalImitation.Panel.Measurement);
			FacadeFactory.Perception.Recalculate(StartCandidate.OriginalImitation.Panel.Measurement);
			StartCandidate.OriginalImitation.DiffBefore = FacadeFactory.Reflection.CalculateColorDifference(TargetMeasurement, StartCandidate.OriginalImitation.Panel.Measurement);
			// The color difference is already stored on the candidate before either check below
			// can throw.
			if (StartCandidate.Formulas.Count > 1)
			{
				throw new NoCorrectionPossibleException("Cannot optimize or correct multi-layer formulae.");
			}
			string present;
			// true selects the solid K&S check, so any solid, metal, pearl or desorienter toner
			// without HasKsSolid stops the correction, and its name goes into the message.
			if (!CanOptimize(StartCandidate.Formulas[0], true, out present))
			{
				throw new NoCorrectionPossibleException(String.Format("Missing K&S values for toner {0} in model KM.", present));
			}
		}

		protected override void InitializeCreatorFilters()
		{
			FilterHost.Creator.Filters.Add(new CreatorUseImitationFilter(this));
		}

		/// <summary>
		/// Order matters: the bounds map and K&amp;S table are set before DR correction and
		/// preparation, and normalization and the Lch step run after the reflectance filter.
		/// </summary>
		protected override void InitializeOptimizerFilters()
		{
			FilterHost.Optimizer.Filters.Add(new OptimizerCheckOptimizableFilter(this));
			FilterHost.Optimizer.Filters.Add(new SetBoundsMapFilter(this));
			FilterHost.Optimizer.Filters.Add(new SetKSTableFilter(this));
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

		/// <summary>
		/// Bounds map and K&amp;S table are set again for each evaluated candidate. Evaluation then
		/// moves on to hard bounds, inverse delta R, the no-correction check, scoring, conversion,
		/// ranking and sorting, and ends by stamping the current time.
		/// </summary>
		protected override void InitializeEvaluatorFilters()
		{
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
			FilterHost.Evaluator.Filters.Add(new Filters.Solid.EvaluatorColorrankingFilter(this));
			FilterHost.Evaluator.Filters.Add(new EvaluatorFormulaTypeFilter(this));
			FilterHost.Evaluator.Filters.Add(new EvaluatorSortingColorantsFilter(this));
			FilterHost.Evaluator.Filters.Add(new EvaluatorSetDatetimeToNowFilter(this));
		}

		/// <summary>
		/// Product.AddBinder picks the binder-aware preparation filter; otherwise the plain solid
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
		/// The corrector finishing step follows the same AddBinder choice as the optimizer
		/// preparation, so both stages treat binder the same way.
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

		protected override MethodCodes GetMethodCode()
		{
			return MethodCodes.Mixin;
		}
	}
}
