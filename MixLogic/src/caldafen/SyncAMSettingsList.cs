/*
 * Keeps a typed list of SyncAMSettings that also fulfils the IPropertyObjectList contract. Generic
 * code can fill it from nodes or string arrays, render it as tagged text and ask it for an empty
 * item. Items are obtained from ObjectMap.ActiveMap, populated, then appended. The nested sorter
 * orders them by comma-separated member names read through each item's name indexer, using either
 * plain text comparison or a mixed one that ranks numbers first, then dates, then case-insensitive
 * text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace caldafen
{
	[Serializable()]
	public class SyncAMSettingsList: List<SyncAMSettings>, BaseObject.IPropertyObjectList
	{
		//Usable Functions
		public SyncAMSettingsList(BaseObject.IPropertyObjectList lst)
		{
			// The foreach casts each element to SyncAMSettings, so a source holding any other type
			// throws InvalidCastException partway through; the items added before that point stay
			// in the list.
			foreach (SyncAMSettings obj in lst)
				this.Add(obj);
		}

		public static implicit operator SyncAMSettingsList(SyncAMSettings o)
		{
			// The list comes from ObjectMap.ActiveMap and the item is appended to it, so the
			// result of the conversion is that list with o at the end.
			SyncAMSettingsList lst = ObjectMap.ActiveMap.ListSyncAMSettings;
			lst.Add(o);
			return lst;
		}


		//Readers , Converters
		public void FromNode(BaseObject.ObjectNode nd)
		{
			// Each child node becomes one item appended after any existing ones; the list is not
			// cleared first.
			foreach (BaseObject.ObjectNode subNd in nd.SubNodes)
			{
				SyncAMSettings sd = ObjectMap.ActiveMap.SyncAMSettings;
				sd.FromNode(subNd);
				Add(sd);
			}
		}

		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (SyncAMSettings sd in this)
				sb.Append( "<SyncAMSettings>" + sd.ToString() + "</SyncAMSettings>\r\n");
			return sb.ToString();
		}

		public void AddToStringList(StringBuilder sb)
		{
			// Uses the same tagged, CRLF-terminated format as ToStringList, but writes into the
			// caller's builder instead of a new one.
			foreach (SyncAMSettings sd in this)
				sb.Append("<SyncAMSettings>" + sd.ToString() + "</SyncAMSettings>\r\n");
		}

		public void AddFromStrings(string[] values)
		{
			SyncAMSettings sd = ObjectMap.ActiveMap.SyncAMSettings;
			sd.FromStrings(values);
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
				// Builds a fresh object[] on every read. The array holds the same item references,
				// so editing an item through it changes the list's item, but adding to the array
				// does not change the list.
				List<Object> lst = new List<object>();
				foreach (SyncAMSettings o in this)
					lst.Add(o);
				return lst.ToArray();
			}
		}

		

        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.SyncAMSettings; }
        }


        //Factory
		protected SyncAMSettingsList(){}
		public static SyncAMSettingsList CreateSyncAMSettingsList()
		{
			return new SyncAMSettingsList();
		}


		//Supporting Classes
		public class SyncAMSettingsSorter: IComparer<SyncAMSettings>
		{
			private string[] Sorters;

			public delegate int HandleCompare(SyncAMSettings x, SyncAMSettings y);
			private HandleCompare CompareMethod;

			public SyncAMSettingsSorter(string sortby)
			{
				// Sort keys are comma-separated and trimmed, so "-AMVersionNumber, AMRegionCode"
				// yields "-AMVersionNumber" and "AMRegionCode"; a leading '-' on a key reverses
				// that key's order.
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
					Sorters[i] = Sorters[i].Trim();
				CompareMethod = new HandleCompare(this.ComplexCompare);
			}

			public SyncAMSettingsSorter(string sortby, bool useAlphaCompare)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
					Sorters[i] = Sorters[i].Trim();
				if (useAlphaCompare)
					CompareMethod = new HandleCompare(this.DefaultCompare);
				else
					CompareMethod = new HandleCompare(this.ComplexCompare);
			}

			public SyncAMSettingsSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}

			public int Compare(SyncAMSettings x, SyncAMSettings y)
			{
				return CompareMethod(x, y);
			}

			private int DefaultCompare(SyncAMSettings x, SyncAMSettings y)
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

					//Test the current sort value and continue if they are Eqaul
					int result = string.Compare(x[sorter].ToString(), y[sorter].ToString());
					if (result != 0)
						return result * sortOrder;
				}
				//Objects are equal
				return 0;
			}

			private int ComplexCompare(SyncAMSettings x, SyncAMSettings y)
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
						// Example: "10" against "9" gives a positive difference and returns 1, so
						// ascending order puts "9" first. DefaultCompare's text comparison would
						// put "10" first.
						if (compare < 0)
							return -1 * sortOrder;
						else if (compare > 0)
							return 1 * sortOrder;
					}
					else
					{
						//Do the check for datetime type values
						DateTime xDate, yDate;
						// If only one side parses as a date, both fall through to the
						// case-insensitive text comparison below.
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
