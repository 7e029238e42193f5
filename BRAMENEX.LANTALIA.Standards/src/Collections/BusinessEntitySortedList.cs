using System;
using System.Collections;

namespace BRAMENEX.LANTALIA.Standards.Collections
{
	/// <summary>
	/// An array list that is sortable and searchable on the secondary key of the object
	/// </summary>
    /// 
    public class BusinessEntitySortedList : IList
    {

        public int Count
        {
            get
            {
                return Items.Count;
            }
        }

        protected ArrayList Items = new ArrayList();

        /// <summary>
        /// Used for descendants.
        /// </summary>
        protected BusinessEntitySortedList()
        {
        }

        /// <summary>
        /// returns the index of the item with the matching secondary key, or
        /// a negative value that is the complement of the index, where the item
        /// should be inserted.
        /// </summary>
        /// <param name="secondaryKey"></param>
        /// <returns></returns>
        protected int BinarySearch(params object[] secondaryKey)
        {
            if (this.Items.Count == 0)
                return -1;
            // The comparer is set up from the first item, so all items are assumed to share its
            // secondary key layout.
            SecondaryKeyComparer skc = new SecondaryKeyComparer(this.Items[0], true);
            return Items.BinarySearch(secondaryKey, skc);
        }

        /// <summary>
        /// Call to resort the list, perhaps after a modification that could have effected the sort order
        /// </summary>
        public void ReSort()
        {
            if (this.Items.Count == 0)
                return;
            SecondaryKeyComparer skc = new SecondaryKeyComparer(this.Items[0], true);
            Items.Sort(skc);
        }

        #region IList, IEnumberable, ICollection members

        // all of these are implemented so that this object can be used in templates.
        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        void ICollection.CopyTo(System.Array array, int arrayIndex)
        {
            Items.CopyTo(array, arrayIndex);
        }

        bool ICollection.IsSynchronized
        {
            get
            {
                return Items.IsSynchronized;
            }
        }

        object ICollection.SyncRoot
        {
            get
            {
                return Items.SyncRoot;
            }
        }

        bool IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Read-only through IList: every mutator throws NotSupportedException. Changes go through
        /// the derived collection types.
        /// </summary>
        bool IList.IsReadOnly
        {
            get
            {
                return true;
            }
        }

        object IList.this[int index]
        {
            get
            {
                return Items[index];
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        int IList.Add(object value)
        {
            throw new NotSupportedException();
        }

        void IList.Clear()
        {
            throw new NotSupportedException();
        }

        bool IList.Contains(object value)
        {
            return Items.Contains(value);
        }

        int IList.IndexOf(object value)
        {
            return Items.IndexOf(value);
        }

        void IList.Insert(int index, object value)
        {
            throw new NotSupportedException();
        }

        void IList.Remove(object value)
        {
            throw new NotSupportedException();
        }

        void IList.RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

}
