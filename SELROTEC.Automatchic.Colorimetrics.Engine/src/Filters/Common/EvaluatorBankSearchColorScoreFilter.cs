/*
 * Computes a candidate's color score as a weighted root-sum-of-squares of its D65, A and F11
 * differences, curve index and difference-before. The five weights come from product parameters
 * keyed by model type and method code.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public sealed class EvaluatorBankSearchColorScoreFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Guards the lazy load so the parameter lookups happen once per filter instance.
        /// </summary>
        private bool _initialized;

        /// <summary>
        /// Weights for the squared terms; there is no fifth setting in this formula.
        /// </summary>
        private double _csSetting1;
        private double _csSetting2;
        private double _csSetting3;
        private double _csSetting4;
        private double _csSetting6;

        public EvaluatorBankSearchColorScoreFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
            _initialized = false;
        }

        /// <summary>
        /// Must run before the weights are used; ExecuteFilter calls it on every entry, and it does
        /// nothing after the first time.
        /// </summary>
        private void Initialize()
        {
            if (!_initialized)
            {
                var prefix = string.Format("{0}_{1}_", (int)MethodContext.PhysicalModelType, MethodContext.MethodCode);

                _csSetting1 = MethodContext.Product.ProductParameter[prefix + "COLORSCORESETTINGS_1"];
                _csSetting2 = MethodContext.Product.ProductParameter[prefix + "COLORSCORESETTINGS_2"];
                _csSetting3 = MethodContext.Product.ProductParameter[prefix + "COLORSCORESETTINGS_3"];
                _csSetting4 = MethodContext.Product.ProductParameter[prefix + "COLORSCORESETTINGS_4"];
                _csSetting6 = MethodContext.Product.ProductParameter[prefix + "COLORSCORESETTINGS_6"];
                
                _initialized = true;
            }
        }

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            Initialize();
            // Example: weights 1, 1, 0, 0, 0 with DiffD65 3 and DiffA 4 give sqrt(9 + 16) = 5. A
            // zero weight removes its term. The candidate is changed in place and always passes as
            // OK.
            candidate.ColorScore = Math.Sqrt(_csSetting1 * candidate.DiffD65 * candidate.DiffD65 +
                                      _csSetting2 * candidate.DiffA * candidate.DiffA +
                                      _csSetting3 * candidate.DiffF11 * candidate.DiffF11 +
                                      _csSetting4 * candidate.CurveIndex * candidate.CurveIndex +
                                      _csSetting6 * candidate.DiffBefore * candidate.DiffBefore);
            return new[] {new CandidateResult(candidate, FormulationFilterResult.OK)};
        }
    }
}
