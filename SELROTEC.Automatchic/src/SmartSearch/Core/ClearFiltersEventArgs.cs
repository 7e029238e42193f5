/*
 * Event data that carries the filter group whose filters are to be cleared.
 */
using System;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
	public class ClearFiltersEventArgs : EventArgs
	{
		public ClearFiltersEventArgs(IFilterGroup item)
		{
			this.FilterGroup = item;
		}

		public IFilterGroup FilterGroup { get; set; }
	}
}
