using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions;
using DLCommon = SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid
{
    /// <summary>
    /// Variação do filtro OptimizerPreparationFilter que adiciona a especificação de binder à formulação
    /// (É necessário para os metodos que permitem especificar quantidade de binder no código do cor)
    /// </summary>
    public class OptimizerPreparationAddBinderFilter : OptimizerPreparationFilter
    {
        public OptimizerPreparationAddBinderFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
        }

        /// <summary>
        /// The binder sum is reserved on top of the base space, so less room is left for the
        /// optimisable toners.
        /// </summary>
        internal override double CalculatePreservedSpace(Candidate candidate, OptimizationPreparationData data)
        {
            return base.CalculatePreservedSpace(candidate, data) + data.FormulaAnalysis.BinderSum;
        }

        /// <summary>
        /// An optimisation failure drops this candidate by returning an empty result instead of
        /// aborting the whole run.
        /// </summary>
        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            try
            {
                return base.ExecuteFilter(candidate);
            }
            catch (OptimizationException)
            {
                return new CandidateResult[] { };
            }
        }
    }
}
