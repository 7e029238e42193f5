/*
 * Prepares delta-R correction for single-layer candidates. It predicts the reflection of the
 * original imitation's first formula with the candidate's KS table and stores that prediction. It
 * then sets OptimizationTarget from DeltaRCorrection of the target, the bank measurement and that
 * prediction, and marks the candidate DeltaRCorrected; EvaluatorInvdeltaRFilter later reads all
 * three. Multi-layer candidates pass unchanged, and a failure drops the candidate.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;
using IlluminantType = SELROTEC.Automatchic.Domain.IlluminantType;
using ObserverType = SELROTEC.Automatchic.Domain.ObserverType;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public sealed class CreatorDRCorrectionFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Constructors

        public CreatorDRCorrectionFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }

        #endregion Constructors

        #region Methods

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            if (candidate.IsMultiLayer)
            {
                return new[] { new CandidateResult(candidate, (int)FilterError.Ok) };
            }

            // The bank measurement is the panel measurement when a panel exists, else the first
            // formula's predicted measurement. This runs outside the try, so OriginalImitation
            // must be set.
            Measurement bankMeasurement = candidate.OriginalImitation.Panel != null
                                          ? candidate.OriginalImitation.Panel.Measurement
                                          : candidate.OriginalImitation.Formulas[0].PredictedMeasurement;
            try
            {
                Measurement predictedCandidateMeasurement =
                    MethodContext.Reflection.GenerateReflection(candidate.OriginalImitation.Formulas[0], candidate.KSTable);
                candidate.PredictedCandidateMeasurement = predictedCandidateMeasurement;
                candidate.OptimizationTarget = MethodContext.Reflection.DeltaRCorrection(MethodContext.TargetMeasurement, bankMeasurement,
                                                                                         predictedCandidateMeasurement);
                candidate.DeltaRCorrected = true;
            }
            catch (Exception)
            {
                return new CandidateResult[0];
            }
            return new[] { new CandidateResult(candidate, (int)FilterError.Ok) };
        }

        #endregion Methods
    }
}
