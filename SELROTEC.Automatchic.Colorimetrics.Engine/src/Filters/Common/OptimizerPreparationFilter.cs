/*
 * Readies a candidate for optimization. It can rebuild the first formula through subclass hooks,
 * brings its total toward 1, and reserves space for the non-colored components that will be added
 * later. The OptimizationPreparationData it stores on the candidate is the data
 * CorrectorFinishFormulaFilter later requires. The bounds are widened by 1 / (1 - PreservedSpace),
 * so the colored concentrations land back inside the original bounds once the corrector scales
 * them by 1 minus the added amount.
 */
using SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using System;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public abstract class OptimizerPreparationFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// When set, the formula is rebuilt even if the analysis finds no non-colored components.
        /// </summary>
        internal bool AlwaysConstructFormula { get; set; }

        protected OptimizerPreparationFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        { }

        /// <summary>
        /// Fills the cleared formula and returns its total, which the checks below treat as the sum
        /// of the rebuilt concentrations.
        /// </summary>
        internal abstract double CreateOptimizableFormula(Candidate candidate, OptimizationPreparationData data);
        internal abstract double CalculatePreservedSpace(Candidate candidate, OptimizationPreparationData data);

        internal virtual void PreprocessCandidate(Candidate candidate, OptimizationPreparationData data)
        {
            // Nothing to do
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // Existing data is reused, so the NCCIterations count that
            // CorrectorFinishFormulaFilter keeps survives repeated passes over the same candidate.
            OptimizationPreparationData data = candidate.FindFilterData<OptimizationPreparationData>();
            if (data == null)
            {
                data = new OptimizationPreparationData();
                candidate.FilterData.Add(data);
            }
            PreprocessCandidate(candidate, data);
            // The analysis is taken before the colorants are cleared, so it describes the incoming
            // formula.
            data.FormulaAnalysis = new FormulaDissection(candidate.Formulas[0]);
            if (data.FormulaAnalysis.NonColoredCount > 0 || AlwaysConstructFormula)
            {
                candidate.Formulas[0].FormulaColorants.Clear();
                var createdDissection = CreateOptimizableFormula(candidate, data);

                var incr = 1 - createdDissection;
                // When the rebuilt total is over 1 or leaves less than 10% headroom, the
                // difference is put on one colorant instead of rescaling. Failing to find a
                // fitting colorant leaves the formula as it is.
                if (createdDissection > 1 || incr < 0.1)
                { // One colorant bigger than 1 or one functional component would end up below its MinQuantity.                    
                    if (Math.Abs(incr) > 0 && createdDissection != 0)
                    {
                        double max = 0;
                        int maxInd = -1;

                        // Example: a rebuilt total of 0.95 gives incr 0.05, and 0.05 is added to
                        // the largest colorant that stays within bounds, as in
                        // NormalizationFilter.
                        for (int i = 0; i < candidate.Formulas[0].FormulaColorants.Count; i++)
                        {
                            var f = candidate.Formulas[0].FormulaColorants[i];
                            if (f.Concentration > max)
                            {
                                var bounds = candidate.CandidateBoundsMap[f.ColorantName];
                                var newval = f.Concentration + incr;
                                if (newval >= bounds.LowerBound && newval <= bounds.UpperBound)
                                {
                                    maxInd = i;
                                    max = newval;
                                }
                            }
                        }
                        if (maxInd >= 0)
                            candidate.Formulas[0].FormulaColorants[maxInd].Concentration = max;
                    }
                }
                else if (createdDissection > 0.00000000000001 && Math.Abs(createdDissection - data.FormulaAnalysis.Total) > 0.00000000000001)
                { // This should entail data.ColoredComponentsCount > 0
                    // Example: a rebuilt total of 0.5 with colorants 0.3 and 0.2 gives 0.6 and 0.4
                    // after the division.
                    foreach (Domain.FormulaColorant fc in candidate.Formulas[0].FormulaColorants)
                    {
                        fc.Concentration /= createdDissection;
                    }
                }
            }
            // This throws whether or not a rebuild happened.
            if (candidate.Formulas[0].FormulaColorants.Count == 0)
            {
                throw new OptimizationException("OptimizationPreparation: A formula did not contain any colored components", null);
            }
            data.PreservedSpace = CalculatePreservedSpace(candidate, data);
            if (data.PreservedSpace > 0.00000000000001)
            { // Have to scale the present colorants concentrations and bounds by the factor preservedSpace
                if (data.PreservedSpace > 1)
                {
                    throw new OptimizationException("OptimizationPreparation: The amount of non-colored components to add to the formula after optimization exceeds 1.0.", null);
                }
                // Example: PreservedSpace 0.2 gives factor 0.8, so bounds 0.1 to 0.9 become 0.125
                // to 1. Bounds are scaled from Original when it is set, so a repeated pass does
                // not scale already widened bounds again.
                var factor = 1 - data.PreservedSpace;
                foreach (Domain.FormulaColorant fc in candidate.Formulas[0].FormulaColorants)
                {
                    var bounds = candidate.CandidateBoundsMap[fc.ColorantName];
                    if (bounds.Original != null)
                    {
                        bounds = bounds.Original;
                    }
                    var lb = bounds.LowerBound / factor;
                    if (lb > 1)
                    {
                        throw new OptimizationException("OptimizationPreparation: " + fc.ColorantName + " LowerBound exceeds 100% in an attempt to preserve " + data.PreservedSpace + " space for non-colored components.", null);
                    }
                    var ub = bounds.UpperBound / factor;
                    if (ub > 1)
                    {
                        ub = 1;
                    }
                    candidate.CandidateBoundsMap[fc.ColorantName] = new Bounds(lb, ub, bounds);
                }
            }
            return new CandidateResult[] { new CandidateResult(candidate) };
        }
    }
}
