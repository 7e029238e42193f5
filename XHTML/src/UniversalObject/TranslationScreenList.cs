using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BaseObject;

namespace UniversalObject
{
	/// <summary>
	/// This object represents the properties and methods of a TranslationScreen generic list.
	/// </summary>
	/// <remarks>
	/// <para>This class exposes all methods and properties available to a List generic through 
	/// the use of inheritance.  It also implements the IPropertyObjectList interface to
	/// offer access methods specific to this library.
	/// </para>
	/// <para>Allows access to the list of TranslationScreens protected by this TranslationScreenList.</para>
	/// </remarks>
	[Serializable()]
	public class TranslationScreenList : List<TranslationScreen>, IPropertyObjectList
	{
		/// <summary>
		/// Creates a new instance of the TranslationScreenList class.
		/// </summary>
		public TranslationScreenList(IPropertyObjectList lst)
		{
			// Each item is cast to TranslationScreen, so a list holding another type throws
			// InvalidCastException.
			foreach (TranslationScreen o in lst)
				this.Add(o);
		}
		/// <summary>
		/// Avoid calling the constructor directly.  Use CreateTranslationScreenList instead.
		/// </summary>
		protected TranslationScreenList()
		{
		}
		/// <summary>
		/// This method returns a new, empty TranslationScreenList.
		/// </summary>
		public static TranslationScreenList CreateTranslationScreenList()
		{
			return new TranslationScreenList();
		}
		/// <summary>
		/// Returns an instance of a TranslationScreen as the default type for a TranslationScreenList.
		/// This method is here to resolve issues where a typed collection may be
		/// returned empty.
		/// </summary>
		public static implicit operator TranslationScreenList(TranslationScreen o)
		{
			// The single screen is appended to the list supplied by the active ObjectMap.
			TranslationScreenList nl = ObjectMap.ActiveMap.ListTranslationScreen;
			nl.Add(o);
			return nl;
		}

		/// <summary>
		/// This method fills a list of TranslationScreens with the type defined TranslationScreen
		/// objects from an ObjectNode structure.
		/// </summary>
		/// <remarks>
		/// This method is primarily useful in writing extensions to this object
		/// because in a typical project of this type, everything is typed.  The
		/// idea behind this is to enhance the use of Intellisence and discourage
		/// the use of a more generic structure that would require typecasting to get
		/// to the methods and properties of a type defined TranslationScreen.
		/// </remarks>
		public void FromNode(ObjectNode nd)
		{
			// Each child node becomes one TranslationScreen, in order. A node with no children
			// adds nothing.
			foreach (ObjectNode cnd in nd.SubNodes)
			{
				// Screens are created through the active ObjectMap rather than the protected
				// constructor.
				TranslationScreen o = ObjectMap.ActiveMap.TranslationScreen;
				o.FromNode(cnd);
				this.Add(o);
			}
		}
		/// <summary>
		/// Produces an xml list of TranslationScreen objects.
		/// </summary>
		/// <returns>Fully formed xml string.</returns>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (TranslationScreen o in this)
			{
				// Each element is wrapped in a TranslationScreen tag with a CRLF after it. The
				// text from ToString is not escaped.
				sb.Append("<TranslationScreen>" + o.ToString() + "</TranslationScreen>\r\n");
			}
			return sb.ToString();
		}
		/// <summary>
		/// Appends an xml list of TranslationScreen objects to an existing StringBuilder.
		/// </summary>
		/// <param name="sb">StringBuilder object to append onto.</param>
		public void AddToStringList(StringBuilder sb)
		{
			// Same format as ToStringList, but appended to the caller's builder.
			foreach (TranslationScreen o in this)
			{
				sb.Append("<TranslationScreen>" + o.ToString() + "</TranslationScreen>\r\n");
			}
		}
		///<summary>
		/// Populates a new TranslationScreen object in this list from an array of strings.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
			// FromStrings maps the values to fields before the screen joins the list.
			TranslationScreen o = ObjectMap.ActiveMap.TranslationScreen;
			o.FromStrings(values);
			this.Add(o);
		}
		#region IPropertyObjectList Implementation
		/// <summary>
		/// Returns the TranslationScreens in this list as an array of objects.
		/// </summary>
		public object[] List
		{
			get
			{
				// Returns a copy, so edits to the array do not change the list.
				List<object> items = new List<object>();
				foreach (TranslationScreen o in this)
					items.Add(o);
				return items.ToArray();
			}
		}
		/// <summary>
		/// Returns an empty TranslationScreen as the default object for this list.
		/// </summary>
		public object EmptyObject
		{
			get { return ObjectMap.ActiveMap.TranslationScreen; }
		}
		/// <summary>
		/// Accesses the comparer helper class.  Sort the list of TranslationScreen with the
		/// comparer object.
		/// </summary>
		public class TranslationScreenSorter : IComparer<TranslationScreen>
		{

			private string[] Sorters;
			private HandleCompare CompareMethod = null;

			public TranslationScreenSorter(string sortby)
			{
				// Keys are comma separated and trimmed. For example, "Name, -Description" sorts by
				// Name, then by Description descending.
				this.Sorters = sortby.Split(',');
				for (int i = 0; i < this.Sorters.Length; i++) this.Sorters[i] = this.Sorters[i].Trim();
				CompareMethod = new HandleCompare(this.ComplexCompare);
			}
			public TranslationScreenSorter(string sortby, bool useAlphaCompare)
			{
				this.Sorters = sortby.Split(',');
				for (int i = 0; i < this.Sorters.Length; i++) this.Sorters[i] = this.Sorters[i].Trim();
				if (!useAlphaCompare)
					CompareMethod = new HandleCompare(this.ComplexCompare);
				else
					CompareMethod = new HandleCompare(this.DefaultCompare);
			}
			/// <summary>
			/// Sorters stays null, and only the given delegate compares.
			/// </summary>
			public TranslationScreenSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			public int Compare(TranslationScreen x, TranslationScreen y)
			{
				return CompareMethod(x, y);
			}
			private int DefaultCompare(TranslationScreen x, TranslationScreen y)
			{
				foreach (string h in this.Sorters)
				{
					string s = h;
					int multi = 1;
					// Only a leading '-' reverses a key, and it is stripped before the lookup.
					if (s.IndexOf('-') == 0)
					{
						multi = -1;
						s = s.Substring(1);
					}
					// Culture-sensitive, case-sensitive string compare. The first differing key
					// wins.
					int result = String.Compare(x[s].ToString(), y[s].ToString());
					if (result != 0)
						return result * multi;
				}
				return 0;
			}
			private int ComplexCompare(TranslationScreen x, TranslationScreen y)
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
					// A numeric value always sorts ahead of a non-numeric one. A '-' key reverses
					// this.
					if (double.TryParse(xdata, out numCheck) && !double.TryParse(ydata, out numCheck)) return -1 * multicompare;
					if (!double.TryParse(xdata, out numCheck) && double.TryParse(ydata, out numCheck)) return 1 * multicompare;
					if (double.TryParse(xdata, out numCheck) && double.TryParse(ydata, out numCheck))
					{
						// Numbers compare by value. For example, "3" comes before "12".
						double cmp = Double.Parse(xdata) - Double.Parse(ydata);
						if (cmp < 0) return -1 * multicompare;
						if (cmp > 0) return +1 * multicompare;
					}
					else
					{
						DateTime dcmp1, dcmp2;
						// Dates are tried only when neither value is numeric. Equal dates go on to
						// the next key.
						if (DateTime.TryParse(xdata, out dcmp1) && DateTime.TryParse(ydata, out dcmp2))
						{
							long dcmp = (dcmp1.Ticks - dcmp2.Ticks);
							if (dcmp > 0) return 1 * multicompare;
							if (dcmp < 0) return -1 * multicompare;
						}
						else
						{
							// The last fallback is a case-insensitive string compare.
							int result = String.Compare(xdata, ydata, true);
							if (result != 0)
								return result * multicompare;
						}
					}
				}
				// Returns 0 when all keys are equal.
				return 0;
			}
			public delegate int HandleCompare(TranslationScreen x, TranslationScreen y);
		}
		#endregion
	}
}
