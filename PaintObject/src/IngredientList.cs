/*
 * Holds the ingredients of one collection and connects them to the property-object framework.
 * FromNode and AddFromStrings fill Ingredient instances obtained from ObjectMap.ActiveMap and
 * append them. ToStringList and AddToStringList write each ingredient wrapped in Ingredient tags,
 * while List and EmptyObject expose the contents and a blank item to code working through
 * IPropertyObjectList. Four totals add up grams, actual liters, target liters and VOC emissions
 * over all ingredients. The nested IngredientSorter orders ingredients by a comma-separated list
 * of property names, where a leading '-' reverses a term.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace PaintObject {
	
	[Serializable]
	public class IngredientList : List<Ingredient>, BaseObject.IPropertyObjectList {
		/// <summary>
		/// Casts every element of lst to Ingredient, so an element of any other type makes the cast
		/// throw.
		/// </summary>
		public IngredientList(BaseObject.IPropertyObjectList lst) {
			foreach (object item in lst) {
				this.Add((Ingredient)item);
			}
		}
		
		/// <summary>
		/// Appends o to the list that the active map returns and gives back that same list, so the
		/// result depends on what ListIngredient supplies at that moment.
		/// </summary>
		public static implicit operator IngredientList(Ingredient o) {
			IngredientList lst = ObjectMap.ActiveMap.ListIngredient;
			lst.Add(o);
			return lst;
		}
			
		/// <summary>
		/// Each child node of nd becomes one Ingredient, filled by its own FromNode and appended in
		/// node order; entries already in the list are kept.
		/// </summary>
		public void FromNode(BaseObject.ObjectNode nd) {
			foreach (BaseObject.ObjectNode subNode in nd.SubNodes) {
				Ingredient item = ObjectMap.ActiveMap.Ingredient;
				item.FromNode(subNode);
				this.Add(item);
			}
		}
		
		/// <summary>
		/// Each line is the ingredient's ToString text wrapped in Ingredient tags and ended with
		/// CRLF; an empty list gives an empty string.
		/// </summary>
		public string ToStringList() {
			StringBuilder sb = new StringBuilder();
			foreach (Ingredient o in this)
				sb.Append("<Ingredient>" + o.ToString() + "</Ingredient>\r\n");
			return sb.ToString();
		}
		/// <summary>
		/// Produces the same text as ToStringList but appends it to sb instead of returning it.
		/// </summary>
		public void AddToStringList(StringBuilder sb) {
			foreach (Ingredient o in this)
				sb.Append("<Ingredient>" + o.ToString() + "</Ingredient>\r\n");
		}

		public void AddFromStrings(string[] values) {
			Ingredient o = ObjectMap.ActiveMap.Ingredient;
			o.FromStrings(values);
			this.Add(o);
		}
		/// <summary>
		/// A new array is built on each read, so changing that array does not change this list.
		/// </summary>
		public object[] List {
			get {
				List<object> objects = new List<object>();
				foreach (Ingredient o in this) {
					objects.Add(o);
				}
				return objects.ToArray();
			}
		}
		public object EmptyObject {
			get {
				return ObjectMap.ActiveMap.Ingredient;
			}
		}
		
		/// <summary>
		/// Protected, so outside code creates lists through CreateIngredientList.
		/// </summary>
		protected IngredientList() {}
		public static IngredientList CreateIngredientList() {
			return new IngredientList();
		}
	
		/// <summary>
		/// All four totals start at zero, so an empty list reports 0.0; for example, ingredients of
		/// 120.5 g and 30 g give 150.5.
		/// </summary>
		public double ActualGrams() {
			double total = 0.0;
			foreach (Ingredient ingredient in this)
				total += ingredient.ActualGrams;
			return total;
		}

		public double LitersActual() {
			double total = 0.0;
			foreach (Ingredient ingredient in this)
				total += ingredient.LitersActual();
			return total;
		}

		public double LitersTarget() {
			double total = 0.0;
			foreach (Ingredient ingredient in this)
				total += ingredient.LitersTarget();
			return total;
		}

		public double VocEmissions() {
			double total = 0.0;
			foreach (Ingredient ingredient in this)
				total += ingredient.VocEmissions();
			return total;
		}
	
		public class IngredientSorter: IComparer<Ingredient> {
			private string[] Sorters;
			public delegate int HandleCompare(Ingredient x, Ingredient y);
			HandleCompare CompareMethod;
			/// <summary>
			/// Splits sortby on commas and trims each term, so "A, -B" yields the terms A and -B;
			/// this overload always uses ComplexCompare.
			/// </summary>
			public IngredientSorter(string sortby) {
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
					Sorters[i] = Sorters[i].Trim();
				CompareMethod = ComplexCompare;
			}
			public IngredientSorter(string sortby, bool useAlphaCompare) {
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
					Sorters[i] = Sorters[i].Trim();
				if (! useAlphaCompare)
					CompareMethod = ComplexCompare;
				else
					CompareMethod = DefaultCompare;
			}
			/// <summary>
			/// Sorters stays null here, and only hc decides the order.
			/// </summary>
			public IngredientSorter(HandleCompare hc) {
				CompareMethod = hc;
			}
			public int Compare(Ingredient x, Ingredient y) {
				return CompareMethod(x, y);
			}
			/// <summary>
			/// Compares as text only, one term at a time: the first term whose ToString values
			/// differ decides, and a leading '-' flips the sign. Numbers compare as text, so "10"
			/// sorts before "2".
			/// </summary>
			private int DefaultCompare(Ingredient x, Ingredient y) {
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
			/// For each term, a numeric value sorts before a non-numeric one; two numbers compare
			/// by value, two dates by ticks, and anything else as case-insensitive text. A tie
			/// falls through to the next term, and 0 is returned only when every term ties.
			/// </summary>
			private int ComplexCompare(Ingredient x, Ingredient y) {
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
						// With the term -Cost, "2" against "10" gives 2 - 10 < 0, so -1, which the
						// '-' flips to 1, putting the larger value first.
						double result = Double.Parse(left) - Double.Parse(right);
						if (result < 0)
							return -1 * direction;
						else if (result > 0)
							return 1 * direction;
					} else if (DateTime.TryParse(left, out dtLeft) && DateTime.TryParse(right, out dtRight)) {
						// Ticks are compared as left minus right, which gives ascending
						// order for the left item.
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
