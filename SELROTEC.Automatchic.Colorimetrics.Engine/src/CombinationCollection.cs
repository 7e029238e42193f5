using System;
using System.Collections;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.Colorimetrics.Engine {


    /// <summary>
    /// This collection will implement a combination generation over some input.
    /// Example:
    ///    For 'ABCD' and combination of m = 2 we will generate:
    ///    (AB),(AC),(AD),(BC),(BD),(CD).
    /// </summary>
    public sealed class CombinationCollection : ICollection {

        private readonly Object[] _items;
        private readonly Int32 _combinationLength;
        private Int32 _count = -1;

        /// <summary>
        /// Initializes a new instance of the CombinationCollection class.
        /// </summary>
        /// <param name="items">
        /// Collection items to create combinations from.
        /// </param>
        /// <param name="combinationLength">
        /// Length of the resulting combinations.
        /// </param>
        public CombinationCollection(ICollection items, Int32 combinationLength) {
            if (items == null) {
                throw new ArgumentNullException("items");
            }
            if (items.Count == 0) {
                throw new ArgumentException("Array can't be empty.", "items");
            }
            // Zero is accepted even though the message says 1. A length of zero yields exactly one
            // empty combination.
            if (combinationLength < 0 || combinationLength > items.Count) {
                throw new ArgumentOutOfRangeException("combinationLength", "Requested combination length should be between 1 and the array length.");
            }
            _items = new Object[items.Count];
            items.CopyTo(_items, 0);
            _combinationLength = combinationLength;
        }

        #region ICollection Members

        /// <summary>
        /// Gets the number of combinations present in the collection.
        /// </summary>
        /// <remarks>
        /// The count of combinations is calculated according to
        /// N! / (k! * (N-k)!)
        /// For example for a collection {1,2,3} where k = 3 the count is 1:
        ///  (123)
        /// While for the same collection but with k = 2 the count is 3:
        ///  (12),(13),(23)
        /// </remarks>
        public Int32 Count {
            get {
                if (_count < 0) {
                    // Computed lazily and cached. -1 marks "not yet computed".
                    _count = NoverK(_items.Length, _combinationLength);
                }
                return _count;
            }
        }

        /// <summary>
        /// Gets a value indicating whether access to the System.Collections.ICollection is synchronized (thread safe).
        /// </summary>
        public Boolean IsSynchronized {
            get {
                // Returns true although the enumerators keep their own state unsynchronized.
                return true;
            }
        }

        /// <summary>
        /// Copies the combinations in the collection to an Array, starting at a particular Array index.
        /// </summary>
        /// <param name="array">The one-dimensional Array that is the destination of the combinations copies from this collection. The Array must have zero-based indexing.</param>
        /// <param name="index">The zero-based index in array at which copying begins.</param>
        public void CopyTo(Array array, Int32 index) {
            if (array == null) {
                throw new ArgumentNullException("array", "Destination array cannot be null");
            }

            if (index < 0) {
                throw new ArgumentOutOfRangeException("index", "Index to copy array from cannot be less than 0");
            }

            if (array.Rank > 1) {
                throw new ArgumentException("Destination array cannot be multi-dimensional", "array");
            }

            // Count is never zero here, because the constructor limits k to 0..n and n is at least
            // 1.
            if (Count == 0 || array.Length < Count) {
                throw new ArgumentException("Length of destination array cannot be smaller than source array", "array");
            }

            if (index + Count > array.Length) {
                throw new ArgumentException("Length of destination array cannot be smaller than the index at which copy begins.", "index");
            }

            foreach (Object[] combination in this) {
                // Each element copied is an Object[] holding one combination, not a single item.
                array.SetValue(combination, new Int64[] { index++ });
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Collections.ICollection.
        /// </summary>
        public Object SyncRoot {
            get {
                return this;
            }
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Returns an IEnumerator for the System.Collections.IEnumerable.
        /// </summary>
        public IEnumerator GetEnumerator() {
            switch (_combinationLength) {
                case 0:
                    // Element type is taken from the first item, so the items must not be null and
                    // must share that runtime type. Otherwise the typed array creation fails.
                    return new EnumeratorForZero(_items[0].GetType());
                case 1:
                    return new EnumeratorForOne(_items);
                default:
                    return new Enumerator(_items, _combinationLength);
            }
        }

        #endregion

        /// <summary>
        /// Calculates the number of combinations of k out of n.
        /// </summary>
        private static Int32 NoverK(Int32 n, Int32 k) {
            // Multiplies over the larger of k and n-k, so there are fewer factors. For n=5, k=2:
            // 3*4*5 = 60, then 60/2 = 30. This is an intermediate value, not the final count.
            // Checked arithmetic throws OverflowException instead of wrapping.
            if (k > n) {
                return 0;
            }
            Int64 result = 1;
            if (k < n / 2) {
                for (Int32 i = n - k + 1; i <= n; i++) {
                    result = checked(result * i);
                }
                for (Int32 i = 2; i <= k; i++) {
                    // Each partial quotient stays an integer because a product of i consecutive
                    // integers is divisible by i!.
                    result /= i;
                }
            } else {
                for (Int32 i = k + 1; i <= n; i++) {
                    result = checked(result * i);
                }
                for (Int32 i = 2; i <= n - k; i++) {
                    result /= i;
                }
            }
            return checked((Int32)result);
        }

        /// <summary>
        /// Enumerates all the combinations of the collection items.
        /// </summary>
        private class Enumerator : IEnumerator {

            private readonly Object[] _items;
            private readonly Int32 _combinationLength;
            private readonly Int32[] _max;
            private readonly Int32[] _combination;
            private Boolean _reset = true;

            /// <summary>
            /// Initializes a new instance of the Enumerator class.
            /// </summary>
            /// <param name="items">The items to create combinations from.</param>
            /// <param name="combinationLength">Combinations length.</param>
            public Enumerator(Object[] items, Int32 combinationLength) {
                _items = items;
                _combinationLength = combinationLength;
                _combination = new Int32[_combinationLength];
                _max = new Int32[combinationLength];
                for (Int32 i = 0; i < combinationLength; i++) {
                    // Highest index each slot may reach. For n=4, k=2 the limits are {2,3}.
                    _max[i] = _items.Length - combinationLength + i;
                }
                Reset();
            }

            /// <summary>
            /// Sets the enumerator to its initial position, which is before the first element in the collection.
            /// </summary>
            public void Reset() {
                for (Int32 i = 0; i < _combinationLength - 1; i++) {
                    _combination[i] = i;
                }
                // Starting the last slot one below its predecessor means the first MoveNext
                // increments it to give the first combination {0,1,...,k-1}.
                _combination[_combinationLength - 1] = _combinationLength - 2;
                _reset = true;
            }

            /// <summary>
            /// Gets the current element in the collection.
            /// </summary>
            public Object Current {
                get {
                    if (_reset) {
                        return null;
                    }
                    Array allocation = Array.CreateInstance(_items[0].GetType(), _combinationLength);
                    Int32 j = 0;
                    foreach (Int32 i in _combination) {
                        allocation.SetValue(_items[i], j++);
                    }
                    return allocation;
                }
            }

            /// <summary>
            /// Advances the enumerator to the next element of the collection.
            /// </summary>
            /// <returns>
            /// true if the enumerator was successfully advanced to the next element;
            /// false if the enumerator has passed the end of the collection.
            /// </returns>
            public Boolean MoveNext() {
                _reset = false;
                Int32 position = _combinationLength - 1;
                // Finds the rightmost slot that can still grow. The slots after it are then reset
                // to consecutive values, which keeps the indices strictly increasing.
                while (position >= 0 && _combination[position] >= _max[position]) {
                    position--;
                }
                if (position < 0) return false;
                _combination[position]++;
                Int32 i = position + 1;
                var j = _combination[position] + 1;
                while (i < _combinationLength) {
                    _combination[i] = j;
                    i++;
                    j++;
                }
                return true;
            }
        }

        /// <summary>
        /// Enumerates a zero length collection of combinations.
        /// </summary>
        private class EnumeratorForZero : IEnumerator {

            private readonly Type _combinationType;
            private Boolean _reset = true;

            public EnumeratorForZero(Type combinationType) {
                _combinationType = combinationType;
            }

            #region IEnumerator Members

            public void Reset() {
                _reset = true;
            }

            public Object Current {
                get {
                    // Returns a new empty array on each read.
                    return Array.CreateInstance(_combinationType, 0);
                }
            }

            public Boolean MoveNext() {
                if (_reset) {
                    _reset = false;
                    return true;
                } else {
                    return false;
                }
            }

            #endregion
        }

        /// <summary>
        /// Enumerate combinations of length one.
        /// </summary>
        private class EnumeratorForOne : IEnumerator {

            private readonly IEnumerator _enumerator;
            private readonly Type _combinationType;

            /// <summary>
            /// Relies on the array being an IList&lt;Object&gt;. items[0] fixes the element type.
            /// </summary>
            public EnumeratorForOne(IList<Object> items) {
                _enumerator = items.GetEnumerator();
                _combinationType = items[0].GetType();
            }

            #region IEnumerator Members

            public void Reset() {
                _enumerator.Reset();
            }

            public Object Current {
                get {
                    Array combination = Array.CreateInstance(_combinationType, 1);
                    combination.SetValue(_enumerator.Current, 0);
                    return combination;
                }
            }

            public Boolean MoveNext() {
                return _enumerator.MoveNext();
            }

            #endregion
        }    

    }
}
