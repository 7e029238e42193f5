/*
 * Configures a solid-colour search of stored recipes on the Kubelka model. It replaces the target
 * measurement with its MaiSai result when it has more than one reflection, then recalculates it.
 * It then fills the creator, optimizer, corrector and evaluator filter lists of FilterHost in
 * fixed orders. Product.AddBinder chooses both the optimizer preparation filter and the corrector
 * finishing filter, so the two stay consistent.
 */
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid
{
	public class BankSearchMethod : SELROTEC.Automatchic.Colorimetrics.Engine.Methods.BankSearchMethod
	{
		/// <summary>
		/// Sealed, so subclasses cannot change which value counts as a candidate's original
		/// difference. It reads DiffBefore as stored on the candidate.
		/// </summary>
		protected sealed override double GetCandidateOriginalColordifference(Candidate candidate)
		{
			return candidate.DiffBefore;
		}

		/// <summary>
		/// The physical model is fixed to Kubelka here, so callers supply only the search details.
		/// </summary>
		public BankSearchMethod(BankSearchDetails details)
			: base(details, PhysicalModelType.Kubelka)
		{
		}

		protected override void PrepareMethod()
		{
			// MaiSai only for targets with more than one reflection; Recalculate always runs.
			if (TargetMeasurement.Reflections.Count > 1)
			{
				// MaiSai returns a measurement that replaces TargetMeasurement, so the Recalculate
				// below and all later filters work on the reduced result.
				TargetMeasurement = FacadeFactory.Reflection.MaiSai(TargetMeasurement);
			}
			FacadeFactory.Perception.Recalculate(TargetMeasurement);
		}

		protected override void InitializeCreatorFilters()
		{
			// Creator searches the bank through IBankSearchLoader, then stores each candidate's
			// original color difference.
			FilterHost.Creator.Filters.Add(new Filters.Solid.CreatorBankSearchFilter<IBankSearchLoader>(this));
			FilterHost.Creator.Filters.Add(new Filters.Solid.CreatorOriginalColorDifferenceFilter(this));
		}

		protected override void InitializeOptimizerFilters()
		{
			// Same optimizer order as smart search: prepare, check, bounds, rounding, bounds
			// check, K&S table, DR correction, preparation, normalization, Lch.
			FilterHost.Optimizer.Filters.Add(new CreatorImitationPreparerFilter(this));
			FilterHost.Optimizer.Filters.Add(new OptimizerCheckOptimizableFilter(this));
			FilterHost.Optimizer.Filters.Add(new SetBoundsMapFilter(this));
			FilterHost.Optimizer.Filters.Add(new NormalizationRoundingFilter(this));
			FilterHost.Optimizer.Filters.Add(new OptimizerCheckBoundsFilter(this));
			FilterHost.Optimizer.Filters.Add(new SetKSTableFilter(this));
			FilterHost.Optimizer.Filters.Add(new CreatorDRCorrectionFilter(this));
			AddOptimizerPreparationFilter();
			FilterHost.Optimizer.Filters.Add(new NormalizationFilter(this));
			FilterHost.Optimizer.Filters.Add(new OptimizerLchFilter(this));
		}

		/// <summary>
		/// Virtual hook that fills the slot between DR correction and normalization. An override
		/// must add exactly the filter it wants there, because nothing else is added at that
		/// position.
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
		/// Uses the same AddBinder test as the optimizer hook, so a binder-prepared formula is also
		/// finished with the binder variant.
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

		protected override void InitializeCorrectorFilters()
		{
			AddCorrectorPreparationFilter();
			// The minimum-amount filter follows the finishing filter, so it sees the finished
			// formula.
			FilterHost.Corrector.Filters.Add(new CorrectorMinAmountFilter(this));
		}

		protected override void InitializeEvaluatorFilters()
		{
			// Differs from smart search by having no color score threshold and by adding color
			// ranking before the formula type filter.
			FilterHost.Evaluator.Filters.Add(new CreatorImitationPreparerFilter(this));
			FilterHost.Evaluator.Filters.Add(new SetBoundsMapFilter(this));
			FilterHost.Evaluator.Filters.Add(new SetKSTableFilter(this));
			FilterHost.Evaluator.Filters.Add(new EvaluatorHardBoundsToEvaluateFilter(this));
			FilterHost.Evaluator.Filters.Add(new EvaluatorInvdeltaRFilter(this));
			FilterHost.Evaluator.Filters.Add(new EvaluatorRollbackOriginalFilter(this));
			FilterHost.Evaluator.Filters.Add(new EvaluatorCurveIndexFilter(this));
			FilterHost.Evaluator.Filters.Add(new EvaluatorBankSearchColorScoreFilter(this));
			// Toners restored before greyshade calculation and conversion so those see the full
			// formula.
			FilterHost.Evaluator.Filters.Add(new EvaluatorRestoreRemovedTonersFilter(this));
			FilterHost.Evaluator.Filters.Add(new CreatorCalculateMissingGreyshadeFilter(this));
			FilterHost.Evaluator.Filters.Add(new EvaluatorConversionFilter(this));
			// Colour ranking runs after conversion, so it works on converted formulas, and it runs
			// before the formula-type filter.
			FilterHost.Evaluator.Filters.Add(new Filters.Solid.EvaluatorColorrankingFilter(this));
			FilterHost.Evaluator.Filters.Add(new EvaluatorFormulaTypeFilter(this));
			FilterHost.Evaluator.Filters.Add(new EvaluatorSortingColorantsFilter(this));
		}

		/// <summary>
		/// Smart search returns the same Search code, so this code alone does not tell the two
		/// methods apart.
		/// </summary>
		protected override MethodCodes GetMethodCode()
		{
			return MethodCodes.Search;
		}
	}
}
