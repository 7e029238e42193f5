/*
 * Keeps ReflectionMeasurement objects in order of their secondary key, using the BinarySearch of
 * BusinessEntitySortedList. A non-negative search result is the index of a match; a negative
 * result is the bitwise complement of the place to insert. Add inserts there, so the list stays
 * sorted. Lookups by key return the entry found, and lookups by instance also require that the
 * stored object is the very same reference.
 */
using System;

namespace BRAMENEX.LANTALIA.Standards.Collections {

	// ReflectionMeasurementSortedList
	//
	[Serializable]
	public class ReflectionMeasurementSortedList : BusinessEntitySortedList {

		#region Properties

		public new ReflectionMeasurement this[int index] {
			get { return (ReflectionMeasurement) base.Items[index]; }
		}

		// returns the first object that matches the secundary key
		//
		public ReflectionMeasurement this[string name, string sequence, string layer, DateTime date] {
			get {
				// The key is name, sequence, layer and date, in that order, to match
				// GetSecondaryKey; no match returns null.
				int index = BinarySearch(new object[] {name, sequence, layer, date});
				if (index >= 0)			// object found
					return (ReflectionMeasurement) base.Items[index];
				return null;			// not found, return null object
			}
		}

		#endregion


		#region Constructors

		// ReflectionMeasurementList
		//
		public ReflectionMeasurementSortedList() {}

		#endregion

		#region Methods

		// Add
		//
		public void Add(ReflectionMeasurement measurement) {
			int index = BinarySearch(measurement.GetSecondaryKey());
			// A hit on the same instance does nothing, so adding twice is harmless; a different
			// object with an equal key throws.
			if (index >= 0) {	// duplicate found
				if (Items[index] != measurement)
					throw new ApplicationException("ReflectionMeasurement '" + measurement.ToString() + "' already exists in ReflectionMeasurementList; no duplicates allowed");
			} else
				Items.Insert(~index, measurement);
		}

		// Clear
		//
		public void Clear() {
			Items.Clear();
		}

		// Contains
		//
		public bool Contains(ReflectionMeasurement measurement) {
			return IndexOf(measurement) != -1;
		}
		
		public bool Contains(string name, string sequence, string layer, DateTime date) {
			return IndexOf(name, sequence, layer, date) != -1;
		}

		// Remove
		//
		public void Remove(ReflectionMeasurement measurement) {
			int index = IndexOf(measurement);
			if (index != -1)
				RemoveAt(index);
		}
		
		public void Remove(string name, string sequence, string layer, DateTime date) {
			int index = IndexOf(name, sequence, layer, date);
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
		public int IndexOf(ReflectionMeasurement measurement) {
			int index = BinarySearch(measurement.GetSecondaryKey());
			// Returns a match only if the stored object is the same reference; an equal-keyed
			// different object counts as not found.
			if ((index < 0) || (Items[index] != measurement))
				return -1;
			return index;
		}
		
		public int IndexOf(string name, string sequence, string layer, DateTime date) {
			// Matches on the key alone, whatever the instance.
			int index = BinarySearch(new object[] {name, sequence, layer, date});
			if (index < 0)	// measurement with the specified name, sequence, layer and date not found
				return -1;
			return index;
		}

		#endregion
	}
}
