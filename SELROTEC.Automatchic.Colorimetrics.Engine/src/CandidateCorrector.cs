using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.FilterHosts;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;


namespace SELROTEC.Automatchic.Colorimetrics.Engine {

    /// <summary>
    /// This filter host executes filters that correct the coefficients
    /// of output colorants (e.g reducing the sum of effect pigments to 1).
    /// </summary>
    public class CandidateCorrector<T> : BaseFormulationFilterHost<T> where T : IDataLoader {
        #region Constructors

        public CandidateCorrector(IMethodContext<T> context)
            : base(context) {
        }

        #endregion

        #region Implementation of IFilterHost<CorrectFormulaCandidate>

        /// <summary>
        /// Only results[0] is read. Result 2 stops everything; result 1 ends the chain after a
        /// scaling check. If the loop completes, the candidate goes to the evaluator only when its
        /// first formula has colorants.
        /// </summary>
        public override void ExecuteFilters(Candidate candidate) {
            for (Int32 i = 0; i < Filters.Count; i++) {
                CandidateResult[] results = Filters[i].ExecuteFilter(candidate);
                candidate = results[0].Candidate;
                // Stop current flow without performing other filters.
                if (results[0].Result == 2) {
                    return;
                }
                if (results[0].Result == 1) {
                    // Make sure there is only 1 solid, metal or pearl.
                    Int32 solidMetalPearlCounter = 0;
                    List<FormulaColorant> colorants = candidate.Formulas[0].FormulaColorants;
                    for (Int32 j = 0; j < colorants.Count; j++) {
                        if (colorants[j].IsSolidMetalOrPearl()) {
                            solidMetalPearlCounter++;
                        }
                        // More than one solid, metal or pearl colorant makes the candidate go back
                        // to the optimizer instead of being scaled.
                        if (solidMetalPearlCounter > 1) {
                            this.MethodContext.SendToOptimizerTopPosition(candidate);
                            return;
                        }
                    }
                    // Only scale when there is one solid, metal or pearl.
                    if (solidMetalPearlCounter == 1) {
                        // However if there is only 1 color then there is no need for calculation
                        if (colorants.Count == 1) {
                            colorants[0].Concentration = 1.0;
                        } else {
                            CorrectConcentration(candidate);
                        }
                        this.MethodContext.SendToEvaluator(candidate);
                    }
                    return;
                }
            }

            // Special situation when DIY searching for competitors only (user clicked train) and
            // no formula found. Then there won't be a "don't do anything anymore" result EndFlow,
            // but it just stumbles through here. We should only call SendToEvaluator when we have
            // any formula colorants.
            if (candidate.Formulas[0].FormulaColorants.Count > 0) {
                MethodContext.SendToEvaluator(candidate);
            }
        }

        /// <summary>
        /// Scales the solid, metallic and pearl concentrations so the whole formula sums to 1. For
        /// example, if the others sum to 0.4 and the color group sums to 0.3, the factor is 2. A
        /// group sum of zero gives an infinite or NaN factor.
        /// </summary>
        private static void CorrectConcentration(Candidate candidate) {
            Double solidMetalPearlSum = 0.0;
            Double allOtherSum = 0.0;
            List<FormulaColorant> colorants = candidate.Formulas[0].FormulaColorants;
            for (Int32 j = colorants.Count - 1; j >= 0; j--) {
                FormulaColorant colorant = colorants[j];
                if (colorant.IsSolidMetalOrPearl()) {
                    solidMetalPearlSum += colorant.Concentration;
                } else {
                    allOtherSum += colorant.Concentration;
                }
            }
            Double scalefactor = (1.0 - allOtherSum) / solidMetalPearlSum;
            for (Int32 j = 0; j < colorants.Count; j++) {
                FormulaColorant colorant = colorants[j];
                if (colorant.IsSolidMetalOrPearl()) {
                    colorant.Concentration *= scalefactor;
                }
            }
        }

        #endregion
    }
}
