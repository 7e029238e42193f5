/*
 * Computes a candidate's colour score as a weighted square root of its D65, A and F11 colour
 * differences, its curve index and the inverse of its lowest effect. The five weights are read
 * from product parameters on the first ExecuteFilter call and kept for the filter's lifetime. The
 * candidate is passed on Ok, or dropped with an empty result if the calculation throws.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect
{
    public sealed class EvaluatorColorScoreFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Fields

        private bool _initialized;
        private double _csSetting1;
        private double _csSetting2;
        private double _csSetting3;
        private double _csSetting4;
        private double _csSetting5;

        #endregion Fields

        #region Constructors

        public EvaluatorColorScoreFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
            _initialized = false;
        }

        private void Initialize()
        {
            if (_initialized) return;
            // Keys take the form '<model as int>_<method code>_COLORSCORESETTINGS_n'; for a model
            // value of 1 and method code M the first key is '1_M_COLORSCORESETTINGS_1'. The flag
            // is set only after all five reads, so a failed read is retried on the next call.
            string key = (int) MethodContext.PhysicalModelType + "_" + MethodContext.MethodCode + "_";

            _csSetting1 = MethodContext.Product.ProductParameter[key + "COLORSCORESETTINGS_1"];
            _csSetting2 = MethodContext.Product.ProductParameter[key + "COLORSCORESETTINGS_2"];
            _csSetting3 = MethodContext.Product.ProductParameter[key + "COLORSCORESETTINGS_3"];
            _csSetting4 = MethodContext.Product.ProductParameter[key + "COLORSCORESETTINGS_4"];
            _csSetting5 = MethodContext.Product.ProductParameter[key + "COLORSCORESETTINGS_5"];
            _initialized = true;
        }

        #endregion Constructors

        #region Methods

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            Initialize();
            try
            {
                // Example with all weights 1: DiffD65 1, DiffA 2, DiffF11 2, CurveIndex 0 and
                // LowestEffect 1 give sqrt(1+4+4+0+1) ≈ 3.16. A LowestEffect of 0 does not throw
                // in double arithmetic; the last term becomes infinity, or NaN if the fifth weight
                // is 0.
                candidate.ColorScore = Math.Sqrt(_csSetting1 * candidate.DiffD65 * candidate.DiffD65 +
                                                 _csSetting2 * candidate.DiffA * candidate.DiffA +
                                                 _csSetting3 * candidate.DiffF11 * candidate.DiffF11 +
                                                 _csSetting4 * candidate.CurveIndex * candidate.CurveIndex +
                                                 _csSetting5 / (candidate.LowestEffect * candidate.LowestEffect));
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
