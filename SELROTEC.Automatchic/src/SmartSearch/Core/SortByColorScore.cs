/*
 * Orders imitations by ColorScore alone, so sorting with it puts the lowest score first.
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
    public class SortByColorScore : IComparer<Imitation>
    {
        #region IComparer<Imitation> Members

        public int Compare(Imitation x, Imitation y)
        {
            return x.ColorScore.CompareTo(y.ColorScore);
        }

        #endregion
    }
}
