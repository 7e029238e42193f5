/*
 * Holds inventory items for the property-object framework. FromNode and AddFromStrings obtain
 * items from ObjectMap.ActiveMap, fill them and append them, while ToStringList and
 * AddToStringList emit each item's ToString wrapped in InventoryItem tags. The nested
 * InventoryItemSorter orders items by comma-separated property names read through InventoryItem's
 * name indexer, and a leading '-' reverses a term.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace PaintObject {
	
	[Serializable]
	public class InventoryItemList : List<InventoryItem>, BaseObject.IPropertyObjectList {
		/// <summary>
		/// Casts each element of lst to InventoryItem, so the source must contain only that type.
		/// </summary>
		public InventoryItemList(BaseObject.IPropertyObjectList lst) {
			foreach (object item in lst) {
				this.Add((InventoryItem)item);
			}
		}
		
		/// <summary>
		/// Appends o to the list that the active map returns and hands back that list; no list is
		/// created here.
		/// </summary>
		public static implicit operator InventoryItemList(InventoryItem o) {
			InventoryItemList lst = ObjectMap.ActiveMap.ListInventoryItem;
			lst.Add(o);
			return lst;
		}
			
		/// <summary>
		/// Each child node becomes one InventoryItem, filled by its own FromNode and appended in
		/// node order after any existing entries.
		/// </summary>
		public void FromNode(BaseObject.ObjectNode nd) {
			foreach (BaseObject.ObjectNode subNode in nd.SubNodes) {
				InventoryItem item = ObjectMap.ActiveMap.InventoryItem;
				item.FromNode(subNode);
				this.Add(item);
			}
		}
		
		/// <summary>
		/// Each item becomes one CRLF-terminated line in InventoryItem tags; an empty list yields
		/// an empty string.
		/// </summary>
		public string ToStringList() {
			StringBuilder sb = new StringBuilder();
			foreach (InventoryItem o in this)
				sb.Append("<InventoryItem>" + o.ToString() + "</InventoryItem>\r\n");
			return sb.ToString();
		}
		public void AddToStringList(StringBuilder sb) {
			foreach (InventoryItem o in this)
				sb.Append("<InventoryItem>" + o.ToString() + "</InventoryItem>\r\n");
		}

		public void AddFromStrings(string[] values) {
			InventoryItem o = ObjectMap.ActiveMap.InventoryItem;
			o.FromStrings(values);
			this.Add(o);
		}
		/// <summary>
		/// Copies the items into a new object array on each read.
		/// </summary>
		public object[] List {
			get {
				List<object> objects = new List<object>();
				foreach (InventoryItem o in this) {
					objects.Add(o);
				}
				return objects.ToArray();
			}
		}
		public object EmptyObject {
			get {
				return ObjectMap.ActiveMap.InventoryItem;
			}
		}
		
		/// <summary>
		/// Protected, so outside code creates lists through CreateInventoryItemList.
		/// </summary>
		protected InventoryItemList() {}
		public static InventoryItemList CreateInventoryItemList() {
			return new InventoryItemList();
		}
	
		public class InventoryItemSorter: IComparer<InventoryItem> {
			private string[] Sorters;
			public delegate int HandleCompare(InventoryItem x, InventoryItem y);
			HandleCompare CompareMethod;
			/// <summary>
			/// Terms are trimmed, and because InventoryItem lowercases names, "ownprice" and
			/// "OwnPrice" select the same value; this overload uses ComplexCompare.
			/// </summary>
			public InventoryItemSorter(string sortby) {
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
					Sorters[i] = Sorters[i].Trim();
				CompareMethod = ComplexCompare;
			}
			public InventoryItemSorter(string sortby, bool useAlphaCompare) {
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
					Sorters[i] = Sorters[i].Trim();
				if (! useAlphaCompare)
					CompareMethod = ComplexCompare;
				else
					CompareMethod = DefaultCompare;
			}
			public InventoryItemSorter(HandleCompare hc) {
				CompareMethod = hc;
			}
			public int Compare(InventoryItem x, InventoryItem y) {
				return CompareMethod(x, y);
			}
			/// <summary>
			/// Compares the ToString text of each term in turn, so a numeric value like 10 sorts
			/// before 9.
			/// </summary>
			private int DefaultCompare(InventoryItem x, InventoryItem y) {
				foreach (string term in this.Sorters) {
					string s = term;
					int direction = 1;
					if (s.IndexOf('-') == 0) {
						direction = -1;
						s = s.Substring(1);
					}
					int result = string.Compare(x[s].ToString(), y[s].ToString());
					if (result != 0)
						return result * direction;
				}
				return 0;
			}
			/// <summary>
			/// With "-QuantityOnHand", the values 5 and 12 give 5 - 12 &lt; 0, so -1, which is
			/// flipped to 1 and places 12 first. In ascending order, a number sorts before a
			/// non-numeric value such as "n/a".
			/// </summary>
			private int ComplexCompare(InventoryItem x, InventoryItem y) {
				foreach (string term in this.Sorters) {
					string s = term;
					int direction = 1;
					if (s.IndexOf('-') == 0) {
						direction = -1;
						s = s.Substring(1);
					}
					double dval = 0.0;
					string left = x[s].ToString();
					string right = y[s].ToString();
					if (Double.TryParse(left, out dval) && !Double.TryParse(right, out dval))
						return -1 * direction;
					if (!Double.TryParse(left, out dval) && Double.TryParse(right, out dval))
						return 1 * direction;
					DateTime dtLeft;
					DateTime dtRight;
					if (Double.TryParse(left, out dval) && Double.TryParse(right, out dval)) {
						double result = Double.Parse(left) - Double.Parse(right);
						if (result < 0)
							return -1 * direction;
						else if (result > 0)
							return 1 * direction;
					} else if (DateTime.TryParse(left, out dtLeft) && DateTime.TryParse(right, out dtRight)) {
						// Dates are compared only when neither side is numeric and both sides
						// parse as DateTime.
						if (dtLeft.Ticks - dtRight.Ticks > 0)
							return 1 * direction;
						else if (dtLeft.Ticks - dtRight.Ticks < 0)
							return -1 * direction;
					} else {
						int result = string.Compare(left, right, true);
						if (result != 0)
							return result * direction;
					}
				}
				return 0;
			}
		}
	
	}
}
