/*
 * Defines a solid-colour smart search that uses the Kubelka model. It finds bank formulas matching
 * the target and records each one's original color difference, which is also what the base class
 * reads through GetCandidateOriginalColordifference. Before the optimizer bounds, rounds, prepares
 * and normalises each candidate, it first prepares its imitation, and the evaluator starts with
 * that same step. The evaluator then scores candidates against a threshold, fills in missing grey
 * shades and converts and orders the formulas. The AddBinder setting chooses the preparation and
 * finishing filters, as in the solid correction method.
 */
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid
{
	public class SmartSearchMethod : SELROTEC.Automatchic.Colorimetrics.Engine.Methods.SmartSearchMethod
	{
		/// <summary>
		/// DiffBefore is the stored difference between the target and the bank formula's original
		/// measurement. Sealed so further subclasses cannot change the reference value.
		/// </summary>
		protected sealed override double GetCandidateOriginalColordifference(Candidate candidate)
		{
			return candidate.DiffBefore;
		}

		public SmartSearchMethod(SmartSearchDetails details)
			: base(details, PhysicalModelType.Kubelka)
		{
		}

		protected override void PrepareMethod()
		{
			// MaiSai is applied only when the target has more than one reflection; a single
			// reflection is used as it is, but perception values are recalculated either way.
			if (TargetMeasurement.Reflections.Count > 1)
			{
				TargetMeasurement = FacadeFactory.Reflection.MaiSai(TargetMeasurement);
			}
			FacadeFactory.Perception.Recalculate(TargetMeasurement);
		}

		protected override void InitializeCreatorFilters()
		{
			// The bank search uses the smart-search loader type, and the original color difference
			// filter runs on what that search creates.
			FilterHost.Creator.Filters.Add(new Filters.Solid.CreatorBankSearchFilter<ISmartSearchLoader>(this));
			FilterHost.Creator.Filters.Add(new Filters.Solid.CreatorOriginalColorDifferenceFilter(this));
		}

		/// <summary>
		/// Imitation preparation comes first, and the rounding and bounds check come right after
		/// the bounds map is set, so the K&amp;S table, DR correction and preparation only see
		/// candidates that passed those steps.
		/// </summary>
		protected override void InitializeOptimizerFilters()
		{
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

		protected override void InitializeCorrectorFilters()
		{
			AddCorrectorPreparationFilter();
			FilterHost.Corrector.Filters.Add(new CorrectorMinAmountFilter(this));
		}

		/// <summary>
		/// The imitation preparer and the bounds and K&amp;S setup are repeated here for each
		/// evaluated candidate. EvaluatorRollbackOriginalFilter runs after inverse delta R and
		/// before curve index and scoring.
		/// </summary>
		protected override void InitializeEvaluatorFilters()
		{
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
			return MethodCodes.Search;
		}
	}
}
