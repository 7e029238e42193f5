using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BaseObject;

namespace UniversalObject
{
	/// <summary>
	/// This object represents the properties and methods of a SysObject generic list.
	/// </summary>
	/// <remarks>
	/// <para>This class exposes all methods and properties available to a List generic through 
	/// the use of inheritance.  It also implements the IPropertyObjectList interface to
	/// offer access methods specific to this library.
	/// </para>
	/// <para>Allows access to the list of SysObjects protected by this SysObjectList.</para>
	/// </remarks>
	[Serializable()]
	public class SysObjectList : List<SysObject>, IPropertyObjectList
	{
		/// <summary>
		/// Creates a new instance of the SysObjectList class.
		/// </summary>
		public SysObjectList(IPropertyObjectList lst)
		{
			// Each item is cast to SysObject as it is enumerated, so a list holding any other type
			// throws InvalidCastException here.
			foreach (SysObject o in lst)
				this.Add(o);
		}
		/// <summary>
		/// Avoid calling the constructor directly.  Use CreateSysObjectList instead.
		/// </summary>
		protected SysObjectList()
		{
		}
		/// <summary>
		/// This method returns a new, empty SysObjectList.
		/// </summary>
		public static SysObjectList CreateSysObjectList()
		{
			return new SysObjectList();
		}
		/// <summary>
		/// Returns an instance of a SysObject as the default type for a SysObjectList.
		/// This method is here to resolve issues where a typed collection may be
		/// returned empty.
		/// </summary>
		public static implicit operator SysObjectList(SysObject o)
		{
			// The list comes from the active ObjectMap rather than the constructor, and the
			// converted object is appended to whatever that property returns.
			SysObjectList nl = ObjectMap.ActiveMap.ListSysObject;
			nl.Add(o);
			return nl;
		}

		/// <summary>
		/// This method fills a list of SysObjects with the type defined SysObject
		/// objects from an ObjectNode structure.
		/// </summary>
		/// <remarks>
		/// This method is primarily useful in writing extensions to this object
		/// because in a typical project of this type, everything is typed.  The
		/// idea behind this is to enhance the use of Intellisence and discourage
		/// the use of a more generic structure that would require typecasting to get
		/// to the methods and properties of a type defined SysObject.
		/// </remarks>
		public void FromNode(ObjectNode nd)
		{
			// Each child node becomes one new SysObject, in node order. A node with no children
			// adds nothing.
			foreach (ObjectNode cnd in nd.SubNodes)
			{
				// Objects come from the active ObjectMap, not from the protected constructor, so
				// any type registered there is what gets filled.
				SysObject o = ObjectMap.ActiveMap.SysObject;
				o.FromNode(cnd);
				this.Add(o);
			}
		}
		/// <summary>
		/// Produces an xml list of SysObject objects.
		/// </summary>
		/// <returns>Fully formed xml string.</returns>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (SysObject o in this)
			{
				// Each element is wrapped in a SysObject tag, one per line. The object's ToString
				// output is inserted as is, with no escaping.
				sb.Append("<SysObject>" + o.ToString() + "</SysObject>\r\n");
			}
			return sb.ToString();
		}
		/// <summary>
		/// Appends an xml list of SysObject objects to an existing StringBuilder.
		/// </summary>
		/// <param name="sb">StringBuilder object to append onto.</param>
		public void AddToStringList(StringBuilder sb)
		{
			// Same format as ToStringList, but written into the caller's builder so several lists
			// can share one buffer.
			foreach (SysObject o in this)
			{
				sb.Append("<SysObject>" + o.ToString() + "</SysObject>\r\n");
			}
		}
		///<summary>
		/// Populates a new SysObject object in this list from an array of strings.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
			// FromStrings on the new object decides how the values map onto fields. The object is
			// added only after that call returns.
			SysObject o = ObjectMap.ActiveMap.SysObject;
			o.FromStrings(values);
			this.Add(o);
		}
		#region IPropertyObjectList Implementation
		/// <summary>
		/// Returns the SysObjects in this list as an array of objects.
		/// </summary>
		public object[] List
		{
			get
			{
				// Builds a copy, so changing the returned array does not change this list.
				List<object> items = new List<object>();
				foreach (SysObject o in this)
					items.Add(o);
				return items.ToArray();
			}
		}
		/// <summary>
		/// Returns an empty SysObject as the default object for this list.
		/// </summary>
		public object EmptyObject
		{
			get { return ObjectMap.ActiveMap.SysObject; }
		}
		/// <summary>
		/// Accesses the comparer helper class.  Sort the list of SysObject with the
		/// comparer object.
		/// </summary>
		public class SysObjectSorter : IComparer<SysObject>
		{

			private string[] Sorters;
			private HandleCompare CompareMethod = null;

			public SysObjectSorter(string sortby)
			{
				// Keys are comma separated and trimmed. For example, "Name, -Id" becomes ["Name",
				// "-Id"]. A leading '-' reverses that key.
				this.Sorters = sortby.Split(',');
				for (int i = 0; i < this.Sorters.Length; i++) this.Sorters[i] = this.Sorters[i].Trim();
				CompareMethod = new HandleCompare(this.ComplexCompare);
			}
			public SysObjectSorter(string sortby, bool useAlphaCompare)
			{
				this.Sorters = sortby.Split(',');
				for (int i = 0; i < this.Sorters.Length; i++) this.Sorters[i] = this.Sorters[i].Trim();
				if (!useAlphaCompare)
					CompareMethod = new HandleCompare(this.ComplexCompare);
				else
					CompareMethod = new HandleCompare(this.DefaultCompare);
			}
			/// <summary>
			/// This constructor leaves Sorters unset, so only the supplied delegate is used for
			/// comparing.
			/// </summary>
			public SysObjectSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			public int Compare(SysObject x, SysObject y)
			{
				return CompareMethod(x, y);
			}
			private int DefaultCompare(SysObject x, SysObject y)
			{
				foreach (string h in this.Sorters)
				{
					string s = h;
					int multi = 1;
					// Only a '-' in the first position marks a descending key, and it is stripped
					// before the field lookup.
					if (s.IndexOf('-') == 0)
					{
						multi = -1;
						s = s.Substring(1);
					}
					// This is a culture-sensitive, case-sensitive string compare of each field's
					// ToString. The first unequal key decides the result.
					int result = String.Compare(x[s].ToString(), y[s].ToString());
					if (result != 0)
						return result * multi;
				}
				// Returns 0 when every key is equal, or when there are no keys.
				return 0;
			}
			private int ComplexCompare(SysObject x, SysObject y)
			{
				foreach (string st in this.Sorters)
				{
					string s = st;
					int multicompare = 1;
					if (s.IndexOf('-') == 0)
					{
						multicompare = -1;
						s = s.Substring(1);
					}
					double numCheck = 0;
					string xdata = x[s].ToString();
					string ydata = y[s].ToString();
					// A numeric value always sorts before a non-numeric one. Reversing the key
					// moves numbers after non-numbers.
					if (double.TryParse(xdata, out numCheck) && !double.TryParse(ydata, out numCheck)) return -1 * multicompare;
					if (!double.TryParse(xdata, out numCheck) && double.TryParse(ydata, out numCheck)) return 1 * multicompare;
					if (double.TryParse(xdata, out numCheck) && double.TryParse(ydata, out numCheck))
					{
						// Both values are numeric here, so they are compared by their difference.
						// For example, "10" against "9" gives 1, where an alphabetical compare
						// would put "10" first.
						double cmp = Double.Parse(xdata) - Double.Parse(ydata);
						if (cmp < 0) return -1 * multicompare;
						if (cmp > 0) return +1 * multicompare;
					}
					else
					{
						DateTime dcmp1, dcmp2;
						// Dates are tried only when neither value is numeric. Equal dates fall
						// through to the next key.
						if (DateTime.TryParse(xdata, out dcmp1) && DateTime.TryParse(ydata, out dcmp2))
						{
							long dcmp = (dcmp1.Ticks - dcmp2.Ticks);
							if (dcmp > 0) return 1 * multicompare;
							if (dcmp < 0) return -1 * multicompare;
						}
						else
						{
							// The final fallback is a case-insensitive string compare.
							int result = String.Compare(xdata, ydata, true);
							if (result != 0)
								return result * multicompare;
						}
					}
				}
				return 0;
			}
			public delegate int HandleCompare(SysObject x, SysObject y);
		}
		#endregion
	}
}
