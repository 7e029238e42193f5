/*
 * Counts values of one filter group: one FilterItem per distinct value, with a tally of how often
 * each value was added. Example: adding "A", "A", "B" gives Count 2, ImitationCount 3, and a tally
 * of 2 for "A".
 */
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
	public class FilterGroup<T> : IFilterGroup
	{
		public int Count
		{
			get { return Items.Count; }
		}

		public int ImitationCount { get; private set; }

		public GroupType Group { get; private set; }

		public Dictionary<T, FilterItem<T>> Items { get; private set; }

		public FilterGroup(GroupType group)
		{
			Items = new Dictionary<T, FilterItem<T>>();
			Group = group;
		}

		public void Add(T item)
		{
			// Counts every call, duplicates included, while Count counts only distinct values.
			ImitationCount += 1;

			if (!Items.ContainsKey(item))
			{
				Items.Add(item, new FilterItem<T>(item, Group));
			}

			Items[item].Add();
		}

		public List<IFilterItem> GetFilterItems(IComparer<IFilterItem> comparer)
		{
			var result = new List<IFilterItem>();

			foreach (var item in Items.Values)
			{
				result.Add(item);
			}

			// The caller's comparer sets the order, for example by count or name.
			result.Sort(comparer);

			return result;
		}
	}
}
