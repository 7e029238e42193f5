/*
 * Keeps a typed list of SyncAccountInformation items that also satisfies IPropertyObjectList. It
 * can be filled from a node tree, from string arrays or from another list, and it can render
 * itself as tagged text. New items are taken from ObjectMap.ActiveMap, populated, and appended.
 * The nested sorter compares items by named members read through the item's name indexer, choosing
 * at construction between a plain text comparison, a numbers-then-dates-then-text comparison, or a
 * caller's delegate.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace caldafen
{
	[Serializable()]
	public class SyncAccountInformationList: List<SyncAccountInformation>, BaseObject.IPropertyObjectList
	{
		//Usable Functions
		public SyncAccountInformationList(BaseObject.IPropertyObjectList lst)
		{
			// Each element is cast to SyncAccountInformation, so an element of another type throws
			// InvalidCastException partway through the copy.
			foreach (SyncAccountInformation obj in lst)
				this.Add(obj);
		}

		public static implicit operator SyncAccountInformationList(SyncAccountInformation o)
		{
			// Appends o to the list obtained from ObjectMap.ActiveMap and returns that same list.
			SyncAccountInformationList lst = ObjectMap.ActiveMap.ListSyncAccountInformation;
			lst.Add(o);
			return lst;
		}


		//Readers , Converters
		public void FromNode(BaseObject.ObjectNode nd)
		{
			// Appends one populated item per child node after any existing items; nothing is
			// removed first.
			foreach (BaseObject.ObjectNode subNd in nd.SubNodes)
			{
				SyncAccountInformation sd = ObjectMap.ActiveMap.SyncAccountInformation;
				sd.FromNode(subNd);
				Add(sd);
			}
		}

		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			// Each item is wrapped in SyncAccountInformation tags and ends with CRLF; an empty
			// list returns an empty string.
			foreach (SyncAccountInformation sd in this)
				sb.Append( "<SyncAccountInformation>" + sd.ToString() + "</SyncAccountInformation>\r\n");
			return sb.ToString();
		}

		public void AddToStringList(StringBuilder sb)
		{
			foreach (SyncAccountInformation sd in this)
				sb.Append("<SyncAccountInformation>" + sd.ToString() + "</SyncAccountInformation>\r\n");
		}

		public void AddFromStrings(string[] values)
		{
			SyncAccountInformation sd = ObjectMap.ActiveMap.SyncAccountInformation;
			sd.FromStrings(values);
			// The item is populated by FromStrings before it is appended, so if FromStrings
			// throws, the list is left unchanged.
			Add(sd);
		}

		//Mimic a BaseObject.PropertyObject
		new public Enumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}
		

		//Convert a List into an Array of objects
		public object[] List
		{
			get
			{
				// A new array is built on each read; it shares the item references but not the
				// list itself.
				List<Object> lst = new List<object>();
				foreach (SyncAccountInformation o in this)
					lst.Add(o);
				return lst.ToArray();
			}
		}

		

        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.SyncAccountInformation; }
        }


        //Factory
		protected SyncAccountInformationList(){}
		public static SyncAccountInformationList CreateSyncAccountInformationList()
		{
			return new SyncAccountInformationList();
		}


		//Supporting Classes
		public class SyncAccountInformationSorter: IComparer<SyncAccountInformation>
		{
			private string[] Sorters;

			public delegate int HandleCompare(SyncAccountInformation x, SyncAccountInformation y);
			private HandleCompare CompareMethod;

			public SyncAccountInformationSorter(string sortby)
			{
				// Keys are split on commas and trimmed, so "MarketName, -AccountLogin" becomes two
				// keys; the second key is checked only when the first ties.
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
					Sorters[i] = Sorters[i].Trim();
				CompareMethod = new HandleCompare(this.ComplexCompare);
			}

			public SyncAccountInformationSorter(string sortby, bool useAlphaCompare)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
					Sorters[i] = Sorters[i].Trim();
				if (useAlphaCompare)
					CompareMethod = new HandleCompare(this.DefaultCompare);
				else
					CompareMethod = new HandleCompare(this.ComplexCompare);
			}

			public SyncAccountInformationSorter(HandleCompare hc)
			{
				// With a caller-supplied delegate, Sorters stays null, and the delegate alone
				// decides the order.
				CompareMethod = hc;
			}

			public int Compare(SyncAccountInformation x, SyncAccountInformation y)
			{
				return CompareMethod(x, y);
			}

			private int DefaultCompare(SyncAccountInformation x, SyncAccountInformation y)
			{
				foreach (string sortBy in Sorters)
				{
					string sorter = sortBy;

					//Check for Descending character at the beginning
					int sortOrder = 1;
					// Only a '-' in the first position marks a key as descending; "-MarketName"
					// sorts that key in reverse.
					if (sorter.IndexOf('-') == 0)
					{
						sortOrder = -1;
						sorter = sorter.Substring(1);
					}

					//Test the current sort value and continue if they are Eqaul
					int result = string.Compare(x[sorter].ToString(), y[sorter].ToString());
					if (result != 0)
						return result * sortOrder;
				}
				//Objects are equal
				return 0;
			}

			private int ComplexCompare(SyncAccountInformation x, SyncAccountInformation y)
			{
				foreach (string sortBy in Sorters)
				{
					string sorter = sortBy;

					//Check for Descending character at the beginning
					int sortOrder = 1;
					if (sorter.IndexOf('-') == 0)
					{
						sortOrder = -1;
						sorter = sorter.Substring(1);
					}

					double dx = 0;
					string xStr = x[sorter].ToString();
					string yStr = y[sorter].ToString();
					
					//Check values that can be converted to a value first
					if (double.TryParse(xStr, out dx) && !double.TryParse(yStr, out dx))
						//only x value can be converted
						return -1 * sortOrder;
					else if (!double.TryParse(xStr, out dx) && double.TryParse(yStr, out dx))
						//only y value can be converted
						return 1 * sortOrder;
					else if (double.TryParse(xStr, out dx) && double.TryParse(yStr, out dx))
					{
						//both values are able
						double compare = double.Parse(xStr) - double.Parse(yStr);
						// When both values are numeric, "2.5" against "10" gives a negative
						// difference, so x ranks first in ascending order.
						if (compare < 0)
							return -1 * sortOrder;
						else if (compare > 0)
							return 1 * sortOrder;
					}
					else
					{
						//Do the check for datetime type values
						DateTime xDate, yDate;
						if (DateTime.TryParse(xStr, out xDate) && DateTime.TryParse(yStr, out yDate))
						{
							if ((xDate.Ticks - yDate.Ticks) > 0)
								return 1 * sortOrder;
							else if ((xDate.Ticks - yDate.Ticks) < 0)
								return -1 * sortOrder;
						}
						else
						{
							//Test the current sort value ignoring the case of the string
							int result = string.Compare(xStr, yStr, true);
							// Equal text moves on to the next key; when every key ties, the items
							// compare as 0.
							if (result != 0)
								return result * sortOrder;
						}
					}
				}
				//Objects are equal
				return 0;
			}
		}
	}
}
