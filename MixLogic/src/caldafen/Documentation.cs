/*
 * Defines a record with a name, a brand, a data id, priority and last-update text, a list of
 * update numbers and a variant flag, together with its list and sorter types. The values sit in a
 * private Property holder. They are read or written by typed properties, by position 0 to 6 or by
 * case-insensitive name, and anything else is passed to the SysObject base. The list builds items
 * through ObjectMap.ActiveMap, loads them from object nodes or strings and writes them as tagged
 * text. The sorter orders items by comma-separated field names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Xml.Serialization;
using Conversion;
using Convert = Conversion.Convert;

using PaintObject;
using BaseObject;
using BaseObject.Lists;

namespace caldafen
{
	 [Serializable]
	public class Documentation : UniversalObject.SysObject
	{
		 #region Object Overrides
			public override object EmptyList
			{
				get { return ObjectMap.ActiveMap.ListDocumentation; }
			}

			/// <summary>
			/// Holds the seven values. Its initializers fetch a Brand from the PaintObject active
			/// map and create a new StringList for each Documentation.
			/// </summary>
			private Property property = new Property();

			protected Documentation()
				: base()
			{
			}
			public static Documentation CreateDocumentation()
			{
				return new Documentation();
			}
			/// <summary>
			/// Position order matches GetName. Index 7 and above go to the base as the index minus
			/// seven, so 8 reads base[1].
			/// </summary>
			override public object this[int index]
			{
				get
				{
					switch (index)
					{
						case 0: return Name;
						case 1: return Brand;
						case 2: return DataId;
						case 3: return Priority;
						case 4: return LastUpdate;
						case 5: return UpdateNumbers;
						case 6: return IsVariant;
					}
					return base[index - 7];
				}
				// Brand and UpdateNumbers are cast rather than converted, so the value must
				// already be a Brand or a StringList. The other fields go through
				// Conversion.Convert.
				set
				{
					switch (index)
					{
						case 0: Name = Convert.ToString(value); break;
						case 1: Brand = (Brand)value; break;
						case 2: DataId = Convert.ToString(value); break;
						case 3: Priority = Convert.ToString(value); break;
						case 4: LastUpdate = Convert.ToString(value); break;
						case 5: UpdateNumbers = (StringList)value; break;
						case 6: IsVariant = Convert.ToBoolean(value); break;
						default: base[index - 7] = value; break;
					}
				}
			}
			/// <summary>
			/// The lower-cased name picks the field, so "DataID" and "dataid" are the same key.
			/// Unmatched names fall through to the base.
			/// </summary>
			override public object this[string name]
			{
				get
				{
					switch (name.ToLower())
					{
						case "name": return Name;
						case "brand": return Brand;
						case "dataid": return DataId;
						case "priority": return Priority;
						case "lastupdate": return LastUpdate;
						case "updatenumbers": return UpdateNumbers;
						case "isvariant": return IsVariant;
					}
					return base[name];
				}
				set
				{
					switch (name.ToLower())
					{
						case "name": Name = Convert.ToString(value); break;
						case "brand": Brand = (Brand)value; break;
						case "dataid": DataId = Convert.ToString(value); break;
						case "priority": Priority = Convert.ToString(value); break;
						case "lastupdate": LastUpdate = Convert.ToString(value); break;
						case "updatenumbers": UpdateNumbers = (StringList)value; break;
						case "isvariant": IsVariant = Convert.ToBoolean(value); break;
						default: base[name] = value; break;
					}
				}
			}

			/// <summary>
			/// Seven own fields on top of the base count, matching the offset both indexers use.
			/// </summary>
			override public int Count
			{
				get
				{
					return (7 + base.Count);
				}
			}
			virtual public string Name
			{
				get { return (property.Name); }
				set { property.Name = value;; }
			}
			virtual public Brand Brand
			{
				get { return (property.Brand); }
				set { property.Brand = value;; }
			}
			virtual public string DataId
			{
				get { return (property.DataId); }
				set { property.DataId = value;; }
			}
			virtual public string Priority
			{
				get { return (property.Priority); }
				set { property.Priority = value;; }
			}
			virtual public string LastUpdate
			{
				get { return (property.LastUpdate); }
				set { property.LastUpdate = value;; }
			}
			virtual public StringList UpdateNumbers
			{
				get { return (property.UpdateNumbers); }
				set { property.UpdateNumbers = value;; }
			}
			virtual public bool IsVariant
			{
				get { return (property.IsVariant); }
				set { property.IsVariant = value;; }
			}
			/// <summary>
			/// Gives the name the string indexer uses for a position. Other positions fall back to
			/// the base at the index minus seven.
			/// </summary>
			override public string GetName(int index)
			{
				switch (index)
				{
					case 0: return "Name";
					case 1: return "Brand";
					case 2: return "DataId";
					case 3: return "Priority";
					case 4: return "LastUpdate";
					case 5: return "UpdateNumbers";
					case 6: return "IsVariant";
				}
				return base.GetName(index - 7);
			}

			#region Object Type Conversions
			/// <summary>
			/// Applies "name=value" pairs through the name indexer. An entry with no '=' or with
			/// more than one is ignored, so "Name=Primer" sets Name but "Name=a=b" changes nothing.
			/// </summary>
			public static implicit operator Documentation(string[] s)
			{
				Documentation o = ObjectMap.ActiveMap.Documentation;
				foreach (string nv in s)
				{
					string[] span = nv.Split(new char[] { '=' });
					if (span.Length == 2)
						o[span[0]] = span[1];
				}
				return o;
			}
			#endregion
		#endregion

			#region Privates
			/// <summary>
			/// IsVariant starts false, and each Documentation gets a StringList of its own for
			/// UpdateNumbers rather than a shared one.
			/// </summary>
			[Serializable]
			private class Property
			{
				public bool IsVariant = default(bool);
				public string Name = String.Empty;
				public Brand Brand = PaintObject.ObjectMap.ActiveMap.Brand;
				public string DataId = String.Empty;
				public string Priority = String.Empty;
				public string LastUpdate = String.Empty;
				public StringList UpdateNumbers = new StringList();
			}
			#endregion
	}
	#region Object DocumentationList
	 [Serializable]
	public class DocumentationList : List<Documentation>,
	BaseObject.IPropertyObjectList
	{
		/// <summary>
		/// Accepts any IPropertyObjectList whose elements are all Documentation objects. An element
		/// of another type throws at the cast.
		/// </summary>
		public DocumentationList(IPropertyObjectList lst)
		{
			foreach (PropertyObject p in lst)
			{
				this.Add((Documentation)p);
			}
		}

		#region Object IPropertyObjectList Overrides
		/// <summary>
		/// Appends o to the active map's ListDocumentation result and returns that same list
		/// object.
		/// </summary>
		public static implicit operator DocumentationList(Documentation o)
		{
			DocumentationList lst = ObjectMap.ActiveMap.ListDocumentation;
			lst.Add(o);
			return (lst);
		}
		/// <summary>
		/// Adds a Documentation for each sub-node of nd, filled by its own FromNode, without
		/// clearing the current items.
		/// </summary>
		public void FromNode(BaseObject.ObjectNode nd)
		{
			foreach (ObjectNode on in nd.SubNodes)
			{
				Documentation o = ObjectMap.ActiveMap.Documentation;
				o.FromNode(on);
				this.Add(o);
			}
		}
		/// <summary>
		/// Produces one line per item, tagged &lt;Documentation&gt;, each ending in CRLF.
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (Documentation o in this)
			{
				sb.Append("<Documentation>" + o.ToString() + "</Documentation>\r\n");
			}
			return (sb.ToString());
		}
		/// <summary>
		/// Writes the same tagged lines into sb instead of into a new builder.
		/// </summary>
		public void AddToStringList(StringBuilder sb)
		{
			foreach (Documentation o in this)
			{
				sb.Append("<Documentation>" + o.ToString() + "</Documentation>\r\n");
			}
		}
		/// <summary>
		/// Takes one item from the active map, fills it with FromStrings and adds it.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
			Documentation o = ObjectMap.ActiveMap.Documentation;
			o.FromStrings(values);
			this.Add(o);
		}
		/// <summary>
		/// Returns a copy of the current items as objects.
		/// </summary>
		public object[] List
		{
			get 
			{
				List<object> lst = new List<object>();
				foreach (Documentation o in this)
				{
					lst.Add(o);
				}
				return (lst.ToArray());
			}
		}
		public object EmptyObject
		{
			get {return ObjectMap.ActiveMap.Documentation;}
		}
		#endregion

		#region Object Sorter
		/// <summary>
		/// Sort keys come from a comma-separated string such as "Priority, -LastUpdate". A leading
		/// '-' flips that key's result.
		/// </summary>
		public class DocumentationSorter : IComparer<Documentation>
		{
			public delegate int HandleCompare(Documentation x, Documentation y);
			string[] Sorters;
			HandleCompare CompareMethod;
			public DocumentationSorter(string sortby)
			{
				Sorters = sortby.Split(new char[] { ',' });
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = new HandleCompare(ComplexCompare);
			}
			/// <summary>
			/// Passing true picks DefaultCompare (text only). Passing false picks ComplexCompare,
			/// the same as the one-argument constructor.
			/// </summary>
			public DocumentationSorter(string sortby, bool useAlphaCompare)
			{
				Sorters = sortby.Split(new char[] { ',' });
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				if (useAlphaCompare == false)
				{
 				CompareMethod = new HandleCompare(ComplexCompare);
				}
				else
				{
				CompareMethod = new HandleCompare(DefaultCompare);
				}
			}
			public DocumentationSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			public int Compare(Documentation x, Documentation y)
			{
				return CompareMethod(x, y);
			}
			/// <summary>
			/// Compares each key's string form in turn, and the first difference wins. IsVariant
			/// compares as "False"/"True" text, so false sorts first.
			/// </summary>
			private int DefaultCompare(Documentation x, Documentation y)
			{
				foreach (string s in Sorters)
				{
					string temp = s;
					int multiplier = 1;
					if (temp.IndexOf('-') == 0)
					{
						multiplier = -1;
						temp = temp.Substring(1);
					}
					int v = string.Compare(x[temp].ToString(), y[temp].ToString());
					if (v != 0)
					{
						return (v * multiplier);
					}
				}
				return 0;
			}
			/// <summary>
			/// Numeric strings sort ahead of other strings. Numbers compare by value, dates by
			/// ticks and other text without regard to case. LastUpdate values that parse as dates
			/// therefore sort chronologically, while Name compares as text unless it parses as a
			/// number or a date.
			/// </summary>
			private int ComplexCompare(Documentation x, Documentation y)
			{
				foreach (string s in Sorters)
				{
					string temp = s;
					int multiplier = 1;
					if (temp.IndexOf('-') == 0)
					{
						multiplier = -1;
						temp = temp.Substring(1);
					}
					double d = 0.0;
					string sx = x[temp].ToString();
					string sy = y[temp].ToString();
					if (double.TryParse(sx, out d) == true && double.TryParse(sy, out d) == false)
					{
						return (-1 * multiplier);
					}
					if (double.TryParse(sx, out d) == false && double.TryParse(sy, out d) == true)
					{
						return (1 * multiplier);
					}
					// By this point neither string is a number, so only the date or text
					// comparison remains.
					DateTime dx, dy;
					if (double.TryParse(sx, out d) == true && double.TryParse(sy, out d) == true)
					{
						double cd = double.Parse(sx) - double.Parse(sy);
						if (cd < 0.0)
						{
							return (-1 * multiplier);
						}
						else if (cd > 0.0)
						{
							return (1 * multiplier);
						}
					}
					else if (DateTime.TryParse(sx, out dx) == true && DateTime.TryParse(sy, out dy) == true)
					{
						if ((dx.Ticks - dy.Ticks) > 0)
						{
							return (1 * multiplier);
						}
						else if ((dx.Ticks - dy.Ticks) < 0)
						{
							return (-1 * multiplier);
						}
					}
					else
					{
						int v = string.Compare(sx, sy, true);
						if (v != 0)
						{
							return (v * multiplier);
						}
					}
				}
				return 0;
			}
		}
		#endregion


		protected DocumentationList()
			:
			base()
		{
		}
		public static DocumentationList CreateDocumentationList()
		{
			return new DocumentationList();
		}
	}
	#endregion
}
