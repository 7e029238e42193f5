/*
 * One distinct filter value with a running count, rendered as text such as "Red (3)" or, with its
 * group, "GroupName: Red (3)".
 */
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
	public class FilterItem<T> : IFilterItem
	{
		private int _count;

		public int Count()
		{
			return _count;
		}

		public T Item { get; set; }

		public FilterItem(T item, GroupType group)
		{
			Item = item;
			Group = group;
		}

		public void Add()
		{
			_count++;
		}

		/// <summary>
		/// Decrements with no lower bound.
		/// </summary>
		public void Remove()
		{
			_count--;
		}

		public string Name
		{
			get { return Item.ToString(); }
		}

		public string Display
		{
			get { return string.Format("{0} ({1})", Item, _count); }
		}

		/// <summary>
		/// Sets the count to zero so the display shows (0); the item itself is kept.
		/// </summary>
		public void Disable()
		{
			_count = 0;
		}

		public string DisplayIncludeGroup
		{
			get { return string.Format("{0}: {1} ({2})", Group, Item, _count); }
		}

		public GroupType Group { get; set; }

		public override string ToString()
		{
			return Display;
		}
	}
}
