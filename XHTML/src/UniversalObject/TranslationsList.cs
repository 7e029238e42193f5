using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BaseObject;

namespace UniversalObject
{
	/// <summary>
	/// This object represents the properties and methods of a Translations generic list.
	/// </summary>
	/// <remarks>
	/// <para>This class exposes all methods and properties available to a List generic through 
	/// the use of inheritance.  It also implements the IPropertyObjectList interface to
	/// offer access methods specific to this library.
	/// </para>
	/// <para>Allows access to the list of Translationss protected by this TranslationsList.</para>
	/// </remarks>
	[Serializable()]
	public class TranslationsList : List<Translations>, IPropertyObjectList
	{
		/// <summary>
		/// Creates a new instance of the TranslationsList class.
		/// </summary>
		public TranslationsList(IPropertyObjectList lst)
		{
			// Every item is cast to Translations, so a list holding another type throws
			// InvalidCastException.
			foreach (Translations o in lst)
				this.Add(o);
		}
		/// <summary>
		/// Avoid calling the constructor directly.  Use CreateTranslationsList instead.
		/// </summary>
		protected TranslationsList()
		{
		}
		/// <summary>
		/// This method returns a new, empty TranslationsList.
		/// </summary>
		public static TranslationsList CreateTranslationsList()
		{
			return new TranslationsList();
		}
		/// <summary>
		/// Returns an instance of a Translations as the default type for a TranslationsList.
		/// This method is here to resolve issues where a typed collection may be
		/// returned empty.
		/// </summary>
		public static implicit operator TranslationsList(Translations o)
		{
			// The single object is added to the list supplied by the active ObjectMap.
			TranslationsList nl = ObjectMap.ActiveMap.ListTranslations;
			nl.Add(o);
			return nl;
		}

		/// <summary>
		/// This method fills a list of Translationss with the type defined Translations
		/// objects from an ObjectNode structure.
		/// </summary>
		/// <remarks>
		/// This method is primarily useful in writing extensions to this object
		/// because in a typical project of this type, everything is typed.  The
		/// idea behind this is to enhance the use of Intellisence and discourage
		/// the use of a more generic structure that would require typecasting to get
		/// to the methods and properties of a type defined Translations.
		/// </remarks>
		public void FromNode(ObjectNode nd)
		{
			// Each child node becomes one Translations object, in order. A node with no children
			// adds nothing.
			foreach (ObjectNode cnd in nd.SubNodes)
			{
				// Objects are created through the active ObjectMap, not the protected constructor.
				Translations o = ObjectMap.ActiveMap.Translations;
				o.FromNode(cnd);
				this.Add(o);
			}
		}
		/// <summary>
		/// Produces an xml list of Translations objects.
		/// </summary>
		/// <returns>Fully formed xml string.</returns>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (Translations o in this)
			{
				// Each element is wrapped in a Translations tag with a CRLF after it. The text
				// from ToString is not escaped.
				sb.Append("<Translations>" + o.ToString() + "</Translations>\r\n");
			}
			return sb.ToString();
		}
		/// <summary>
		/// Appends an xml list of Translations objects to an existing StringBuilder.
		/// </summary>
		/// <param name="sb">StringBuilder object to append onto.</param>
		public void AddToStringList(StringBuilder sb)
		{
			// Same format as ToStringList, but written into a shared builder.
			foreach (Translations o in this)
			{
				sb.Append("<Translations>" + o.ToString() + "</Translations>\r\n");
			}
		}
		///<summary>
		/// Populates a new Translations object in this list from an array of strings.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
			// The new object's FromStrings decides the field mapping, and the object is added
			// after that.
			Translations o = ObjectMap.ActiveMap.Translations;
			o.FromStrings(values);
			this.Add(o);
		}
		#region IPropertyObjectList Implementation
		/// <summary>
		/// Returns the Translations objects in this list as an array of objects.
		/// </summary>
		public object[] List
		{
			get
			{
				// Returns a copy, so editing the array leaves the list unchanged.
				List<object> items = new List<object>();
				foreach (Translations o in this)
					items.Add(o);
				return items.ToArray();
			}
		}
		/// <summary>
		/// Returns an empty Translations as the default object for this list.
		/// </summary>
		public object EmptyObject
		{
			get { return ObjectMap.ActiveMap.Translations; }
		}
		/// <summary>
		/// Accesses the comparer helper class.  Sort the list of Translations with the
		/// comparer object.
		/// </summary>
		public class TranslationsSorter : IComparer<Translations>
		{

			private string[] Sorters;
			private HandleCompare CompareMethod = null;

			public TranslationsSorter(string sortby)
			{
				// Keys are comma separated and trimmed. For example, "-ReferenceText,Translation"
				// sorts by ReferenceText descending, then by Translation ascending.
				this.Sorters = sortby.Split(',');
				for (int i = 0; i < this.Sorters.Length; i++) this.Sorters[i] = this.Sorters[i].Trim();
				CompareMethod = new HandleCompare(this.ComplexCompare);
			}
			public TranslationsSorter(string sortby, bool useAlphaCompare)
			{
				this.Sorters = sortby.Split(',');
				for (int i = 0; i < this.Sorters.Length; i++) this.Sorters[i] = this.Sorters[i].Trim();
				if (!useAlphaCompare)
					CompareMethod = new HandleCompare(this.ComplexCompare);
				else
					CompareMethod = new HandleCompare(this.DefaultCompare);
			}
			/// <summary>
			/// Sorters stays null here, and only the supplied delegate compares.
			/// </summary>
			public TranslationsSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			public int Compare(Translations x, Translations y)
			{
				return CompareMethod(x, y);
			}
			private int DefaultCompare(Translations x, Translations y)
			{
				foreach (string h in this.Sorters)
				{
					string s = h;
					int multi = 1;
					// Only a '-' in the first position marks a descending key.
					if (s.IndexOf('-') == 0)
					{
						multi = -1;
						s = s.Substring(1);
					}
					// Culture-sensitive, case-sensitive compare of each field's ToString. The
					// first difference decides.
					int result = String.Compare(x[s].ToString(), y[s].ToString());
					if (result != 0)
						return result * multi;
				}
				return 0;
			}
			private int ComplexCompare(Translations x, Translations y)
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
					// A number always sorts before a non-number. A reversed key flips this.
					if (double.TryParse(xdata, out numCheck) && !double.TryParse(ydata, out numCheck)) return -1 * multicompare;
					if (!double.TryParse(xdata, out numCheck) && double.TryParse(ydata, out numCheck)) return 1 * multicompare;
					if (double.TryParse(xdata, out numCheck) && double.TryParse(ydata, out numCheck))
					{
						// Two numeric values compare by value. For example, "2.5" comes before
						// "10".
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
							// Falls back to a case-insensitive string compare.
							int result = String.Compare(xdata, ydata, true);
							if (result != 0)
								return result * multicompare;
						}
					}
				}
				// Returns 0 when every key ties, or when there are no keys.
				return 0;
			}
			public delegate int HandleCompare(Translations x, Translations y);
		}
		#endregion
	}
}
