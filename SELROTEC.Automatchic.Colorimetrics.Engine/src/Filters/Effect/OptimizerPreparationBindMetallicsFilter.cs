/*
 * Binds metallic colorants to their binder before optimization, so that each metallic with a
 * positive BinderRatio is treated as a premix of pigment and binder. Its concentration and bounds
 * are multiplied by 1 + ratio and its KS entry by the reciprocal. The checks in between throw
 * OptimizationException, with a suggested lower bound in percent, when the scaled bounds cannot
 * fit into a total of 1. CorrectorFinishFormulaBindMetallicsFilter reverses the concentration and
 * KS scaling after optimization. The constructor switches AlwaysConstructFormula on.
 */
using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public class OptimizerPreparationBindMetallicsFilter : OptimizerPreparationFilter
    {
        public OptimizerPreparationBindMetallicsFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
            AlwaysConstructFormula = true;
        }

        internal override void PreprocessCandidate(Candidate candidate, OptimizationPreparationData data)
        {
            BindMetallics(candidate);
        }

        internal void BindMetallics(Candidate candidate)
        {
            // coloursCount counts every metallic, whatever its ratio, plus non-metallic colorants
            // that are solid, metal or pearl, or desorienters. It limits how many metallics may
            // end up fixed further down.
            var coloursCount = 0;
            var binderLowerBoundSum = 0.0;
            List<Domain.FormulaColorant> metallicsItems = new List<Domain.FormulaColorant>();
            foreach (var formulaColorant in candidate.Formulas[0].FormulaColorants)
            {
                var binderRatio = MethodContext.Product.GetColorantByName(formulaColorant.ColorantName).BinderRatio;
                if (formulaColorant.IsMetallic())
                {
                    if (binderRatio > 0)
                    {
                        metallicsItems.Add(formulaColorant);
                    }
                    coloursCount++;
                }
                else
                {
                    // binderLowerBoundSum adds up the lower bounds of all non-metallic colorants,
                    // the part of the total that the metallic premixes must share.
                    var bounds = candidate.CandidateBoundsMap[formulaColorant.ColorantName];
                    if (bounds != null)
                    {
                        binderLowerBoundSum += bounds.LowerBound;
                    }
                    if (formulaColorant.IsSolidMetalOrPearl() || formulaColorant.IsDesorienter())
                    {
                        coloursCount++;
                    }
                }
            }
            var lowerBoundEquivalentCount = 0;
            var lowerBoundSum = binderLowerBoundSum;
            foreach (var metallicsItem in metallicsItems)
            {
                var binderRatio = MethodContext.Product.GetColorantByName(metallicsItem.ColorantName).BinderRatio;
                var factor = 1.0 + binderRatio;
                // Scaling happens before any check, so when an exception is thrown, this metallic
                // and the earlier ones are already scaled.
                metallicsItem.Concentration *= factor;
                var bounds = candidate.CandidateBoundsMap[metallicsItem.ColorantName];
                // When the bounds carry an Original, that one is scaled instead, and it is also
                // the one handed to the new Bounds below.
                if (bounds.Original != null)
                {
                    bounds = bounds.Original;
                }
                var scaledLowerBound = bounds.LowerBound * factor;
                // A lower bound above 1 after scaling cannot be met, whereas an upper bound above
                // 1 is simply capped.
                if (scaledLowerBound > 1)
                {
                    throw new OptimizationException("PremixLowerBound: " + metallicsItem.ColorantName + " LowerBound exceeds 100 while adding binder ratio to the colorant");
                }
                var scaledUpperBound = bounds.UpperBound * factor;
                if (scaledUpperBound > 1)
                {
                    scaledUpperBound = 1;
                }
                lowerBoundSum += scaledLowerBound;
                if (lowerBoundSum > 1)
                {
                    // Example: non-metallic lower bounds of 0.7 and a metallic lower bound of 0.25
                    // with ratio 0.5 give a scaled bound of 0.375 and a sum of 1.075. The
                    // suggestion is (1 − 1.075 + 0.375) / 1.5 × 100 = 20, the unbound lower bound
                    // in percent that makes the total exactly 1. When no room is left, the message
                    // depends on whether the lower bound is already at or below the product's
                    // EffectColorantLowerBound.
                    var recommendedLowerBound = (1.0 - lowerBoundSum + scaledLowerBound) / factor * 100;
                    if (recommendedLowerBound < 1e-14)
                    {
                        if (bounds.LowerBound <= MethodContext.Product.EffectColorantLowerBound)
                        {
                            throw new OptimizationException("Premix Lower Bound : " + "Effect Colorants" + " lower bound should be reduced for further optimization ");
                        }
                        else
                        {
                            throw new OptimizationException(String.Format("Premix Lower Bound : {0} lower bounds should be equal to {1}", metallicsItem.ColorantName, recommendedLowerBound));
                        }
                    }
                    else
                    {
                        throw new OptimizationException(String.Format("Premix Lower Bound : {0} lower bounds should be less than or equal to {1}", metallicsItem.ColorantName, recommendedLowerBound));
                    }
                }
                if (scaledLowerBound > scaledUpperBound)
                {
                    throw new OptimizationException(String.Format("Premix Lower Bound : {0} lower bounds should be less than or equal to {1}", metallicsItem.ColorantName, 100 / factor));
                }
                // Equal lower and upper bounds mean the metallic is fixed. At most coloursCount −
                // 2 metallics may be fixed; with three counted colorants, the second fixed
                // metallic throws.
                if (Math.Abs(scaledUpperBound - scaledLowerBound) < 1e-14)
                {
                    lowerBoundEquivalentCount++;
                    if (lowerBoundEquivalentCount > coloursCount - 2)
                    {
                        throw new OptimizationException(String.Format("Premix Lower Bound : {0} lower bounds should be less than {1}", metallicsItem.ColorantName, 100 / factor));
                    }
                }
                candidate.CandidateBoundsMap[metallicsItem.ColorantName] = new Bounds(scaledLowerBound, scaledUpperBound, bounds);

                // The KS entry is scaled by 1 / factor, the inverse of the concentration scaling;
                // CorrectorFinishFormulaBindMetallicsFilter scales it back by factor.
                candidate.KSTable[metallicsItem.ColorantName].Scale(1.0 / factor);

            }

        }
    }
}
