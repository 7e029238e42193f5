using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    /// <summary>
    /// Defines the logic behind sorting order of formula colorants in a given formula.
    /// </summary>
    internal sealed class BusinessRuleSortingComparer : IComparer<FormulaColorant>
    {
        #region Fields

        private readonly SortingOrder _order;

        #endregion

        #region Constructors

        public BusinessRuleSortingComparer(SortingOrder order)
        {
            _order = order;
        }

        #endregion

        #region IComparer<FormulaColorant> Members

        /// <summary>
        /// Defines the sorting rule that should applied when sorting order value is
        /// <see cref="SortingOrder.Ascending"/>.
        /// </summary>
        public int Compare(FormulaColorant x, FormulaColorant y)
        {
            int xValue = x.SequenceNumber;
            int yValue = y.SequenceNumber;

            // Ascending is the default order, but can be otherwise.
            FormulaColorant left = _order == SortingOrder.Ascending ? x : y;
            FormulaColorant right = _order == SortingOrder.Ascending ? y : x;

            if (xValue == yValue)
                return left.Concentration.CompareTo(right.Concentration);
            return xValue.CompareTo(yValue);
        }

        #endregion
        #region Nested items

        /// <summary>
        /// Determines the sorting order for comparing two measurements.
        /// </summary>
        public enum SortingOrder
        {
            Ascending,
            Descending
        }
        #endregion
    }
}
