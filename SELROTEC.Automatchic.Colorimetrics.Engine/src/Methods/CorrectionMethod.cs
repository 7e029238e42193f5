/*
 * Holds the shared candidate pipelines behind three kinds of formulation method: correcting an
 * existing formula, generating new formulas, and a raw bank search. Each ExecuteMethod starts with
 * the Creator filters and then drains the FilterHost queues in a fixed order. Optimizer candidates
 * flagged for optimization run the optimizer filters, and after each one the Corrector queue is
 * emptied before the next optimizer candidate is taken. The Evaluator queue is drained last. Each
 * subclass picks by sealed overrides whether candidates with broken hard constraints are removed
 * and which comparer ranks the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods
{
	/// <summary>
	/// Base for correction methods, which start from an existing formula held in StartCandidate
	/// instead of creating candidates from nothing.
	/// </summary>
	public abstract class CorrectionMethod : BaseFormulationMethod<ICorrectionLoader>
	{
		protected Candidate StartCandidate { get; set; }
		public ICorrectionLoader CorrectionLoader { get; private set; }

		protected CorrectionMethod(CorrectionDetails details, PhysicalModelType physicalmodeltype)
			: base(details.TargetMeasurement, details.NumberOfCandidates, details.DataLoader, physicalmodeltype)
		{
			CorrectionLoader = details.DataLoader;
		}

		/// <summary>
		/// Returns false as soon as a solid, metal, pearl or desorienter colorant lacks K&amp;S
		/// data for the requested mode: HasKsSolid when isSolid is true, HasKsEffect when it is
		/// false. Other colorants never block. On failure, toner names the failing colorant. On
		/// success it names the last colorant checked, or stays empty when the formula has no
		/// colorants.
		/// </summary>
		protected bool CanOptimize(Formula formula, bool isSolid, out string toner)
		{
			Product prod = CorrectionLoader.LoadProduct();
			toner = string.Empty;
			foreach (FormulaColorant fc in formula.FormulaColorants)
			{
				Colorant col = prod.GetColorantByNr(fc.ColorantNumber);
				toner = col.ColorantName;
				if ((col.IsSolidMetalOrPearl || col.IsDesorienter()) && ((!isSolid && !col.HasKsEffect) || (isSolid && !col.HasKsSolid)))
				{
					return false;
				}
			}
			return true;
		}

		public override List<Candidate> ExecuteMethod()
		{
			// Creator filters get the start candidate to work on; generate and bank search methods
			// pass null instead.
			FilterHost.Creator.ExecuteFilters(StartCandidate);
			for (var candidate = FilterHost.Optimizer.Dequeue(); candidate != null; candidate = FilterHost.Optimizer.Dequeue())
			{
				if (candidate.Optimize)
				{
					FilterHost.Optimizer.ExecuteFilters(candidate);
					for (var cand = FilterHost.Corrector.Dequeue(); cand != null; cand = FilterHost.Corrector.Dequeue())
					{
						FilterHost.Corrector.ExecuteFilters(cand);
					}
				}
				else if (candidate.IsMultiLayer)
				{
					FilterHost.Evaluator.Enqueue(candidate);
				}
			}
			for (var canditate = FilterHost.Evaluator.Dequeue(); canditate != null; canditate = FilterHost.Evaluator.Dequeue())
			{
				FilterHost.Evaluator.ExecuteFilters(canditate);
			}
			if (RemoveCandidatesWithHardContraintsBroken)
			{
				RemoveHardConstraints();
			}
			Candidates.Sort(CandidateComparer);
			// -1 means no limit. With 7 candidates and a limit of 5, RemoveRange(5, 2) keeps the 5
			// best after sorting.
			if (NumberOfCandidatesReturned != -1 && Candidates.Count > NumberOfCandidatesReturned)
			{
				Candidates.RemoveRange(NumberOfCandidatesReturned, Candidates.Count - NumberOfCandidatesReturned);
			}
			SetMethodCode(Candidates);
			return Candidates;
		}

		/// <summary>
		/// Reads StartCandidate.OriginalImitation, so StartCandidate must already be set.
		/// Dictionary.Add throws if two colorants in the subset share a name.
		/// </summary>
		protected sealed override void InitializeBoundsMap()
		{
			BoundsMap = new Dictionary<string, Bounds>();
			double effectLightness = Product.EffectColorantLowerBound;
			var colorants = Subset.GetAllColorantsWithBlackAndWhite();
			for (int i = 0; i < colorants.Count; i++)
			{
				var col = colorants[i];
				var physicalModel = col.GetPhysicalModel(PhysicalModelType);
				// The names look reversed but are kept as they are. "Upper" ends up holding the
				// physical lower bound, "lower" the physical upper bound, and they are passed to
				// Bounds in that order.
				double colorantUpperLimit = 0.0;
				double colorantLowerLimit = 1.0;
				double physicalLowerLimit = 0.0;
				double physicalUpperLimit = 1.0;
				// Without a physical model for this type, the colorant falls back to the full 0..1
				// range.
				if (physicalModel != null)
				{
					physicalLowerLimit = physicalModel.HardLowerBound;
					physicalUpperLimit = physicalModel.HardUpperBound;
				}
				var original = StartCandidate.OriginalImitation;
				var colFound = false;
				// Only the first layer of the original formula is inspected; the loop only decides
				// whether the colorant is already in the formula.
				foreach (FormulaColorant fc in original.Formulas[0].FormulaColorants)
				{
					if (col.ColorantName == fc.ColorantName)
					{
						colFound = true;
						// These four checks pull the 0.0/1.0 starting values onto the physical
						// range, so with physical bounds 0.2..0.8 a found colorant ends as (0.2,
						// 0.8), the same as the not-found branch below.
						if (colorantUpperLimit < physicalLowerLimit) colorantUpperLimit = physicalLowerLimit;
						if (colorantLowerLimit > physicalUpperLimit) colorantLowerLimit = physicalUpperLimit;
						if (colorantUpperLimit > physicalUpperLimit) colorantUpperLimit = physicalUpperLimit;
						if (colorantLowerLimit < physicalLowerLimit) colorantLowerLimit = physicalLowerLimit;
						// Effect colorants are lifted to at least the product's effect lower
						// bound, but only if that bound fits under the physical upper bound.
						// Example: physical 0.0..0.8 with effect bound 0.1 gives (0.1, 0.8).
						if (col.IsEffect && effectLightness <= physicalUpperLimit)
						{
							colorantUpperLimit = Math.Max(colorantUpperLimit, effectLightness);
							colorantLowerLimit = Math.Max(colorantLowerLimit, effectLightness);
						}
					}
				}
				if (!colFound)
				{
					colorantUpperLimit = physicalLowerLimit;
					colorantLowerLimit = physicalUpperLimit;
					if (col.IsEffect && effectLightness <= physicalUpperLimit)
					{
						colorantUpperLimit = Math.Max(colorantUpperLimit, effectLightness);
						colorantLowerLimit = Math.Max(colorantLowerLimit, effectLightness);
					}
				}
				// Final clamp into 0..1. For example, physical bounds -0.5..1.5 become (0.0, 1.0).
				colorantLowerLimit = Math.Min(1.0, colorantLowerLimit);
				colorantUpperLimit = Math.Max(0.0, colorantUpperLimit);
				BoundsMap.Add(col.ColorantName, new Bounds(colorantUpperLimit, colorantLowerLimit));
			}
		}

		protected sealed override bool RemoveCandidatesWithHardContraintsBroken
		{
			get { return false; }
		}

		protected sealed override IComparer<Candidate> CandidateComparer
		{
			get { return new SortByColorScore(); }
		}
	}

	/// <summary>
	/// Creates candidates without a start formula, keeps only those that pass the hard constraints,
	/// and ranks them by filter level.
	/// </summary>
	public abstract class GenerateMethod : BaseFormulationMethod<IGenerateLoader>
	{
		protected GenerateMethod(GenerateDetails details, PhysicalModelType physicalmodeltype)
			: base(details.TargetMeasurement, details.NumberOfCandidates, details.DataLoader, physicalmodeltype)
		{
		}

		public override List<Candidate> ExecuteMethod()
		{
			FilterHost.Creator.ExecuteFilters(null);
			for (var candidate = FilterHost.Optimizer.Dequeue(); candidate != null; candidate = FilterHost.Optimizer.Dequeue())
			{
				if (candidate.Optimize)
				{
					FilterHost.Optimizer.ExecuteFilters(candidate);
					for (var cand = FilterHost.Corrector.Dequeue(); cand != null; cand = FilterHost.Corrector.Dequeue())
					{
						FilterHost.Corrector.ExecuteFilters(cand);
					}
				}
			}
			for (var candidate = FilterHost.Evaluator.Dequeue(); candidate != null; candidate = FilterHost.Evaluator.Dequeue())
			{
				FilterHost.Evaluator.ExecuteFilters(candidate);
			}
			if (RemoveCandidatesWithHardContraintsBroken)
			{
				RemoveHardConstraints();
			}
			Candidates.Sort(CandidateComparer);
			if (NumberOfCandidatesReturned != -1 && Candidates.Count > NumberOfCandidatesReturned)
			{
				Candidates.RemoveRange(NumberOfCandidatesReturned, Candidates.Count - NumberOfCandidatesReturned);
			}
			SetMethodCode(Candidates);
			return Candidates;
		}

		protected sealed override bool RemoveCandidatesWithHardContraintsBroken
		{
			get { return true; }
		}

		protected sealed override IComparer<Candidate> CandidateComparer
		{
			get { return new SortByFilterLevel(); }
		}
	}

	public abstract class RawBankSearchMethod : BaseFormulationMethod<IBankSearchLoader>
	{
		protected RawBankSearchMethod(BankSearchDetails details, PhysicalModelType physicalmodeltype)
			: base(details.TargetMeasurement, details.NumberOfCandidates, details.DataLoader, physicalmodeltype)
		{
		}

		/// <summary>
		/// Only creator and evaluator filters run here. No optimization, removal, sorting or
		/// trimming happens in this method, so candidates come back in the order evaluation leaves
		/// them.
		/// </summary>
		public override List<Candidate> ExecuteMethod()
		{
			FilterHost.Creator.ExecuteFilters(null);
			for (var candidate = FilterHost.Evaluator.Dequeue(); candidate != null; candidate = FilterHost.Evaluator.Dequeue())
			{
				FilterHost.Evaluator.ExecuteFilters(candidate);
			}
			SetMethodCode(Candidates);
			return Candidates;
		}

		protected sealed override bool RemoveCandidatesWithHardContraintsBroken
		{
			get { return false; }
		}

		protected sealed override IComparer<Candidate> CandidateComparer
		{
			get { return new SortByColorDifference(); }
		}
	}
}
