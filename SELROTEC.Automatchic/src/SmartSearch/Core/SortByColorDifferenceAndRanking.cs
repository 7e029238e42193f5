/*
 * Orders imitations by ascending ranking, then by ascending DiffAfter. Example: rankings 1 and 2
 * put the first one ahead; with equal rankings, DiffAfter 0.8 comes before 1.2.
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
	public class SortByColorDifferenceAndRanking : IComparer<Imitation>
	{
		public int Compare(Imitation x, Imitation y)
		{
			if (x.ColorRanking.Ranking == y.ColorRanking.Ranking)
			{
				if (x.DiffAfter > y.DiffAfter)
				{
					return 1;
				}

				if (x.DiffAfter == y.DiffAfter)
				{
					return 0;
				}

				return -1;
			}

			if (x.ColorRanking.Ranking > y.ColorRanking.Ranking)
			{
				return 1;
			}

			return -1;
		}
	}
}
