using System;
using System.Collections;
using System.Reflection;
using System.Diagnostics;

namespace BRAMENEX.LANTALIA.Standards.Construction
{
	/// <summary>
	/// Base class for a list of business entity objects held by an owning <c>BusinessEntityObject</c>.
	/// The list holds the underlying <c>DataObject</c>s and can be kept sorted by their secondary keys.
	/// </summary>
	public abstract class BusinessEntityObjectList : IList
	{
		// The BEO that owns this list.  Each child list will also belong to an owning BEO
		protected readonly BusinessEntityObject owner;

		// The actual list of doa's that we own.  can't be readonly since we want to sort it.
		protected internal readonly ArrayList dataObjects;
		
		/// <summary>
		/// Flags indicates whether the list is sortable and/or editable
		/// </summary>
		[FlagsAttribute]
		public enum ListStyle : short
		{
			/// <summary>
			/// The content of the list can be edited (inserted, removed or cleared)
			/// </summary>
			Editable = 0x0001,
			/// <summary>
			/// The content of the list can be sorted (using Sort and DefaultSort)
			/// </summary>
			Sortable = 0x0002,
			/// <summary>
			/// The list will be automatically sorted by its secondary keys
			/// </summary>
			AutoSortSecondaryKey = 0x0004
		}
        
		/// <summary>
		/// Flags indicates the state of the list
		/// </summary>
		[FlagsAttribute]
		public enum ListState : short
		{
			/// <summary>
			/// The content of the list is sorted by the default secondary key
			/// </summary>
			SortedBySecondaryKey = 0x0001,
		}

		/// <summary>
		/// New lists are editable and auto-sorted by secondary key but not freely sortable by Sort.
		/// </summary>
		private ListStyle style = ListStyle.Editable | ListStyle.AutoSortSecondaryKey; 
		/// <summary>
		/// Starts flagged as sorted; correct for the empty list, but the preloaded constructor
		/// keeps this flag without sorting.
		/// </summary>
		private ListState state = ListState.SortedBySecondaryKey;

		/// <summary>
		/// Indicates the style of the list
		/// </summary>
		/// <seealso cref="ListStyle"/>
		public ListStyle Style { get { return style; } }
		/// <summary>
		/// Indicates the state of the list
		/// </summary>
		/// <seealso cref="ListState"/>
		public ListState State { get { return state; } }

		/// <summary>
		/// The number of items in the list
		/// </summary>
		public int Count { get { return dataObjects.Count; } }


		/// <summary>
		/// default constructor
		/// </summary>
		/// <param name="owner">The administrating BEO</param>
		protected internal BusinessEntityObjectList(BusinessEntityObject owner) : this(owner, new ArrayList())
		{
			//new array will be empty so the list will be Sorted by default (empty)
		}
		
		// constructor with list initialiser
		// caution! use with care, this constructor does not sort the initial contents
		// so the list can initially be false (in Debug mode there will be assertino in List[key]
		protected internal BusinessEntityObjectList(BusinessEntityObject owner, ArrayList dataObjects)
		{
			// The given ArrayList is used directly, not copied, so the list shares it with the
			// caller.
			this.dataObjects = dataObjects;
			this.owner = owner;
		}

		// creates the BEO for the given DataObject; the derived class must set dataObject.beObject
		protected abstract BusinessEntityObject MakeBusinessEntityObject(DataObject dataObject);

		
		//could get very expensive here so keep the get restricted to indexed
		/// <summary>
		/// Indexer for List
		/// </summary>
		/// <param name="index">
		/// index into list
		/// indexed from 0 (normal ArrayList type index)
		/// </param>
		/// <returns>
		/// A <c>BusinessEntityObject</c> representing the entry at <c>index</c>
		/// </returns>
		public BusinessEntityObject this[int index]
		{ 
			// BEOs are created lazily on first index and cached on the DataObject, so later reads
			// return the same instance.
			get
			{ 
				DataObject dataObject = (DataObject) dataObjects[index];
				// if ther is not beObject then create one and store it ready for next time
				// will be null if this is not the first item in the list to be accessed.
				if (dataObject.beObject == null)
					return CreateBEO(dataObject);
				else
					return dataObject.beObject;
			}
		}

		// does the proper mapping between DataObjects and their corresponding
		// Abstract Objects. Must be the only place where this mapping is done
		// protected internal so that it can easily be overriden and so that
		// BusinessEntityObject also has accessto it

		// for code clean reasons tried to change this to also assign the dataobject
		// to the a BEO but this way I was getting into some loops with the BEO construcors
		// since I am creating BEOs within BEOs.
		// Now this relies on the derrivative class to return a reference to the created
		// BEO. needs to be careful because if the BEO does not set dataObject.beObject itself
		// then CreateBEO has no idea of this.Thus if not set will end up with two different BEOs
		// pointing to the same DO.

		protected internal BusinessEntityObject CreateBEO(DataObject dataObject)
		{
			// MakeBusinessEntityObject's return value is ignored; the result is read from
			// dataObject.beObject, so the derived class must set it.
			if (dataObject.beObject == null)
				MakeBusinessEntityObject(dataObject);

			// Initialise BEOWrappers
			if (dataObject is DataObjectWrapper)
			{
				// A DataObjectWrapper must be paired with a BusinessEntityObjectWrapper so the
				// wrapped side can be built.
				if (!(dataObject.beObject is BusinessEntityObjectWrapper))
					throw new ApplicationException(string.Format("The business entity object class {0} does not inherit from BusinessEntityObjectWrapper.", dataObject.beObject.GetType().Name));

				// Builds the BEO for the wrapped DataObject through the wrapped list so both
				// halves of the many-to-many exist.
				if (((DataObjectWrapper)dataObject).WrappedBE == null)
					(dataObject.beObject as BusinessEntityObjectWrapper).GetWrappedBEOList().CreateBEO(((DataObjectWrapper)dataObject).Wrapped);
			}

			return dataObject.beObject;
		}
		

		//could get very expensive here so keep the get restricted to indexed
		/// <summary>
		/// Keyed Indexer for List.
		/// If object cannot be found no exception is thrown and <c>null</c> returned
		/// </summary>
		/// <param name="key">
		/// the key. uses same format as <c>IndexOfSecondaryKey</c> and <c>Remove</c>
		/// </param>
		/// <returns>
		/// A <c>BusinessEntityObject</c> representing the entry at <c>key</c>
		/// or <c>null</c> if it cannot be found
		/// </returns>
		public BusinessEntityObject this[params object[] key]
		{ 
			// Returns null rather than throwing when the key is not found.
			get
			{ 
				int index = IndexOfSecondaryKey(key);
				if (index == -1)
					return null;
				return this[index];
			}
		}


		// Signifies that the state of the object has changed
		// if apply is true then sets the particlar state to on otherwise the state is turned off
		protected internal void SetState(ListState state, bool apply)
		{
			// Bitwise on flags so other state bits are kept when one is turned on or off.
			if (apply)
				this.state |= state;
			else
				this.state &= ~state;
		}

		// Signifies that the style of the object has changed
		// if apply is true then sets the particlar style to on otherwise the style is turned off
		protected internal void SetStyle(ListStyle style, bool apply)
		{
			if (apply)
				this.style |= style;
			else
				this.style &= ~style;
		}
		

		// do we need to be sorted to be faster
		/// <summary>
		/// Whether or not the list is sorted by its secondary keys
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool SortedBySecondaryKey { get { return (state & ListState.SortedBySecondaryKey) != 0; } }




		// is this array editable
		/// <summary>
		/// Whether or not the BEO can be edited
		/// </summary>
		/// <returns><c>true</c> if the style is editable, <c>false</c> otherwise</returns>
		public virtual bool CanEdit()
		{
			return (Style & ListStyle.Editable) != 0;
		}

		// can the array be sorted
		/// <summary>
		/// Whether or not the BEO can be sorted
		/// </summary>
		/// <returns><c>true</c> if the style is sortable, <c>false</c> otherwise</returns>
		public virtual bool CanSort()
		{
			return (Style & ListStyle.Sortable) != 0;
		}

		// helper function to do into CanEdit verification - avoids copying code
		// at the beginning of insert, remove and clear
		// if the editing is not allowed then throws an exception
		/// <summary>
		/// Checks whether or not the list can be edited
		/// </summary>
		/// <exception><c>InvalidOperationException</c> if not possible to edit the BEO</exception>
		protected void CheckEditingAllowed()
		{
			if (!CanEdit())
				throw new InvalidOperationException(string.Format("Editing of {0} is not allowed", GetType().Name));
		}

		// helper function to do into CanSort verification - avoids copying code
		// at the beginning of Sort and DefaultSort
		/// <summary>
		/// Checks whether or not the list can be sorted
		/// </summary>
		/// <param name="defaultSort">if true the method will not check the style</param>
		/// <exception><c>InvalidOperationException</c> if not possible to sort the BEO</exception>
		protected void CheckSortingAllowed(bool defaultSort)
		{
			// DefaultSort passes true, so secondary-key sorting is allowed even when the Sortable
			// style is off.
			if (!defaultSort && !CanSort())
				throw new InvalidOperationException(string.Format("Sorting of {0} is not allowed", GetType().Name));
		}



		/// <summary>
		/// Inserts a BEO into the list
		/// </summary>
		/// <param name="index">Position to insert at</param>
		/// <param name="beObject"><c>BusinessEntityObject</c> to be inserted</param>
		
		protected virtual void Insert(int index, BusinessEntityObject beObject)
		{
			// check for null
			if (beObject == null)
				throw new ArgumentNullException("beObject", "Can't add a null object");

			// check the style for editability
			CheckEditingAllowed();

			// the index is now checked - now for the key
			// does the secondary key check out?
			object [] key = beObject.GetSecondaryKey();
			// Objects with a null key skip the clash check and are inserted at the caller's index
			// unsorted.
			if (key != null)
			{
				// get a new index if using auto sorting
				// also protects against keys which are not unique.
				if (!CheckSecondaryKeyInsert(ref index, key))
					throw new ArgumentException("Can't add object: secondary key clashes with existing object");
			}

			// insert the DataObject (link them)
			InternalInsert(index, beObject);
		}


		/// <summary>
		/// Adds a BEO to the list
		/// </summary>
		/// <param name="beObject"><c>BusinessEntityObject</c> to be added</param> 
		/// <seealso cref="BusinessEntityObjectList.Insert"/>
		protected void Add(BusinessEntityObject beObject)
		{
			// Appending at Count is only the requested position; auto sort may move it to the
			// key's sorted slot.
			Insert(dataObjects.Count, beObject);
		}

		// Used by derived classes to add a new item to the list by wrapping an existing BEO
		protected BusinessEntityObjectWrapper AddWrapper(BusinessEntityObject wrap, Type wrapperDOT)
		{
			// check for null
			if (wrap == null)
				throw new ArgumentNullException("wrap", "Can't wrap a null object");

			// check the style for editability
			CheckEditingAllowed();

			// Starts at the end; CheckSecondaryKeyInsert replaces it with the sorted slot when
			// auto sort is on.
			int index = dataObjects.Count;
			// does the secondary key check out?
			object [] key = wrap.GetSecondaryKey();
			if (key != null)
			{
				// get a new index if using auto sorting
				// also protects against keys which are not unique.
				if (!CheckSecondaryKeyInsert(ref index, key))
					throw new ArgumentException("Can't add object: secondary key clashes with existing object");
			}

			// Create the DOW managed by the BEOW
			DataObjectWrapper wrapper = (DataObjectWrapper) Activator.CreateInstance(wrapperDOT, new object[] {owner.dataObject, wrap.dataObject});
			
			// Create the BEOW managed by the DOW
			BusinessEntityObjectWrapper beow = (BusinessEntityObjectWrapper) CreateBEO(wrapper);
			
			// Insert the BEOW - NB this is not strictly necessary, but brings the list in line with database
			InternalInsert(index, beow);
			
			// The new wrapper's DataObject is parented to this list's owner by InternalInsert.
			return beow;
		}
		
		/// <summary>
		/// Inserts a BEO into the list
		/// </summary>
		/// <param name="index">Position to insert at</param>
		/// <param name="beObject"><c>BusinessEntityObject</c> to be inserted</param>
		// inserts a BEO into the list without any checking or error conditions.
		protected void InternalInsert(int index, BusinessEntityObject beObject)
		{
			// A list with no owner inserts the DataObject without reparenting it.
			if (owner != null)
				beObject.dataObject.SetParent(owner.dataObject);
			dataObjects.Insert(index, beObject.dataObject);
		}
		
		/// <summary>
		/// Removes an entry from the list
		/// </summary>
		/// <param name="index">Index of entry to remove</param>
		/// <seealso cref="BusinessEntityObjectList.Remove"/>
		public void RemoveAt(int index)
		{
			// Goes through the indexer so a BEO exists for the DataObject before it is deleted.
			BusinessEntityObject beObject = (BusinessEntityObject) this[index];
			InternalRemove(beObject);
		}

		
		// helper function to do the actual removing
		// marks the object as deleted; the DataObject stays in the list
		protected virtual void InternalRemove(BusinessEntityObject beObject)
		{
			// check the style for editability
			CheckEditingAllowed();

			// check for null
			if (beObject == null)
				throw new ArgumentNullException("beObject", "Can't remove a null object");

			// tell the DataObject to mark itself as deleted
			beObject.InternalDelete();
	
			// NB. don't actually call SetModified since in effect this BEO has not been affected,
			// and even if it had, it will be clean if it is already deleted.
		}

		/// <summary>
		/// Removes an entry from the list
		/// </summary>
		/// <param name="be"><c>BusinessEntityObject</c> to remove. Corresponds to<c>BusinessEntityObjectList.Insert</c></param>
		protected void Remove(BusinessEntityObject be)
		{
			// Deletes the object whether or not it belongs to this list; no membership check is
			// made.
			InternalRemove(be);
		}
		
		/// <summary>
		/// Removes an entry from the list
		/// </summary>
		/// <param name="key">The key.</param>
		/// <exception cref="ArgumentException"> if no BEO exists with matching key</exception>
		/// <seealso cref="BusinessEntityObjectList.RemoveAt"/>
		protected void Remove(params object[] key)
		{
			// Throws instead of returning -1 so a missing key is not silently ignored.
			int index = IndexOfSecondaryKey(key);
			if (index == -1)
				throw new ArgumentException("No BusinessEntityObject with specified secondary key found");
			RemoveAt(index);
		}
		
		/// <summary>
		/// Clears all of the elements from the list
		/// </summary>
		public virtual void Clear()
		{
			// now go through and remove them from the top, this makes it more likely they will be removed
			// in the order in which they were placed and thus the data destroyed in the correct order.
			for (int i = dataObjects.Count - 1; i >= 0; i--)
				RemoveAt(i); // remove from the end so we don;t have to re-sort the array
		}


		// helper to check the secondary key for an insert
		// can be slow if the array is not sorted so only use (call from) Insert()
		// NOTE **** now calls DefaultSort in certain circumstances
		// NB1: index will be set to the desired value if in auto sort mode
		// NB2 this modifies the index parameter! It returns TRUE it you are ok to
		//     proceed with the insert, and FALSE if the proposed secondary key
		//     clashes with an existing secondary key in this list.
		protected bool CheckSecondaryKeyInsert(ref int index, params object[] key)
		{
			// An empty or null key is treated as a clash, so the insert is refused.
			if (key == null || key.Length == 0)
				return false;

			// Sorting first lets the binary search below be used and gives a correct insert slot.
			if (!SortedBySecondaryKey && (style & ListStyle.AutoSortSecondaryKey) != 0)
				DefaultSort();


			// Unsorted lists fall back to a linear scan; the index is left as given.
			if (!SortedBySecondaryKey)
				return DataObject.IndexOfSecondaryKey(dataObjects, key) == -1;
			else // so we can use the faster binary search
			{
				// Follows the BinarySearch convention: a negative result is the complement of the
				// insert point, e.g. -3 means insert at 2; 0 or more is a match.
				int result = DataObject.BinarySearchSecondaryKey(dataObjects, key);
				if (result < 0) // i.e. -ve
				{
					// this could find a 0 but this means that we found a match,
					// so we do the check first
					// result is also a negative since we do +1 and need ~0

					// hence now we have a -ve number!
					// get the correct insert point if what we were doing was inserting
					if ((style & ListStyle.AutoSortSecondaryKey) != 0) 
						index = ~result; // -ve + 1
					else if (index != ~result)
						SetState(ListState.SortedBySecondaryKey, false);

					// Without auto sort the caller's index is kept even though the list was
					// searched sorted.
					return true; // good index
				}
				else
					return false;
			}
		}
		
		/// <summary>
		/// Finds the index of a BO by its secondary key, using a binary search on a sorted list
		/// </summary>
		/// <param name="key">The value is the value of the secondary key object including the id</param>
		/// <returns>The index of the item sought in the list</returns>
		public int IndexOfSecondaryKey(params object[] key)
		{
			// An empty key always yields -1 rather than searching.
			if (key == null || key.Length == 0)
				return -1;


			if (!SortedBySecondaryKey && (style & ListStyle.AutoSortSecondaryKey) != 0)
				DefaultSort();




			// Any negative search result is normalised to -1 so callers need not know the
			// complement convention.
			int result = SortedBySecondaryKey ? 
				DataObject.BinarySearchSecondaryKey(dataObjects, key) : 
				DataObject.IndexOfSecondaryKey(dataObjects, key);
			
			if (result >= 0)
				return result;
			else
				return -1;
		}

		
		/// <summary>
		/// Sorts contents of the Object List
		/// </summary>
		/// <param name="properties">Ordered Array of properties to sort by</param>
		/// <param name="descending">Order Array of flags to determine whether to sort descending</param>
		public virtual void Sort(string[] properties, bool[] descending)
		{
			// should check for the object being a valid one.
			
			// don't sort if there is only 1 item in the array
			CheckSortingAllowed(false);

			// only bother if the size of the array is more than 1 and we don;t have to load it
			if (dataObjects.Count > 1)
			{
				// The comparer reads fields from the type of the first item, so every item must
				// share that type.
				BusinessEntityObjectComparer comparer = new BusinessEntityObjectComparer(dataObjects[0].GetType(), properties, descending);
				dataObjects.Sort(comparer);
				// A custom sort breaks secondary-key order; the next keyed lookup will DefaultSort
				// again if auto sort is set.
				SetState(ListState.SortedBySecondaryKey, false);
			}
		}

		/// <summary>
		/// Sorts contents of the Object List
		/// </summary>
		/// <param name="properties">Ordered Array of properties to sort by (all ascending)</param>
		public void Sort(string[] properties)
		{
			// A new bool array is all false, so every property sorts ascending.
			Sort(properties, new bool[properties.Length]);
		}

		/// <summary>
		/// Sorts contents of the Object List
		/// </summary>
		/// <param name="property">property to sort by</param>
		/// <param name="descending">whether to sort descending</param>
		public void Sort(string property, bool descending)
		{
			Sort(new string[] {property}, new bool[] {descending});
		}
		
		/// <summary>
		/// Sorts contents of the Object List
		/// </summary>
		/// <param name="property">property to sort by (ascending)</param>
		public void Sort(string property)
		{
			Sort(new string[] {property}, new bool[1]);
		}
		
		/// <summary>
		/// Sorts contents of the Object List with a specified comparer or reverser
		/// </summary>
		/// <param name="comparer">IComparer used to sort the array</param>
		public void Sort(IComparer comparer)
		{
			// should check for the object being a valid one.
			
			// don't sort if there is only 1 item in the array
			CheckSortingAllowed(false);

			// don;t want to sort if there is only one item in the array
			// also don't want to sort if we have to laod the data first since the list will get loaded during the search anyway.
			if (dataObjects.Count > 1)
			{
				dataObjects.Sort(comparer);
				SetState(ListState.SortedBySecondaryKey, false);
			}
		}
		
		/// <summary>
		/// Sorts the arrary by its default (primary) key order
		/// </summary>
		public virtual void DefaultSort()
		{
			// should check for the object being a valid one.
			
			CheckSortingAllowed(true);

			// Returns whether the default order equals secondary-key order; the flag records that
			// even for an empty list.
			bool secMatch = DataObject.DefaultSort(dataObjects);
			
			// MUST set the sorted flag even if the count is 0 so future search bypass the call to DefaultSort
			SetState(ListState.SortedBySecondaryKey, secMatch);

			// Auto sort depends on binary search, which is only valid when the default sort is the
			// secondary key.
			if (!secMatch && (style & ListStyle.AutoSortSecondaryKey) != 0)
				throw new ApplicationException("Default sorting is not on the secondary key while AutoSortSecondaryKey is set");
		}


		/// <summary>
		/// Person responsible for validating the child secondary keys of the BEO
		/// </summary>
		public virtual void ValidateSecondaryKeys()
		{
			// A list still flagged sorted is assumed to need no check.
			if (SortedBySecondaryKey)
				return;


			if ((style & ListStyle.AutoSortSecondaryKey) != 0)
				DefaultSort();
			else
			{
				// NB. after all the work done in the insert the keys can't already be duplicated
				// so why bother checking them?
				// Case: when loaded data is not pre-checked by the db layer maybe?
				// redundant as at time of implementation
				// NB. in that case the DefaultSort() inside the if isn;t great either.
				// if the AutoSortSecondaryKey flag is never set the code fails as it is.
				DataObject.SecondaryKeySort((ArrayList) dataObjects.Clone());
			}
		}

		// could make protected but don't want anyone else to rely on this, however it is
		// useful to expose it sometimes in the JDA
		/// <summary>
		/// Instanciates the <c>BusinessEntityObject</c>s in the list.
		/// Though the <c>BusinessEntityObject</c>s are created when <c>DataObject</c>s are accessed through
		/// the indexers, you can make sure that all the <c>BusinessEntityObject</c>s are created by calling
		/// this method
		/// </summary>
		public void InstanceateBEs()
		{
			for (int i = 0; i < Count; i++)
			{
				// Reading the indexer forces creation of each BEO; the value itself is not needed.
				BusinessEntityObject cur = this[i];
			}
		}
        
			
		#region Implementation of ICollection

		bool ICollection.IsSynchronized { get { return dataObjects.IsSynchronized; } }
		int ICollection.Count { get { return dataObjects.Count; } }
		object ICollection.SyncRoot { get { return dataObjects.SyncRoot; } }

		void ICollection.CopyTo(Array array, int index)
		{
			// Fills the whole destination array from list position index onward, so array.Length
			// items must exist past index.
			for (int i = 0; i < array.Length; i++)
				array.SetValue(this[i + index], i);
		}
		#endregion

		#region Implementation of IEnumerable
		IEnumerator IEnumerable.GetEnumerator() { return new BusinessEntityObjectListEnumerator(this); }
		#endregion


		#region Implementation of IList
		bool IList.IsFixedSize { get { return false; } }
		/// <summary>
		/// Reported read-only because all IList mutators below throw; edits go through the typed
		/// methods.
		/// </summary>
		bool IList.IsReadOnly { get { return true; } }

		object IList.this[int index]
		{
			get	{ return this[index]; }
			set { throw new NotSupportedException(); }
		}

		int IList.Add(object value) { throw new NotSupportedException(); }
		void IList.Clear() { throw new NotSupportedException(); }

		/// <summary>
		/// Membership is by secondary key, so a different BEO with an equal key counts as
		/// contained.
		/// </summary>
		bool IList.Contains(object value)
		{
			// not the type we need
			if (!(value is BusinessEntityObject))
				return false;

			// can't have a null value as a member of the list
			if (IndexOfSecondaryKey(((BusinessEntityObject) value).GetSecondaryKey()) == -1)
				return false;
			else
				return true;
		}


		int IList.IndexOf(object value)
		{
			// not the type we need
			if (!(value is BusinessEntityObject))
				return -1;

			// Matches by secondary key, not reference; an object whose key is null returns -1.
			return IndexOfSecondaryKey(((BusinessEntityObject) value).GetSecondaryKey());
		}

		void IList.Insert(int index, object value) { throw new NotSupportedException(); }
		void IList.Remove(object value) { throw new NotSupportedException(); }
		void IList.RemoveAt(int index) { throw new NotSupportedException(); }
		#endregion
	}

	/// <summary>
	/// Used by the foreach loop.  Should not be called otherwise
	/// </summary>
	internal class BusinessEntityObjectListEnumerator : IEnumerator
	{
		// reference to the list that will be enumerated
		private BusinessEntityObjectList list;
		
		// to keep track of the last index used
		private int enumeratorIndex;

		// default constructor - system only can't be instantiated by client code
		internal BusinessEntityObjectListEnumerator(BusinessEntityObjectList list) 
		{
			this.list = list;
			enumeratorIndex = -1;
		}


		#region Implementation of IEnumerator

		/// <summary>
		/// Required by the IEnumerator interface
		/// </summary>
		/// <returns>the object at position enumeratorIndex</returns>
		/// <exception cref="InvalidOperationException">
		/// if the enumeratorIndex is outside the bounds of the list.
		/// </exception>
		public object Current
		{
			get
			{
				// Current throws before the first MoveNext and after the end, matching IEnumerator
				// rules.
				if (enumeratorIndex < 0 || enumeratorIndex >= list.Count)
					throw new InvalidOperationException("Can't get current enumerator item");
				return list[enumeratorIndex];
			}
		}

		/// <summary>
		/// Required by the IEnumerator interface.  Increments the position in the list
		/// </summary>
		public bool MoveNext()
		{
			enumeratorIndex++;
			// Count is re-read each step, so items added during enumeration are visited.
			return enumeratorIndex < list.Count;
		}

		/// <summary>
		/// Required by the IEnumerator interface.  Resets the position in the list to 0
		/// </summary>
		public void Reset()
		{
			enumeratorIndex = -1;
		}
		#endregion
	}




	// helper class for sorting
	// sorts an ArrayList by a series of properties and optionally sorts each one descending
	internal class BusinessEntityObjectComparer : IComparer
	{
		// must be a fieldinfo since the field might be internal to a base class
		// giving error FieldInfo not found when using type.GetField.
		FieldInfo[] properties;
		bool[] descending;

		public BusinessEntityObjectComparer(Type type, string[] properties, bool[] descending)
		{
			this.properties = new FieldInfo[properties.Length];
			
			// GetFields returns public fields only, including inherited ones.
			FieldInfo[] infos = type.GetFields();

			// expense for each comparison check the type here
			for (int i = 0; i < properties.Length; i++)
			{
				FieldInfo info = FindField(infos, properties[i]);
				
				if (info == null)
					throw new ApplicationException(string.Format("The class {0} does not have a field called '{1}'", type.Name, properties[i]));
				
				this.properties[i] = info;
			}

			this.descending = descending;
		}

		/// <summary>
		/// Exact name wins; otherwise a field ending with the name is chosen, preferring the longer
		/// prefix, e.g. for "Code", "m_Code" beats "_Code". Unrelated prefixes throw as ambiguous.
		/// </summary>
		private static FieldInfo FindField(FieldInfo[] infos, string name)
		{
			FieldInfo result = null;
			FieldInfo potential = null;
			
			for (int i = 0; i < infos.Length; i++)
			{
				string iname = infos[i].Name;

				if (iname == name)
				{
					result = infos[i];
				}
				else if (iname.EndsWith(name))
				{
					if (potential == null)
						potential = infos[i];
					else
					{
						// now we need to check which one has the longer prefix
						string curPre = iname.Substring(0, iname.Length - name.Length);
						string prevPre = potential.Name.Substring(0, potential.Name.Length - name.Length);

						if (!curPre.StartsWith(prevPre))
						{
							if (prevPre.StartsWith(curPre))
								potential = infos[i];
							else
								throw new ApplicationException(string.Format("Sort fieldname '{0}' is ambiguous in class {1}", name, potential.DeclaringType));
						}
					}
				}
			}
			
			if (result == null)
				result = potential;
			
			return result;
		}

		// set the descending flag false if the array can't save you the extra tests
		// because of the lovely IComparer argument we have to do a cast here
		public int Compare(object x, object y)
		{
			for (int i = 0; i < properties.Length; i++)
			{
				FieldInfo property = properties[i];

				// IComparable is implemeneted by all of the primitive types, and we assume only these types
				// will be used.
				IComparable cx = (IComparable) property.GetValue(x);
				
				// don;t cast since we don;t want to know about any type conversions made by .NET
				object cy = property.GetValue(y);

				// Compares the raw value of y so the field's own CompareTo decides on type
				// mismatches; a null x field throws.
				int result = cx.CompareTo(cy);
				
				if (result != 0)
				{
					// Descending is applied per property by negating only the first non-zero
					// result.
					if (!descending[i])
						return result;
					else
						return -result;
				}
			}

			return 0;
		}
    }
}
