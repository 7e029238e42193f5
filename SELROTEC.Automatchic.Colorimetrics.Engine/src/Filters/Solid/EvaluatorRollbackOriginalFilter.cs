using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /// <summary>
    /// Filtra para utilizar a imitação se a distancia do candidato optimizado ficar maior que a original ou se não for possível passar pelos thesholds de imitação
    /// </summary>
    public sealed class EvaluatorRollbackOriginalFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Limits are read lazily on first call and cached; later parameter changes are not picked
        /// up.
        /// </summary>
        private bool _initialized;
        private double _maxDeltaD65;
        private double _maxDeltaA;
        private double _maxDeltaF11;
        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="EvaluatorRollbackOriginalFilter"/>
        /// </summary>
        /// <param name="methodContext">Contexto do Metodo</param>
        public EvaluatorRollbackOriginalFilter(IMethodContext<IDataLoader> methodContext)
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
                // Parameter key prefix is model type number, method code and underscore, for
                // example 1_ABC_DECMC_D65_MAX.
                string productConst = ((int)this.MethodContext.PhysicalModelType).ToString() + "_" + this.MethodContext.MethodCode + "_";
                _maxDeltaD65 = this.MethodContext.Product.ProductParameter[productConst + "DECMC_D65_MAX"];
                _maxDeltaA = this.MethodContext.Product.ProductParameter[productConst + "DECMC_A_MAX"];
                _maxDeltaF11 = this.MethodContext.Product.ProductParameter[productConst + "DECMC_F11_MAX"];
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

            // Rollback happens only when the original difference is strictly better than the
            // optimised D65 difference.
            if (candidate.DiffBefore < candidate.DiffD65)
            {
                //Caso a imitacao original seja melhor, substituimos para utilizar a imitacao.
                Candidate original = Candidate.CreateCandidate(candidate.OriginalImitation);
                original.CandidateBoundsMap = candidate.CandidateBoundsMap;
                original.KSTable = candidate.KSTable;
                try
                {
                    Measurement originalMeasurement = candidate.OriginalImitation.Panel.Measurement;

                    original.DiffBefore = candidate.DiffBefore;
                    original.DiffD65 = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, originalMeasurement, IlluminantType.D65, ObserverType.Degree2);
                    original.DiffA = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, originalMeasurement, IlluminantType.A, ObserverType.Degree2);
                    original.DiffF11 = MethodContext.Reflection.CalculateColorDifference(MethodContext.TargetMeasurement, originalMeasurement, IlluminantType.F11, ObserverType.Degree2);
                    original.DiffAfter = original.DiffD65;
                }
                catch (System.Exception)
                {
                    return new CandidateResult[] { };
                }
                // The level is raised on the original when its differences exceed the limits, so it
                // reaches the returned candidate.
                if (original.DiffD65 > _maxDeltaD65 || original.DiffA > _maxDeltaA || original.DiffF11 > _maxDeltaF11)
                {
                    if (original.FilterLevel < 4)
                    {
                        original.FilterLevel = 4;
                    }
                }
                candidate = original;
                // The returned original is marked as not optimised so later steps treat it as the
                // stored recipe.
                candidate.IsOptimized = false;
            }

            return new CandidateResult[] { new CandidateResult(candidate, 0) };
        }
    }
}
