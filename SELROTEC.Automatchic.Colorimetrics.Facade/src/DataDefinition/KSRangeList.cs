/*
 * Maps integer keys to KSRange objects by passing every dictionary operation to a private
 * Dictionary. It adds Scale, which multiplies every K and S stored under every key by one factor,
 * in place. Enumeration yields key/range pairs in the inner dictionary's order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition
{
    public class KSRangeList : IDictionary<int, KSRange>
    {
        private readonly Dictionary<int, KSRange> _ksRanges = new Dictionary<int, KSRange>();

        /// <summary>
        /// Pairs are reference objects and KSRange enumerates its own array, so scaling changes
        /// them for every holder of those ranges; for example, factor 2 turns K 0.3, S 0.1 into K
        /// 0.6, S 0.2.
        /// </summary>
        public void Scale(double factor)
        {
            foreach (KSRange ranges in _ksRanges.Values)
            {
                foreach (KSPair pair in ranges)
                {
                    pair.Scale(factor);
                }
            }
        }

        #region IDictionary<int,KSRange> Members
        /// <summary>
        /// Throws on a duplicate key, as Dictionary.Add does; the indexer setter replaces the entry
        /// instead.
        /// </summary>
        public void Add(int key, KSRange value)
        {
            this._ksRanges.Add(key, value);
        }

        public bool ContainsKey(int key)
        {
            return _ksRanges.ContainsKey(key);
        }

        public ICollection<int> Keys
        {
            get { return _ksRanges.Keys; }
        }

        public int Count
        {
            get { return _ksRanges.Count; }
        }

        public bool Remove(int key)
        {
            return _ksRanges.Remove(key);
        }

        public bool TryGetValue(int key, out KSRange value)
        {
            return _ksRanges.TryGetValue(key, out value);
        }

        public ICollection<KSRange> Values
        {
            get { return _ksRanges.Values; }
        }

        public KSRange this[int key]
        {
            get
            {
                // Throws KeyNotFoundException for a missing key; TryGetValue avoids that.
                return _ksRanges[key];
            }
            set
            {
                _ksRanges[key] = value;
            }
        }

        #endregion

        #region ICollection<KeyValuePair<int,KSRange>> Members

        public void Add(KeyValuePair<int, KSRange> item)
        {
            _ksRanges.Add(item.Key, item.Value);
        }

        public void Clear()
        {
            _ksRanges.Clear();
        }

        /// <summary>
        /// Matches on the key only; the range in item is not compared.
        /// </summary>
        public bool Contains(KeyValuePair<int, KSRange> item)
        {
            return _ksRanges.ContainsKey(item.Key);
        }

        public void CopyTo(KeyValuePair<int, KSRange>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<int, KSRange>>)_ksRanges).CopyTo(array, arrayIndex);
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(KeyValuePair<int, KSRange> item)
        {
            // Removes the entry under item.Key, whatever range it holds.
            return _ksRanges.Remove(item.Key);
        }

        #endregion

        #region IEnumerable<KeyValuePair<int,KSRange>> Members

        public IEnumerator<KeyValuePair<int, KSRange>> GetEnumerator()
        {
            // The dictionary's enumerator is boxed and returned through the interface.
            return (IEnumerator<KeyValuePair<int, KSRange>>)_ksRanges.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return (IEnumerator)_ksRanges.GetEnumerator();
        }

        #endregion
    }
}
