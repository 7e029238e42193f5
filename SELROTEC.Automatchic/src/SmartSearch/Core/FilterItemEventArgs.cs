/*
 * Event data that carries one affected filter item.
 */
using System;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
	public class FilterItemEventArgs : EventArgs
	{
		public FilterItemEventArgs(IFilterItem item)
		{
			Item = item;
		}

		public IFilterItem Item { get; set; }
	}
}
