/*
 * Orders filter items by name with an ordinal, case-sensitive comparison; descending order swaps
 * the operands.
 */
using System;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
	public class FilterItemNameComparer : IComparer<IFilterItem>
	{
		private readonly SortDir _dir;

		public FilterItemNameComparer(SortDir dir)
		{
			_dir = dir;
		}

		public int Compare(IFilterItem x, IFilterItem y)
		{
			return (_dir == SortDir.Asc)
			? String.CompareOrdinal(x.Name, y.Name)
			: String.CompareOrdinal(y.Name, x.Name);
		}
	}
}
