using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    /// <summary>
    /// This filter is used to sort the <see cref="FormulaColorant"/> instances
    /// correctly, based on the business rule <see cref="BusinessRuleSortingComparer"/>
    /// </summary>
    public sealed class EvaluatorSortingColorantsFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        #region Fields

        private readonly IComparer<FormulaColorant> _ascendingComparer;
        private readonly IComparer<FormulaColorant> _descendingComparer;

        #endregion

        #region Constructors

        public EvaluatorSortingColorantsFilter(IMethodContext<IDataLoader> methodContext) : base(methodContext)
        {
            // The names are crossed: the field named ascending holds a Descending comparer and
            // vice versa. Since the comparer only uses the direction to break ties on
            // SequenceNumber, this determines which colorant of the lowest sequence is placed
            // first.
            _ascendingComparer = new BusinessRuleSortingComparer(BusinessRuleSortingComparer.SortingOrder.Descending);
            _descendingComparer = new BusinessRuleSortingComparer(BusinessRuleSortingComparer.SortingOrder.Ascending);
        }

        #endregion

        #region Methods

        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            //sort primary formula
            SortFormula(candidate.Formulas[0]);

            //sort primer
            if (candidate.Formulas.Count > 1)
            {
                SortFormula(candidate.Formulas[1]);
            }

            return new[] { new CandidateResult(candidate, (int)FilterError.Ok) };
        }

        /// <summary>
        /// The lowest-sequence colorant is pulled to the front first, taking the one with the
        /// highest concentration when several share that sequence. The rest are sorted and the
        /// first one is put back at index 0. Lists with fewer than two entries are left as they
        /// are.
        /// </summary>
        private void SortFormula(Formula formula)
        {
            if (formula.FormulaColorants == null || formula.FormulaColorants.Count < 2)
                return;
            //first sort ascending to find the metal base. could be multiple
            //so take the highest value if multiple
            formula.FormulaColorants.Sort(_ascendingComparer);
            var metalBaseColorant = formula.FormulaColorants[0];

            //remove the baseColorant from the list
            formula.RemoveColorant(formula.FormulaColorants[0].ColorantName);

            //sort the rest descending
            formula.FormulaColorants.Sort(_descendingComparer);

            //insert the first colorant at postion zero in the list
            formula.FormulaColorants.Insert(0, metalBaseColorant);
        }
        #endregion
    }
}
