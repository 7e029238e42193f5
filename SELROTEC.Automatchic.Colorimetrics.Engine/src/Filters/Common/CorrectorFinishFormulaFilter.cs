/*
 * Prepares a formula for finishing by adding non-colored components to the first formula and
 * shrinking the colored colorants already in it to make room for them. It relies on the
 * OptimizationPreparationData that OptimizerPreparationFilter stores on the candidate. When the
 * added amount differs from the space reserved there and some scaled colorant ends on or past its
 * bounds, the candidate is returned as a ConstraintViolation. The NCCIterations counter on that
 * shared data limits this to three consecutive passes.
 */
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using System;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public abstract class CorrectorFinishFormulaFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Subclasses append binder components and return their amount; it is added to
        /// AddAdditives' result to form the increment that colored colorants are scaled by.
        /// </summary>
        internal abstract double AddBinders(Candidate candidate, OptimizationPreparationData data);

        protected CorrectorFinishFormulaFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        { }

        internal virtual void PreprocessCandidate(Candidate candidate, OptimizationPreparationData data)
        {
            // Nothing to do
        }

        internal virtual double AddAdditives(Candidate candidate, OptimizationPreparationData data)
        {
            // Additives are appended only when this subset total is positive, and this total is
            // what gets returned, not a sum over the colorants appended.
            var totalTag = MethodContext.Subset.GetAdditivesConcentration();
            if (totalTag > 0)
            {
                foreach (Colorant addTag in MethodContext.Subset.GetAdditives())
                {
                    FormulaColorant formulaColorant = new FormulaColorant(ColorantType.Colorant);
                    formulaColorant.ColorantName = addTag.ColorantName;
                    formulaColorant.ColorantNumber = addTag.ColorantNr;
                    formulaColorant.ColorantType = addTag.ColorantType;
                    // A percentage becomes a fraction, e.g. 2.5 becomes 0.025.
                    formulaColorant.Concentration = addTag.AdditivePercentage / 100;
                    candidate.Formulas[0].FormulaColorants.Add(formulaColorant);
                }
            }
            return totalTag;
        }


        internal virtual double AddNonColoredComponents(Candidate candidate, OptimizationPreparationData data)
        {
            return AddBinders(candidate, data) + AddAdditives(candidate, data);
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            OptimizationPreparationData data = candidate.FindFilterData<OptimizationPreparationData>();
            if (data == null)
            {
                throw new InvalidOperationException("Cannot find Optimization Preparation data. Possible cause: Using CorrectorFinishFormulaFilter before or w/o calling OptimizerPreparationFilter.");
            }
            PreprocessCandidate(candidate, data);
            // Copied before non-colored components are added, so the scaling below only touches
            // the colored colorants that were already present.
            List<FormulaColorant> colorants = new List<FormulaColorant>(candidate.Formulas[0].FormulaColorants);
            double increment = AddNonColoredComponents(candidate, data);

            // The colored part must keep at least the product's MinAmount; with MinAmount 0.05,
            // any increment above about 0.95 throws.
            if (increment > 0.99999999999999 - MethodContext.Product.MinAmount)
            {
                throw new OptimizationException(string.Format("FinishFormula: The amount of non-colored components added ({0:0.00}) is too large; not enough space to normalize the colored components in\n'{1}'", increment, candidate));
            }

            if (increment > 0.00000000000001)
            {
                // A retry is only allowed while fewer than three have happened and the amount
                // actually added differs from PreservedSpace, the space OptimizerPreparationFilter
                // widened the bounds for.
                bool repeatOnce = (data.NCCIterations < 3) && (Math.Abs(data.PreservedSpace - increment) > 0.00000000000001);
                bool anyBelowBound = false;
                // Example: increment 0.2 gives factor 0.8, so a colorant at 0.5 becomes 0.4.
                double factor = 1 - increment;
                foreach (FormulaColorant tag in colorants)
                {
                    tag.Concentration *= factor;
                    if (repeatOnce && !anyBelowBound)
                    {
                        Bounds tagBounds = candidate.CandidateBoundsMap[tag.ColorantName];
                        if (tagBounds.Original != null)
                        {
                            tagBounds = tagBounds.Original;
                        }
                        // A colorant scaled to zero is ignored when its original bounds let it
                        // reach zero or full strength; otherwise a value on or beyond either
                        // original bound sets the flag, upper bounds included.
                        if (!(
                            (tag.Concentration < 0.00000000000001)
                              &&
                              (
                              (tagBounds.LowerBound < 0.00000000000001)
                              || (tagBounds.UpperBound > 0.99999999999999)
                              )
                           ))
                        {
                            if (ComparisonMath.IsLessEqualThan(tag.Concentration, tagBounds.LowerBound)
                               || ComparisonMath.IsLargerEqualThan(tag.Concentration, tagBounds.UpperBound))
                            {
                                anyBelowBound = true;
                            }
                        }
                    }
                }
                // The candidate goes back already scaled and carrying the non-colored components,
                // and the raised counter stays on the shared data object.
                if (repeatOnce && anyBelowBound)
                {
                    data.NCCIterations++;
                    return new CandidateResult[] { new CandidateResult(candidate, FormulationOutcome.ConstraintViolation) };
                }
            }

            // An accepted pass resets the counter, so a later run on this data has all three
            // retries again.
            data.NCCIterations = 0;
            return new CandidateResult[] { new CandidateResult(candidate) };
        }
    }
}
