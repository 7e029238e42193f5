/*
 * Keeps Instrument objects in Items in sorted order so that BinarySearch can find them. Add
 * searches by secondary key and the name-based members search by name, and every member reads or
 * removes through the index the search returns.
 */
using System;
using System.Security.Principal;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	[Serializable()]
	public class InstrumentSortedList : BusinessEntitySortedList
	{
		//read-only properties to collection
		public Instrument this[int index] 
		{
			get
			{
				return (Instrument) Items[index];
			}
		}
		public Instrument this[string name]
		{
			get
			{
				int index = BinarySearch(name);
				// A negative search result means the name is absent, so the indexer returns null
				// instead of throwing.
				return index < 0 ? null : (Instrument) Items[index];
			}
		}

		//construction
		public InstrumentSortedList() {}
		
		//member functions
		public void Add (Instrument instrument)
		{
			// A negative result is the complement of the insertion point: a result of -3 gives
			// ~(-3) = 2, so the instrument goes in at index 2 and the order stays sorted.
			int index = BinarySearch(instrument.GetSecondaryKey());
			if (index >= 0)
			{
				// Adding the same object twice does nothing; only a different object under the
				// same key is rejected.
				if (Items[index] != instrument)
					throw new ApplicationException ("Instrument '" + instrument.ToString() + "' already exists in InstrumentList; no duplicates allowed");
			}
			else
				Items.Insert(~index, instrument);
		}
		public void Clear()
		{
			Items.Clear();
		}
		public bool Contains(Instrument instrument)
		{
			return (this.IndexOf(instrument) != -1);
		}
		public bool Contains(string name)
		{
			return (this.IndexOf(name) != -1);
		}
		public void Remove (Instrument instrument)
		{
			int index = this.IndexOf (instrument);
			if (index != -1)
				this.RemoveAt (index);
		}
		public void Remove (string name)
		{
			int index = this.IndexOf (name);
			if (index != -1)
				Items.RemoveAt (index);
		}
		public void RemoveAt(int index)
		{
			Items.RemoveAt(index);
		}
		public int IndexOf(Instrument instrument)
		{
			// Finding the key is not enough: the stored entry must be this very object, otherwise
			// the result is -1.
			int index = BinarySearch(instrument.GetSecondaryKey());
			return (index < 0 || Items[index] != instrument) ? -1 : index;
		}
		public int IndexOf(string name)
		{
			int index = BinarySearch(name);
			return index < 0 ? -1 : index;
		}
	}
}
