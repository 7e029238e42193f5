/*
 * Keeps Formula objects in a generic list and implements IPropertyObjectList for loading, text
 * output and enumeration. Each new element is created through ObjectMap.ActiveMap.Formula before
 * being filled. Loading through FromNode or AddFromStrings appends to the existing contents rather
 * than replacing them. The nested FormulaSorter orders formulas by comma-separated keys read
 * through the Formula string indexer. A '-' prefix reverses a key, and values are compared either
 * as plain text or with number, date and text rules.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BaseObject;
namespace PaintObject
{
	/// <summary>
	/// This FormulaList class is a strongly typed list of Formula objects.
	/// </summary>
	[Serializable]
	public class FormulaList:List <Formula>, IPropertyObjectList
	{
		/// <summary>
		/// Creates a FormulaList from a PropertyObjectList.  The list is new, but the objects in it
		/// are the same objects as in the source list.
		/// </summary>
		/// <param name="lst"></param>
		public FormulaList(IPropertyObjectList lst)
		{
			// Each element is cast to Formula, so any other type throws InvalidCastException;
			// references are shared with the source.
			foreach (object o in (IEnumerable)lst)
				Add((Formula)o);
		}

		/// <summary>
		/// Implicit cast from Formula Object to FormulaList. This returns a FormulaList holding the one Formula.  
		/// This is not a copy.
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public static implicit operator FormulaList(Formula o)
		{
			// The active ObjectMap supplies the list, and o is added by reference.
			FormulaList lst = ObjectMap.ActiveMap.ListFormula;
			lst.Add(o);
			return lst;
		}

		#region IPropertyObjectList Members

		public void FromNode(ObjectNode nd)
		{
			// Creates one new Formula per sub-node and appends it after any existing items.
			foreach (ObjectNode o in nd.SubNodes)
			{
				Formula qb = ObjectMap.ActiveMap.Formula;
				qb.FromNode(o);
				Add(qb);
			}
		}
		#endregion

		#region Object Overrides
		public string ToStringList()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			foreach (Formula ss in this)
			{
				// Each item's ToString result is wrapped in Formula tags, one line per item ending
				// in CRLF.
				s.Append("<Formula>" + ss + "</Formula>\r\n");
			}
			return s.ToString();
		}

        public void AddToStringList(StringBuilder sb)
        {
            foreach (Formula qb in this)
			{
				// Writes the same format as ToStringList into a shared builder instead of
				// returning a new string.
				sb.Append("<Formula>" + qb.ToString() + "</Formula>\r\n");
			}
        }

        #endregion

        #region IPropertyObjectList Members

        public void AddFromStrings(string[] values)
        {
            // Builds and appends exactly one Formula from the whole values array.
            Formula o = ObjectMap.ActiveMap.Formula;
            o.FromStrings(values);
            Add(o);
        }

        public object[] List
        {
            get 
            {
                // A fresh array of the same Formula references on each read.
                List<object> o = new List<object>();
                foreach (Formula f in this)
                {
                    o.Add(f);
                }

                return o.ToArray();
            }
        }

        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.Formula; }
        }

        #endregion

        #region Static methods
		protected  FormulaList( ) {}
		/// <summary>
		/// Returns object type PropertyObjectList
		/// </summary>
		/// <returns>Empty object.</returns>
		public static FormulaList CreateFormulaList()
		{
			return new FormulaList();
		}
		#endregion

        #region Sorter
        public class FormulaSorter : IComparer<Formula>
        {
            public delegate int HandleCompare(Formula x, Formula y);
            string[] Sorters;
            HandleCompare CompareMethod;

            public FormulaSorter(string sortby)
            {
                // Keys are split on commas and trimmed; an empty segment such as the middle of
                // "a,,b" stays as an empty key.
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                // Without the flag, the number/date/text comparison is used.
                CompareMethod = ComplexCompare;
            }

            public FormulaSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                if (useAlphaCompare)
                {
                    CompareMethod = DefaultCompare;
                }
                else
                {
                    CompareMethod = ComplexCompare;
                }
            }

            public FormulaSorter(HandleCompare hc)
            {
                // Sorters stays null; Compare only ever calls hc.
                CompareMethod = hc;
            }

            /// <summary>
            /// Compare two Formula objects.
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public int Compare(Formula x, Formula y)
            {
                return CompareMethod(x, y);
            }

            int DefaultCompare(Formula x, Formula y)
            {
                foreach (string sort in Sorters)
                {
                    string s = sort;
                    int multiplier = 1;
                    // A leading '-' flips the sign of this key's result and is removed before the
                    // lookup.
                    if (s.IndexOf('-') == 0)
                    {
                        multiplier = -1;
                        s = s.Substring(1);
                    }

                    // Plain culture-sensitive, case-sensitive text order, so "10" precedes "9".
                    int c = string.Compare(x[s].ToString(), y[s].ToString());
                    if (c != 0)
                        return c * multiplier;
                }

                return 0; // all specified sorters give returned zero.
            }

            int ComplexCompare(Formula x, Formula y)
            {
                foreach (string sort in Sorters)
                {
                    string s = sort;
                    int multiplier = 1;
                    if (s.IndexOf('-') == 0)
                    {
                        multiplier = -1;
                        s = s.Substring(1);
                    }

                    double xd = 0.0; double yd = 0.0;
                    string xs = x[s].ToString();
                    string ys = y[s].ToString();
                    // Numbers sort ahead of non-numbers in ascending order.
                    if (double.TryParse(xs, out xd) && !double.TryParse(ys, out yd))
                        return -1 * multiplier;
                    else if (!double.TryParse(xs, out xd) && double.TryParse(ys, out yd))
                        return 1 * multiplier;

                    DateTime xdt; DateTime ydt;
                    if (double.TryParse(xs, out xd) && double.TryParse(ys, out yd))
                    {
                        // Example: values 2.5 and 2.5 give 0, so nothing is returned and the next
                        // key is tried.
                        double dcompare = double.Parse(xs) - double.Parse(ys);
                        if (dcompare < 0)
                            return -1 * multiplier;
                        else if (dcompare > 0)
                            return 1 * multiplier;
                        // else be 0;
                    }
                    else if (DateTime.TryParse(xs, out xdt) && DateTime.TryParse(ys, out ydt))
                    {
                        // Both values must parse as dates, and the later date sorts after the
                        // earlier one.
                        if ((xdt.Ticks - ydt.Ticks) > 0.0)
                            return 1 * multiplier;
                        else if ((xdt.Ticks - ydt.Ticks) < 0.0)
                            return -1 * multiplier;
                        // else 0
                    }
                    else
                    {
                        // Case-insensitive text comparison for values that are neither both
                        // numbers nor both dates.
                        int c = string.Compare(xs, ys, true);
                        if (c != 0)
                            return c * multiplier;
                    }
                }

                // Reached only when every key compared equal.
                return 0;
            }
        }
        #endregion
    }
}
