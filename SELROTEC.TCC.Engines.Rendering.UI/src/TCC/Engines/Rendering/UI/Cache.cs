#region Using directives

using System;
using System.Collections.Generic;

#endregion

namespace SELROTEC.TCC.Engines.Rendering.UI {
	
	/// <summary>
	///   Used to keep track of recently-used items.
	/// </summary>
	internal abstract class Cache<Key, Value> {
		
		#region Cached item class

		/// <summary>
		///   Used to keep track of individual items in the cache.
		/// </summary>
		public class CachedItem : IDisposable {
			
			/// <summary>
			///   The (calculated) weight of this cached item.
			/// </summary>
			public int Weight;
			/// <summary>
			///   The cache key under which the item is cached.
			/// </summary>
			public readonly Key Key;
			/// <summary>
			///   The item that is being cached.
			/// </summary>
			private Value item;
			/// <summary>
			///   The item in the cache.
			/// </summary>
			public Value Item {
				get { return item; }
			}
			/// <summary>
			///   Date when this item was last cached (tick count).
			/// </summary>
			public readonly long TimeCached;
			/// <summary>
			///   Date when this item was last retrieved from the cache (tick count).
			/// </summary>
			public long TimeLastReference;
			/// <summary>
			///   The number of times the item was retrieved from the cache.
			/// </summary>
			public int ReferenceCount;

			/// <summary>
			///   Creates a new instance.
			/// </summary>
			/// <param name="key">
			///   The item's cache key.
			/// </param>
			/// <param name="item">
			///   The item to cache.
			/// </param>
			/// <param name="weight">
			///   The weight of the item.
			/// </param>
			public CachedItem(Key key, Value item, int weight) {
				Weight = weight;
				Key = key;
				this.item = item;
				// TimeLastReference stays 0 until the first touch. Comparers must allow for that.
				TimeCached = DateTime.Now.Ticks;
			}

			public void Dispose() {
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			/// <summary>
			///   Disposes of the object and/or its data.
			/// </summary>
			protected virtual void Dispose(bool disposing) {
				if (disposing) {
					// Only disposes values implementing IDisposable. When called from the
					// finalizer, the value is dropped without being disposed.
					if (item != null && item is IDisposable)
						((IDisposable) item).Dispose();
				}
				// Clearing the reference makes Item return the default value after disposal, even
				// for entries still held by callers of GetItems.
				item = default(Value);
			}

			~CachedItem() {
				Dispose(false);
			}

			/// <summary>
			///   Returns a string representation of this instance.
			/// </summary>
			public override string ToString() {
				return string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0} : {1} - w{2} r{3}", Key, Item, Weight, ReferenceCount);
			}
		}

		#endregion

		#region Fields

		/// <summary>
		///   Current capacity (not cache size).
		///   <seealso cref="Capacity" />
		/// </summary>
		private int capacity;
		/// <summary>
		///   Used to find entries by keys.
		/// </summary>
		private Dictionary<Key, LinkedListNode<CachedItem>> cache;
		/// <summary>
		///   The purge queue.
		/// </summary>
		private LinkedList<CachedItem> purgeOrder;
		/// <summary>
		///   The sum of all usage amounts.
		/// </summary>
		private int usage;

		#endregion

		#region Constructor

		public Cache(int capacity) {
			Capacity = capacity;
		}

		#endregion

		#region Capacity & Usage

		/// <summary>
		///   Current capacity.
		/// </summary>
		public int Capacity {
			get { return capacity; }
			set {
				// Capacity is clamped to at least 2. Lowering it purges at once, while raising it
				// only stores the new value.
				value = Math.Max(2, value);
				if (capacity > value) {
					capacity = value;
					Purge(0);
				} else capacity = value;
			}
		}

		/// <summary>
		///   The sum of all item's usage weights.
		/// </summary>
		public int Usage {
			get { return usage; }
		}

		#endregion

		#region Item Cache Management

		private void Purge(int needed) {
			if (cache != null && purgeOrder != null && cache.Count > 0) {
				// Evicts from the front of the purge queue until usage plus the incoming weight
				// falls below capacity. Equality still purges, so an item is never added that
				// would bring usage exactly to capacity. Example: capacity 10, usage 7, needed 3
				// evicts, because 10 <= 10.
				while (capacity <= usage + needed && purgeOrder.Count > 0) {
					Remove(purgeOrder.First);
				}
			}
		}

		public void Add(Key key, Value value) {
			if (key == null) {
				throw new ArgumentNullException("key");
			}
			
			if (cache == null) {
				cache = new Dictionary<Key, LinkedListNode<CachedItem>>();
				purgeOrder = new LinkedList<CachedItem>();
			}
			else {
				LinkedListNode<CachedItem> node;
				if (cache.TryGetValue(key, out node)) {
					// Re-adding an existing key disposes the old entry first, even when the new
					// value is null. A null value therefore works as a removal.
					Remove(node);
				}
			}
			
			if (value == null)
				return;

			int weight = GetWeight(key, value);
			// An item heavier than the whole cache empties the cache but is still added
			// afterwards, so usage can then exceed capacity until the next purge.
			if (weight > capacity) {
				// Cannot cache items larger than the cache
				Clear();
			} else if (usage + weight > capacity) {
				Purge(weight);
			}

			CachedItem entry = new CachedItem(key, value, weight);
			LinkedListNode<CachedItem> newNode = new LinkedListNode<CachedItem>(entry);
			// The node goes into the purge queue before the dictionary. If cache.Add throws, the
			// node stays queued and its weight is not counted.
			AddToPurgeQueue(newNode, GetCacheItemComparer());
			cache.Add(key, newNode);
			usage += weight;
		}

		public void Remove(Key key) {
			if (key == null) {
				throw new ArgumentNullException("key");
			}
			
			if (cache != null) {
				LinkedListNode<CachedItem> node;
				if (cache.TryGetValue(key, out node)) {
					Remove(node);
				}
			}
		}
		
		/// <summary>
		/// The single removal path. It unlinks the node, drops the key, subtracts the weight and
		/// disposes the item, so the value returned earlier by GetValue may already be disposed.
		/// </summary>
		private void Remove(LinkedListNode<CachedItem> node) {
			CachedItem item = node.Value;
			purgeOrder.Remove(node);
			cache.Remove(item.Key);
			usage -= item.Weight;
			item.Dispose();
		}

		/// <summary>
		///   Returns an IComparer or null if not no sorting is desired.
		/// </summary>
		protected virtual IComparer<CachedItem> GetCacheItemComparer() {
			return null;
		}
		
		/// <summary>
		///   Touches an item to mark it as recently used.
		/// </summary>
		public void Touch(Key key) {
			if (key == null) {
				throw new ArgumentNullException("key");
			}
			
			LinkedListNode<CachedItem> node;
			if (cache != null && cache.TryGetValue(key, out node)) {
				Touch(node);
			}
		}
		
		/// <summary>
		///   Touches an item to mark it as recently used.
		/// </summary>
		private void Touch(LinkedListNode<CachedItem> node) {
			// The node is unlinked and re-inserted so that GetCacheItemComparer sees the updated
			// ReferenceCount and TimeLastReference.
			purgeOrder.Remove(node);
			node.Value.ReferenceCount++;
			node.Value.TimeLastReference = DateTime.Now.Ticks;
			AddToPurgeQueue(node, GetCacheItemComparer());
		}
		
		/// <summary>
		///   Adds node to the purge queue according to the comparer.  Runtime O(n)
		/// </summary>
		/// <param name="node">The node to add</param>
		/// <param name="comparer">The comparer which determines how the items in the queue are sorted</param>
		private void AddToPurgeQueue(LinkedListNode<CachedItem> node, IComparer<CachedItem> comparer) {
			
			if (comparer == null || purgeOrder.Last == null) {
				purgeOrder.AddLast(node);
			} else {
				LinkedListNode<CachedItem> otherItem;
				// Scans from the back, so an item comparing equal to others is placed after them.
				// Among ties, newer items are purged last. With no comparer, the front of the
				// queue is always the least recently added or touched item.
				for (otherItem = purgeOrder.Last; otherItem != null; otherItem = otherItem.Previous) {
					if (comparer.Compare(node.Value, otherItem.Value) >= 0) {
						purgeOrder.AddAfter(otherItem, node);
						break;
					}
				}
				if (otherItem == null) {
					purgeOrder.AddFirst(node);
				}
			}
		}

		/// <summary>
		///   Gets the item and moves it to the end of the purge queue if it is present in the cache.
		/// </summary>
		public Value GetValue(Key key) {
			if (key == null) {
				throw new ArgumentNullException("key");
			}
			
			LinkedListNode<CachedItem> node;
			if (cache != null && cache.TryGetValue(key, out node)) {
				Touch(node);
				return node.Value.Item;
			}
			return default(Value);
		}
		
		/// <summary>
		///   Returns true if the item is present in the cache and doesn't touch the item.
		/// </summary>
		public bool ContainsKey(Key key) {
			if (key == null) {
				throw new ArgumentNullException("key");
			}
			
			return cache != null && cache.ContainsKey(key);
		}
		
		/// <summary>
		///   Gets the item and returns true if it is present in the cache; otherwise returns false.
		/// </summary>
		public bool TryGetValue(Key key, out Value value) {
			if (key == null) {
				throw new ArgumentNullException("key");
			}
			
			LinkedListNode<CachedItem> node;
			if (cache != null && cache.TryGetValue(key, out node)) {
				value = node.Value.Item;
				return true;
			}
			value = default(Value);
			return false;
		}
		public Value this[Key key] {
			get { return GetValue(key); }
		}
		
		/// <summary>
		///   Returns the keys in the cache.
		/// </summary>
		public IEnumerable<Key> GetKeys() {
			if (purgeOrder != null) {
				// Yields items in purge order, first to be evicted first. Modifying the cache
				// while enumerating makes LinkedList throw.
				foreach (CachedItem cachedItem in purgeOrder) {
					yield return cachedItem.Key;
				}
			}
		}
		
		/// <summary>
		///   Returns the items in the cache.
		/// </summary>
		public IEnumerable<Value> GetValues() {
			if (purgeOrder != null) {
				foreach (CachedItem cachedItem in purgeOrder) {
					yield return cachedItem.Item;
				}
			}
		}
		
		/// <summary>
		///   Returns the items in the cache.
		/// </summary>
		public IEnumerable<CachedItem> GetItems() {
			if (purgeOrder != null) {
				foreach (CachedItem item in purgeOrder) {
					yield return item;
				}
			}
		}
		
		/// <summary>
		///   Returns the items in the cache.
		/// </summary>
		public IEnumerator<Value> GetEnumerator() {
			if (purgeOrder != null) {
				foreach (CachedItem cachedItem in purgeOrder) {
					yield return cachedItem.Item;
				}
			}
		}
		
		/// <summary>
		///   Gets the number of entries in the cache.
		/// </summary>
		/// <returns>Number of entries in the cache.</returns>
		public int Count {
			get {
				if (cache != null) {
					return cache.Count;
				}
				return 0;
			}
		}
		
		/// <summary>
		///   Removes all entries from the cache.
		/// </summary>
		public void Clear() {
			if (purgeOrder != null) {
				// Disposes every item before the collections are emptied. Usage is reset directly
				// rather than by subtracting weights.
				foreach (CachedItem item in purgeOrder) {
					item.Dispose();
				}
				
				purgeOrder.Clear();
				cache.Clear();
				usage = 0;
			}
		}
		
		/// <summary>
		///   Get the weight to charge against the global usage based on the cached item.
		/// </summary>
		/// <returns>The weight of the new addition.</returns>
		protected abstract int GetWeight(Key key, Value value);

		#endregion
	}
}
