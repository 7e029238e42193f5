/*
 * Orders filter items by count; descending order swaps the operands instead of negating the
 * result.
 */
using System.Collections.Generic;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
	public class FilterItemCountComparer : IComparer<IFilterItem>
	{
		private readonly SortDir _dir;

		public FilterItemCountComparer(SortDir dir)
		{
			_dir = dir;
		}

		public int Compare(IFilterItem x, IFilterItem y)
		{
			return (_dir == SortDir.Asc)
			? x.Count().CompareTo(y.Count())
			: y.Count().CompareTo(x.Count());
		}
	}
}
