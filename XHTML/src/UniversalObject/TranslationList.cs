using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BaseObject;

namespace UniversalObject
{
	/// <summary>
	/// This object represents the properties and methods of a Translation generic list.
	/// </summary>
	/// <remarks>
	/// <para>This class exposes all methods and properties available to a List generic through 
	/// the use of inheritance.  It also implements the IPropertyObjectList interface to
	/// offer access methods specific to this library.
	/// </para>
	/// <para>Allows access to the list of Translations protected by this TranslationList.</para>
	/// </remarks>
	[Serializable()]
	public class TranslationList : List<Translation>, IPropertyObjectList
	{
		/// <summary>
		/// Creates a new instance of the TranslationList class.
		/// </summary>
		public TranslationList(IPropertyObjectList lst)
		{
			// Each item is cast to Translation, so a list holding any other type throws
			// InvalidCastException.
			foreach (Translation o in lst)
				this.Add(o);
		}
		/// <summary>
		/// Avoid calling the constructor directly.  Use CreateTranslationList instead.
		/// </summary>
		protected TranslationList()
		{
		}
		/// <summary>
		/// This method returns a new, empty TranslationList.
		/// </summary>
		public static TranslationList CreateTranslationList()
		{
			return new TranslationList();
		}
		/// <summary>
		/// Returns an instance of a Translation as the default type for a TranslationList.
		/// This method is here to resolve issues where a typed collection may be
		/// returned empty.
		/// </summary>
		public static implicit operator TranslationList(Translation o)
		{
			// The target list comes from the active ObjectMap, and the single Translation is
			// appended to it.
			TranslationList nl = ObjectMap.ActiveMap.ListTranslation;
			nl.Add(o);
			return nl;
		}

		/// <summary>
		/// This method fills a list of Translations with the type defined Translation
		/// objects from an ObjectNode structure.
		/// </summary>
		/// <remarks>
		/// This method is primarily useful in writing extensions to this object
		/// because in a typical project of this type, everything is typed.  The
		/// idea behind this is to enhance the use of Intellisence and discourage
		/// the use of a more generic structure that would require typecasting to get
		/// to the methods and properties of a type defined Translation.
		/// </remarks>
		public void FromNode(ObjectNode nd)
		{
			// Each child node becomes one Translation, in node order. A node with no children adds
			// nothing.
			foreach (ObjectNode cnd in nd.SubNodes)
			{
				// New objects are created through the active ObjectMap rather than the protected
				// constructor.
				Translation o = ObjectMap.ActiveMap.Translation;
				o.FromNode(cnd);
				this.Add(o);
			}
		}
		/// <summary>
		/// Produces an xml list of Translation objects.
		/// </summary>
		/// <returns>Fully formed xml string.</returns>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (Translation o in this)
			{
				// Each element is wrapped in a Translation tag with a CRLF after it. The contents
				// of ToString are not escaped.
				sb.Append("<Translation>" + o.ToString() + "</Translation>\r\n");
			}
			return sb.ToString();
		}
		/// <summary>
		/// Appends an xml list of Translation objects to an existing StringBuilder.
		/// </summary>
		/// <param name="sb">StringBuilder object to append onto.</param>
		public void AddToStringList(StringBuilder sb)
		{
			// Uses the same format as ToStringList but appends to the caller's builder.
			foreach (Translation o in this)
			{
				sb.Append("<Translation>" + o.ToString() + "</Translation>\r\n");
			}
		}
		///<summary>
		/// Populates a new Translation object in this list from an array of strings.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
			// FromStrings on the new object maps the values to fields before the object is added.
			Translation o = ObjectMap.ActiveMap.Translation;
			o.FromStrings(values);
			this.Add(o);
		}
		#region IPropertyObjectList Implementation
		/// <summary>
		/// Returns the Translations in this list as an array of objects.
		/// </summary>
		public object[] List
		{
			get
			{
				// Returns a copy, so changes to the array do not affect this list.
				List<object> items = new List<object>();
				foreach (Translation o in this)
					items.Add(o);
				return items.ToArray();
			}
		}
		/// <summary>
		/// Returns an empty Translation as the default object for this list.
		/// </summary>
		public object EmptyObject
		{
			get { return ObjectMap.ActiveMap.Translation; }
		}
		/// <summary>
		/// Accesses the comparer helper class.  Sort the list of Translation with the
		/// comparer object.
		/// </summary>
		public class TranslationSorter : IComparer<Translation>
		{

			private string[] Sorters;
			private HandleCompare CompareMethod = null;

			public TranslationSorter(string sortby)
			{
				// Keys are comma separated and trimmed. For example, "MarketGUID, -Notes" sorts by
				// MarketGUID, then by Notes descending.
				this.Sorters = sortby.Split(',');
				for (int i = 0; i < this.Sorters.Length; i++) this.Sorters[i] = this.Sorters[i].Trim();
				CompareMethod = new HandleCompare(this.ComplexCompare);
			}
			public TranslationSorter(string sortby, bool useAlphaCompare)
			{
				this.Sorters = sortby.Split(',');
				for (int i = 0; i < this.Sorters.Length; i++) this.Sorters[i] = this.Sorters[i].Trim();
				if (!useAlphaCompare)
					CompareMethod = new HandleCompare(this.ComplexCompare);
				else
					CompareMethod = new HandleCompare(this.DefaultCompare);
			}
			/// <summary>
			/// Sorters stays null here, and only the given delegate is used.
			/// </summary>
			public TranslationSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			public int Compare(Translation x, Translation y)
			{
				return CompareMethod(x, y);
			}
			private int DefaultCompare(Translation x, Translation y)
			{
				foreach (string h in this.Sorters)
				{
					string s = h;
					int multi = 1;
					// A '-' only at the start reverses the key, and it is removed before the field
					// lookup.
					if (s.IndexOf('-') == 0)
					{
						multi = -1;
						s = s.Substring(1);
					}
					// Culture-sensitive, case-sensitive string compare. The first key that differs
					// decides.
					int result = String.Compare(x[s].ToString(), y[s].ToString());
					if (result != 0)
						return result * multi;
				}
				return 0;
			}
			private int ComplexCompare(Translation x, Translation y)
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
					// A numeric value always sorts before a non-numeric one. A '-' key reverses
					// this.
					if (double.TryParse(xdata, out numCheck) && !double.TryParse(ydata, out numCheck)) return -1 * multicompare;
					if (!double.TryParse(xdata, out numCheck) && double.TryParse(ydata, out numCheck)) return 1 * multicompare;
					if (double.TryParse(xdata, out numCheck) && double.TryParse(ydata, out numCheck))
					{
						// Two numbers compare by value. For example, "9" comes before "10", unlike
						// in alphabetical order.
						double cmp = Double.Parse(xdata) - Double.Parse(ydata);
						if (cmp < 0) return -1 * multicompare;
						if (cmp > 0) return +1 * multicompare;
					}
					else
					{
						DateTime dcmp1, dcmp2;
						// Dates are tried only when neither value is numeric. Equal dates move on
						// to the next key.
						if (DateTime.TryParse(xdata, out dcmp1) && DateTime.TryParse(ydata, out dcmp2))
						{
							long dcmp = (dcmp1.Ticks - dcmp2.Ticks);
							if (dcmp > 0) return 1 * multicompare;
							if (dcmp < 0) return -1 * multicompare;
						}
						else
						{
							// Falls back to a case-insensitive string compare.
							int result = String.Compare(xdata, ydata, true);
							if (result != 0)
								return result * multicompare;
						}
					}
				}
				// Returns 0 when every key ties.
				return 0;
			}
			public delegate int HandleCompare(Translation x, Translation y);
		}
		#endregion
	}
}
