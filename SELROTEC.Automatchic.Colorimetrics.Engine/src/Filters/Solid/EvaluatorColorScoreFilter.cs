/*
 * Computes a color score for each candidate and passes it on with code 0. The score is a weighted
 * square root combining the candidate's D65, A and F11 color differences, its curve index and the
 * inverse of its lowest effect. The five weights are product parameters that are read on the first
 * call and kept on the instance.
 */
using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    public sealed class EvaluatorColorScoreFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Becomes true after the first Initialize, so the weights are loaded only once per filter
        /// instance.
        /// </summary>
        private bool _initialized;
        private double _csSetting1;
        private double _csSetting2;
        private double _csSetting3;
        private double _csSetting4;
        private double _csSetting5;

        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="EvaluatorColorScoreFilter"/>
        /// </summary>
        /// <param name="methodContext">Contexto do Metodo</param>
        public EvaluatorColorScoreFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
            _initialized = false;
        }

        /// <summary>
        /// Carrega os valores do produto nas variáveis necessárias.
        /// </summary>
        private void Initialize()
        {
            if (!_initialized)
            {
                // Each parameter key starts with the numeric physical model type and the method
                // code, joined by underscores. For example, type 2 gives keys starting "2_", then
                // the method code, then "_COLORSCORESETTINGS_1".
                string productConst = ((int)this.MethodContext.PhysicalModelType).ToString() + "_" + this.MethodContext.MethodCode + "_";
                _csSetting1 = this.MethodContext.Product.ProductParameter[productConst + "COLORSCORESETTINGS_1"];
                _csSetting2 = this.MethodContext.Product.ProductParameter[productConst + "COLORSCORESETTINGS_2"];
                _csSetting3 = this.MethodContext.Product.ProductParameter[productConst + "COLORSCORESETTINGS_3"];
                _csSetting4 = this.MethodContext.Product.ProductParameter[productConst + "COLORSCORESETTINGS_4"];
                _csSetting5 = this.MethodContext.Product.ProductParameter[productConst + "COLORSCORESETTINGS_5"];

                _initialized = true;
            }
        }

        /// <summary>
        /// Executa o Filtro
        /// </summary>
        /// <param name="candidate">Candidato a ser tratado</param>
        /// <returns>
        /// Resultados do Tratamento do Candidato
        /// </returns>
        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            this.Initialize();
            // ColorScore = sqrt(w1·D65² + w2·A² + w3·F11² + w4·curve² + w5/effect²). For example,
            // weights 1,0,0,0,0 with DiffD65 0.8 give a score of 0.8. A LowestEffect of 0 makes
            // the last term infinite when w5 is positive, and the score with it.
            candidate.ColorScore = Math.Sqrt((_csSetting1 * candidate.DiffD65 * candidate.DiffD65) + (_csSetting2 * candidate.DiffA * candidate.DiffA) + (_csSetting3 * candidate.DiffF11 * candidate.DiffF11) + (_csSetting4 * candidate.CurveIndex * candidate.CurveIndex) + (_csSetting5 / (candidate.LowestEffect * candidate.LowestEffect)));

            return new[] { new CandidateResult(candidate, 0) };
        }
    }
}
