using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    /// <summary>
    /// This Filter restores the removed toners that are filtered out during the optimizer.
    /// The filtered colorants are configured in the 'ProductParameters'.
    /// </summary>
    public sealed class EvaluatorRestoreRemovedTonersFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Constructors
        /// <summary>
        /// Creates a <see cref="EvaluatorRestoreRemovedTonersFilter"/> instance.
        /// </summary>
        /// <param name="methodContext">The context.</param>
        public EvaluatorRestoreRemovedTonersFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
        }
        #endregion
        #region Methods
        /// <summary>
        /// Checks whether the colorants of the original imitation are set back.
        /// </summary>
        /// <param name="candidate">The <see cref="Candidate"/></param>
        /// <returns></returns>
        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            // Skips when there is nothing to compare, when the candidate was not optimized, or
            // when the colorant counts already match.
            if (candidate.OriginalImitation == null 
                || candidate.OriginalImitation.Formulas.Count == 0
                || !candidate.IsOptimized
                || candidate.OriginalImitation.Formulas[0].Count == candidate.Formulas[0].Count)
                return new[] { new CandidateResult(candidate, (int)FilterError.Ok) };

            foreach (FormulaColorant removedColorant in candidate.OriginalImitation.Formulas[0].FormulaColorants)
            {
                if(!candidate.Formulas[0].ColorantExists(removedColorant.ColorantName))
                {
                   // Colorants that were dropped are re-added at concentration 0 so that the
                   // recipe lists the same toners as the original. They are appended at the end,
                   // after any sorting has taken place.
                   candidate.Formulas[0].FormulaColorants.Add(new FormulaColorant(removedColorant.ColorantType)
                                                                  {
                                                                      ColorantName =removedColorant.ColorantName,
                                                                      ColorantNumber = removedColorant.ColorantNumber,
                                                                      Concentration = 0});
                }
            }
            
            return new[] {new CandidateResult(candidate, (int) FilterError.Ok)};
        }
        #endregion
    }
}
