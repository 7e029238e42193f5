using System;
using System.Collections.Generic;
using System.Text;

namespace caldafen
{
	/// <summary>
	/// A typed list that also satisfies the property-object list interface, so generic code can
	/// treat it like a single property object.
	/// </summary>
	[Serializable()]
	public class SprayBoothList: List<SprayBooth>, BaseObject.IPropertyObjectList
	{
		//Usable Functions
		public SprayBoothList(BaseObject.IPropertyObjectList lst)
		{
			// Each item is cast to SprayBooth, so a source list holding any other type throws
			// partway through, leaving the earlier items already added.
			foreach (SprayBooth obj in lst)
				this.Add(obj);
		}

		/// <summary>
		/// Adds to the list the active map returns rather than to a fresh list, so anything else
		/// holding that same list sees the addition.
		/// </summary>
		public static implicit operator SprayBoothList(SprayBooth o)
		{
			SprayBoothList lst = ObjectMap.ActiveMap.ListSprayBooth;
			lst.Add(o);
			return lst;
		}


		//Readers , Converters
		public void FromNode(BaseObject.ObjectNode nd)
		{
			// Each sub node produces one new item, appended after the existing ones; the list is
			// not cleared first.
			foreach (BaseObject.ObjectNode subNd in nd.SubNodes)
			{
				SprayBooth sd = ObjectMap.ActiveMap.SprayBooth;
				sd.FromNode(subNd);
				Add(sd);
			}
		}

		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (SprayBooth sd in this)
				sb.Append( "<SprayBooth>" + sd.ToString() + "</SprayBooth>\r\n");
			return sb.ToString();
		}

		public void AddToStringList(StringBuilder sb)
		{
			foreach (SprayBooth sd in this)
				sb.Append("<SprayBooth>" + sd.ToString() + "</SprayBooth>\r\n");
		}

		public void AddFromStrings(string[] values)
		{
			SprayBooth sd = ObjectMap.ActiveMap.SprayBooth;
			sd.FromStrings(values);
			Add(sd);
		}

		//Mimic a BaseObject.PropertyObject
		new public Enumerator GetEnumerator()
		{
			// Returns the non-generic enumerator so the list can be walked the same way as a
			// property object.
			return base.GetEnumerator();
		}
		

		//Convert a List into an Array of objects
		public object[] List
		{
			get
			{
				List<Object> lst = new List<object>();
				foreach (SprayBooth o in this)
					lst.Add(o);
				return lst.ToArray();
			}
		}

		

        /// <summary>
        /// A fresh blank item from the active map, used as a template for the element type.
        /// </summary>
        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.SprayBooth; }
        }


        //Factory
		protected SprayBoothList(){}
		public static SprayBoothList CreateSprayBoothList()
		{
			return new SprayBoothList();
		}


		//Supporting Classes
		public class SprayBoothSorter: IComparer<SprayBooth>
		{
			private string[] Sorters;

			public delegate int HandleCompare(SprayBooth x, SprayBooth y);
			private HandleCompare CompareMethod;

			/// <summary>
			/// sortby is a comma list of field names, for example "IsDefault, -Name". A leading '-'
			/// reverses that key, and later keys only break ties left by earlier ones.
			/// </summary>
			public SprayBoothSorter(string sortby)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
					Sorters[i] = Sorters[i].Trim();
				CompareMethod = new HandleCompare(this.ComplexCompare);
			}

			public SprayBoothSorter(string sortby, bool useAlphaCompare)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
					Sorters[i] = Sorters[i].Trim();
				if (useAlphaCompare)
					CompareMethod = new HandleCompare(this.DefaultCompare);
				else
					CompareMethod = new HandleCompare(this.ComplexCompare);
			}

			public SprayBoothSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}

			public int Compare(SprayBooth x, SprayBooth y)
			{
				return CompareMethod(x, y);
			}

			/// <summary>
			/// Compares ordinally by culture string order, case sensitive, using each field's text
			/// form.
			/// </summary>
			private int DefaultCompare(SprayBooth x, SprayBooth y)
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

			/// <summary>
			/// Within each key, numbers sort before non-numbers, then numbers by value, then dates
			/// by time, then the rest by text ignoring case.
			/// </summary>
			private int ComplexCompare(SprayBooth x, SprayBooth y)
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
						// Equal numbers fall through to the next key, as do equal dates.
						if (compare < 0)
							return -1 * sortOrder;
						else if (compare > 0)
							return 1 * sortOrder;
					}
					else
					{
						//Do the check for datetime type values
						DateTime xDate, yDate;
						// Dates are tried only when neither side is numeric. If only one side
						// parses as a date, both are compared as text.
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
