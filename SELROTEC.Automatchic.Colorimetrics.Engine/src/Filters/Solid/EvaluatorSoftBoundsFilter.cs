using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /// <summary>
    /// Filtra com os limites Soft [##-Soft Bounds-##]
    /// </summary>
    public sealed class EvaluatorSoftBoundsFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="EvaluatorSoftBoundsFilter"/>
        /// </summary>
        /// <param name="methodContext">Contexto do Metodo</param>
        public EvaluatorSoftBoundsFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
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

            // Level 5 candidates are left untouched.
            if (candidate.FilterLevel < 5) //Métodos solidos utilizam formulas em FormulaColorants[0].
            {
                foreach (FormulaColorant FC in candidate.Formulas[0].FormulaColorants)
                {
                    Bounds bounds = candidate.CandidateBoundsMap[FC.ColorantName];
                    if (CheckColorantBound(FC.Concentration, bounds) && FC.IsSolidMetalOrPearl())
                    {
                        ColorantPhysicalModel colorant = this.MethodContext.Product.GetColorantByName(FC.ColorantName).GetPhysicalModel(this.MethodContext.PhysicalModelType);
                        // Colorants without a physical model for this model type are not
                        // soft-checked.
                        if (colorant != null)
                        {
                            if (ComparisonMath.IsLessThan(FC.Concentration, colorant.SoftLowerBound) || ComparisonMath.IsLargerThan(FC.Concentration, colorant.SoftUpperBound))
                            {
                                // Only levels up to 3 are raised; a higher level stays as it is.
                                if (candidate.FilterLevel <= 3)
                                    candidate.FilterLevel = 3;
                            }
                        }
                    }
                }
            }

            return new[] { new CandidateResult(candidate, 0) };
        }
    }
}
