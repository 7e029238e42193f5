/*
 * Evaluates a candidate against the same DECMC limits as EvaluatorDeltaEcmcFilter, read once under
 * the same keys. Multi-layer candidates, and those not DeltaRCorrected, are judged by the original
 * imitation's panel measurement. Otherwise the theoretical reflection of the first formula is
 * computed. When a predicted candidate measurement exists, it is corrected with
 * InvDeltaRCorrection against a single-reflection reference from the original imitation. The
 * result is stored as the first formula's predicted measurement, while the color differences use
 * the uncorrected theoretical reflection. Any failing calculation drops the candidate, and
 * exceeding a limit raises FilterLevel to 4.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    public sealed class EvaluatorInvdeltaRFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        private bool _initialized;
        private double _maxDeltaD65;
        private double _maxDeltaA;
        private double _maxDeltaF11;

        public EvaluatorInvdeltaRFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
            _initialized = false;
        }

        private void Initialize()
        {
            if (!_initialized)
            {
                String str = ((int)MethodContext.PhysicalModelType) + "_" + MethodContext.MethodCode + "_";
                _maxDeltaD65 = MethodContext.Product.ProductParameter[str + "DECMC_D65_MAX"];
                _maxDeltaA = MethodContext.Product.ProductParameter[str + "DECMC_A_MAX"];
                _maxDeltaF11 = MethodContext.Product.ProductParameter[str + "DECMC_F11_MAX"];
                _initialized = true;
            }
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            Initialize();
            // On this path the compared measurement is the original imitation's panel, not the
            // candidate's formula. A missing imitation or panel throws inside the try and drops
            // the candidate.
            if (candidate.IsMultiLayer || !candidate.DeltaRCorrected)
            {
                try
                {
                    candidate.DiffD65 = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, candidate.OriginalImitation.Panel.Measurement, IlluminantType.D65, ObserverType.Deg2);
                    candidate.DiffA = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, candidate.OriginalImitation.Panel.Measurement, IlluminantType.A, ObserverType.Deg2);
                    candidate.DiffF11 = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, candidate.OriginalImitation.Panel.Measurement, IlluminantType.F11, ObserverType.Deg2);
                    candidate.DiffAfter = candidate.DiffD65;
                }
                catch (System.Exception)
                {
                    return new CandidateResult[0];
                }
                if (candidate.DiffD65 > _maxDeltaD65 || candidate.DiffA > _maxDeltaA || candidate.DiffF11 > _maxDeltaF11)
                {
                    // This uses a strict < 4, unlike the <= 4 in EvaluatorDeltaEcmcFilter, with
                    // the same outcome: levels below 4 become 4 and higher ones stay.
                    if (candidate.FilterLevel < 4)
                    {
                        candidate.FilterLevel = 4;
                    }
                }
                return new CandidateResult[] { new CandidateResult(candidate) };
            }
            Measurement theoreticalMeasurement;
            try
            {
                theoreticalMeasurement = MethodContext.Reflection.GenerateReflection(candidate.Formulas[0], candidate.KSTable);
            }
            catch (System.Exception)
            {
                return new CandidateResult[0];
            }
            Measurement ozRef;
            // The reference is the panel measurement when the original imitation has a panel, and
            // otherwise the predicted measurement of its first formula.
            if (candidate.OriginalImitation.Panel != null)
            {
                ozRef = candidate.OriginalImitation.Panel.Measurement;
            }
            else
            {
                ozRef = candidate.OriginalImitation.Formulas[0].PredictedMeasurement;
            }
            // A reference whose reflection count is not exactly one is reduced by MaiSai before
            // use.
            if (ozRef.Reflections.Count != 1)
            {
                ozRef = MethodContext.Reflection.MaiSai(ozRef);
            }
            Measurement reflectionImitation;
            // Without a predicted candidate measurement, the uncorrected theoretical reflection is
            // used as the imitation.
            if (candidate.PredictedCandidateMeasurement != null)
            {
                try
                {
                    reflectionImitation = MethodContext.Reflection.InvDeltaRCorrection(theoreticalMeasurement, ozRef, candidate.PredictedCandidateMeasurement);
                }
                catch (System.Exception)
                {
                    return new CandidateResult[0];
                }
            }
            else
            {
                reflectionImitation = theoreticalMeasurement;
            }
            Measurement imitation = ConvertToNewMeasurement(reflectionImitation);
            // The formulas list is read, updated and assigned back to the candidate.
            var formulas = candidate.Formulas;
            formulas[0].PredictedMeasurement = imitation;
            candidate.Formulas = formulas;
            try
            {
                // When an optimization target is set, it replaces the context target as the
                // reference for all three differences.
                if (candidate.OptimizationTarget != null)
                {
                    candidate.DiffD65 = MethodContext.Reflection.CalculateColorDifference(candidate.OptimizationTarget, theoreticalMeasurement, IlluminantType.D65, ObserverType.Deg2);
                    candidate.DiffA = MethodContext.Reflection.CalculateColorDifference(candidate.OptimizationTarget, theoreticalMeasurement, IlluminantType.A, ObserverType.Deg2);
                    candidate.DiffF11 = MethodContext.Reflection.CalculateColorDifference(candidate.OptimizationTarget, theoreticalMeasurement, IlluminantType.F11, ObserverType.Deg2);
                }
                else
                {
                    candidate.DiffD65 = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, theoreticalMeasurement, IlluminantType.D65, ObserverType.Deg2);
                    candidate.DiffA = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, theoreticalMeasurement, IlluminantType.A, ObserverType.Deg2);
                    candidate.DiffF11 = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, theoreticalMeasurement, IlluminantType.F11, ObserverType.Deg2);
                }
                candidate.DiffAfter = candidate.DiffD65;
            }
            catch (System.Exception)
            {
                return new CandidateResult[0];
            }
            if (candidate.DiffD65 > _maxDeltaD65 || candidate.DiffA > _maxDeltaA || candidate.DiffF11 > _maxDeltaF11)
            {
                if (candidate.FilterLevel < 4)
                {
                    candidate.FilterLevel = 4;
                }
            }
            return new CandidateResult[] { new CandidateResult(candidate) };
        }
    }
}
