/*
 * Recomputes a candidate's colour differences after optimization and stores its predicted
 * measurement. Candidates that are multi-layer or not marked DeltaRCorrected are compared directly
 * against the original imitation's panel measurement. Delta-R-corrected candidates get a fresh
 * prediction from their current first formula. That prediction is compared with the
 * OptimizationTarget and, through InvDeltaRCorrection when a predicted candidate measurement
 * exists, becomes the formula's predicted and theoretical measurement. In both paths a difference
 * at or above its product limit raises FilterLevel to at least 4, and any failing calculation
 * drops the candidate.
 */
using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;
using IlluminantType = SELROTEC.Automatchic.Domain.IlluminantType;
using ObserverType = SELROTEC.Automatchic.Domain.ObserverType;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    /// <summary>
    ///     Class used for moving measurement data from candidate to formula
    /// </summary>
    public sealed class EvaluatorInvdeltaRFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Fields

        private bool _initialized;
        private double _maxDeltaA;
        private double _maxDeltaD65;
        private double _maxDeltaF11;
        #endregion Fields

        #region Constructors

        public EvaluatorInvdeltaRFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
            _initialized = false;
        }

        private void Initialize()
        {
            if (_initialized) return;
            // Limits are keyed '<model as int>_<method code>_WADE_*_MAX' and read once; the flag
            // is set last, so a failed read is retried on the next call.
            string key = (int) MethodContext.PhysicalModelType + "_" + MethodContext.MethodCode + "_";

            _maxDeltaD65 = MethodContext.Product.ProductParameter[key + "WADE_D65_MAX"];
            _maxDeltaA = MethodContext.Product.ProductParameter[key + "WADE_A_MAX"];
            _maxDeltaF11 = MethodContext.Product.ProductParameter[key + "WADE_F11_MAX"];
            _initialized = true;
        }

        #endregion Constructors

        #region Methods

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            Initialize();
            if (candidate.IsMultiLayer || !candidate.DeltaRCorrected)
            {
                try
                {
                    // This path needs OriginalImitation.Panel with a measurement; if either is
                    // missing, the exception is caught and the candidate is dropped.
                    candidate.DiffD65 = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement,
                                                                                          candidate.OriginalImitation.Panel.Measurement,
                                                                                          IlluminantType.D65,
                                                                                          ObserverType.Deg2);
                    candidate.DiffA = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement,
                                                                                        candidate.OriginalImitation.Panel.Measurement,
                                                                                        IlluminantType.A, ObserverType.Deg2);
                    candidate.DiffF11 = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement,
                                                                                          candidate.OriginalImitation.Panel.Measurement,
                                                                                          IlluminantType.F11,
                                                                                          ObserverType.Deg2);
                    candidate.DiffAfter = candidate.DiffD65;
                }
                catch (Exception)
                {
                    return new CandidateResult[0];
                }
                // Reaching a limit counts as exceeding it: with a D65 limit of 1.0, a DiffD65 of
                // exactly 1.0 already raises the level. A level already above 4, such as 5, is
                // kept.
                if (candidate.DiffD65 >= _maxDeltaD65 || candidate.DiffA >= _maxDeltaA || candidate.DiffF11 >= _maxDeltaF11)
                {
                    if (candidate.FilterLevel < 4) candidate.FilterLevel = 4;
                }
                return new[] {new CandidateResult(candidate, (int) FilterError.Ok)};
            }

            Measurement toBeCorrectedMeasurement;
            try
            {
                // The prediction uses the current, optimized first formula rather than the
                // original imitation's formula that CreatorDRCorrectionFilter used.
                toBeCorrectedMeasurement =
                    MethodContext.Reflection.GenerateReflection(candidate.Formulas[0], candidate.KSTable);
            }
            catch (Exception)
            {
                return new CandidateResult[0];
            }

            // Same choice as in CreatorDRCorrectionFilter: the panel measurement if a panel
            // exists, else the first formula's predicted measurement.
            Measurement bankMeasurement = candidate.OriginalImitation.Panel != null
                                          ? candidate.OriginalImitation.Panel.Measurement
                                          : candidate.OriginalImitation.Formulas[0].PredictedMeasurement;
            Measurement invCorrectedMeasurement;
            // PredictedCandidateMeasurement is set by CreatorDRCorrectionFilter; without it the
            // uncorrected prediction is used as is.
            if (candidate.PredictedCandidateMeasurement != null)
            {
                try
                {
                    invCorrectedMeasurement = MethodContext.Reflection.InvDeltaRCorrection(toBeCorrectedMeasurement,
                                                                                           bankMeasurement,
                                                                                           candidate.
                                                                                               PredictedCandidateMeasurement);
                }
                catch (Exception)
                {
                    return new CandidateResult[0];
                }
            }
            else
            {
                invCorrectedMeasurement = toBeCorrectedMeasurement;
            }

            try
            {
                // Differences compare the corrected OptimizationTarget with the uncorrected
                // prediction, not with invCorrectedMeasurement, which is used only for the
                // measurement stored below.
                candidate.DiffD65 = MethodContext.Reflection.CalculateColorDifference(candidate.OptimizationTarget, toBeCorrectedMeasurement,
                                                                                      IlluminantType.D65, ObserverType.Deg2);
                candidate.DiffA = MethodContext.Reflection.CalculateColorDifference(candidate.OptimizationTarget, toBeCorrectedMeasurement,
                                                                                    IlluminantType.A, ObserverType.Deg2);
                candidate.DiffF11 = MethodContext.Reflection.CalculateColorDifference(candidate.OptimizationTarget, toBeCorrectedMeasurement,
                                                                                      IlluminantType.F11, ObserverType.Deg2);

                candidate.DiffAfter = candidate.DiffD65;
            }
            catch (Exception)
            {
                return new CandidateResult[0];
            }
            if (candidate.DiffD65 >= _maxDeltaD65 || candidate.DiffA >= _maxDeltaA || candidate.DiffF11 >= _maxDeltaF11)
            {
                if (candidate.FilterLevel < 4) candidate.FilterLevel = 4;
            }
            // The inverse-corrected measurement becomes both the first formula's predicted
            // measurement and the candidate's theoretical measurement, so later filters read these
            // values.
            Measurement invertedMeasurement = ConvertToNewMeasurement(invCorrectedMeasurement);
            List<Formula> formulaList = candidate.Formulas;
            formulaList[0].PredictedMeasurement = invertedMeasurement;
            candidate.Formulas = formulaList;
            candidate.SetTheoreticalMeasurement(invertedMeasurement);
            
            return new[] { new CandidateResult(candidate, (int)FilterError.Ok) };
        }

        #endregion Methods
    }
}
