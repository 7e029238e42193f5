/*
 * Keeps Product objects in Items sorted so that BinarySearch can find them. Add searches by the
 * product's secondary key and inserts at the reported position. The indexer, Contains, Remove and
 * IndexOf that take a name and version search by that pair.
 */
using System;
using System.Security.Principal;
using CRSB = BRAMENEX.LANTALIA.Standards.BaseBEOL;
using CRSC = BRAMENEX.LANTALIA.Standards.Construction;
using CRSD = BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards.Collections
{	
	[Serializable()]
	public class ProductSortedList : BusinessEntitySortedList
	{
		//read-only properties to collection
		public Product this[int index] 
		{
			get
			{
				return (Product) Items[index];
			}
		}
		public Product this[string name, short version]
		{
			get
			{
				// An absent name and version pair gives null rather than an exception.
				int index = BinarySearch(name, version);
				return index < 0 ? null : (Product) Items[index];
			}
		}

		//construction
		public ProductSortedList() {}
		
		//member functions
		public void Add (Product product)
		{
			// A negative result is the complement of the insertion point: -1 gives ~(-1) = 0,
			// inserting at the front. Keeping this order is what lets later binary searches work.
			int index = BinarySearch(product.GetSecondaryKey());
			if (index >= 0)
			{
				// Re-adding the same object does nothing; a different product under the same key
				// throws.
				if (Items[index] != product)
					throw new ApplicationException ("Product '" + product.ToString() + "' already exists in ProductList; no duplicates allowed");
			}
			else
				Items.Insert(~index, product);
		}
		public void Clear()
		{
			Items.Clear();
		}
		public bool Contains(Product product)
		{
			return (this.IndexOf(product) != -1);
		}
		public bool Contains(string name, short version)
		{
			return (this.IndexOf(name, version) != -1);
		}
		public void Remove (Product product)
		{
			int index = this.IndexOf (product);
			if (index != -1)
				this.RemoveAt (index);
		}
		public void Remove (string name, short version)
		{
			int index = this.IndexOf (name, version);
			if (index != -1)
				Items.RemoveAt (index);
		}
		public void RemoveAt(int index)
		{
			Items.RemoveAt(index);
		}
		public int IndexOf(Product product)
		{
			int index = BinarySearch(product.GetSecondaryKey());
			// The entry found under the key must be this same object, otherwise the result is -1.
			return (index < 0 || Items[index] != product) ? -1 : index;
		}
		public int IndexOf(string name, short version)
		{
			int index = BinarySearch(name, version);
			return index < 0 ? -1 : index;
		}
	}
}
