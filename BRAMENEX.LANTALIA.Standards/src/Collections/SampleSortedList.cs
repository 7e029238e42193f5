/*
 * Keeps Sample objects sorted by their secondary key of name, sequence and layer, using the
 * BinarySearch of BusinessEntitySortedList. A negative search result is the complement of the
 * place to insert, which Add uses to keep the order. Removal and lookup by instance require that
 * the same reference is stored at the matching index, while lookup by key accepts any entry with
 * that key.
 */
using BRAMENEX.LANTALIA.Standards.Construction;
using System;

namespace BRAMENEX.LANTALIA.Standards.Collections {

	// SampleSortedList
	//
	[Serializable]
	public class SampleSortedList : BusinessEntitySortedList {

		#region Properties

		public new Sample this[int index] {
			get { return (Sample) base.Items[index]; }
		}

		public Sample this[string name, string sequence, string layer] {
			get { // returns the first object that matches the secundary key
				// The key order name, sequence, layer must match what Sample.GetSecondaryKey
				// returns; no match gives null.
				int index = BinarySearch(new object[] {name, sequence, layer});
				if (index >= 0) // object found
					return (Sample) base.Items[index];
				return null;    // not found, return null object
			}
		}

		#endregion


		#region Constructors

		// SampleList
		//
		public SampleSortedList() {}

		#endregion

		#region Methods

		// Add
		//
		public void Add(Sample sample) {
			int index = BinarySearch(sample.GetSecondaryKey());
			// Adding the same instance again is a no-op; a different sample with an equal key
			// throws ApplicationException.
			if (index >= 0) { // duplicate found
				if (Items[index] != sample)
					throw new ApplicationException("Sample '" + sample.ToString() + "' already exists in SampleList; no duplicates allowed");
			} else
				Items.Insert(~index, sample);
		}

		// Clear
		//
		public void Clear() {
			Items.Clear();
		}

		// Contains
		//
		public bool Contains(Sample sample) {
			return IndexOf(sample) != -1;
		}

		public bool Contains(string name, string sequence, string layer) {
			return IndexOf(name, sequence, layer) != -1;
		}

		// Remove
		//
		public void Remove(Sample sample) {
			int index = IndexOf(sample);
			if (index != -1)
				RemoveAt(index);
		}

		public void Remove(string name, string sequence, string layer) {
			int index = IndexOf(name, sequence, layer);
			if (index != -1)
				Items.RemoveAt(index);
		}

		// RemoveAt
		//
		public void RemoveAt(int index) {
			Items.RemoveAt(index);
		}

		// IndexOf
		//
		public int IndexOf(Sample sample) {
			int index = BinarySearch(sample.GetSecondaryKey());
			// Reference comparison: another Sample with the same key at that index still gives -1.
			if ((index < 0) || (Items[index] != sample))
				return -1;
			return index;
		}

		public int IndexOf(string name, string sequence, string layer) {
			int index = BinarySearch(new object[] {name, sequence, layer});
			if (index < 0)	// sample with the specified name, sequence and layer not found
				return -1;
			return index;
		}


		#endregion

	}
}
