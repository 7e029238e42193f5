/*
 * Holds FormulaColorant objects in a generic list and fills, serializes, totals and sorts them for
 * the IPropertyObjectList contract. New items come from ObjectMap.ActiveMap.FormulaColorant and
 * are filled by FromNode or FromStrings before being appended. Loading therefore adds to whatever
 * the list already holds. The totals methods sum per-item values, and AdjustWeightPercents uses
 * the ActualGrams() total to rescale each item. The nested sorter turns a comma-separated list of
 * property names, each optionally prefixed with '-', into an IComparer that reads values through
 * the item's string indexer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BaseObject;
namespace PaintObject
{
	/// <summary>
	/// This FormulaColorantList class is a strongly typed list of FormulaColorant objects.
	/// </summary>
	[Serializable]
	public class FormulaColorantList:List <FormulaColorant>, IPropertyObjectList
	{
		/// <summary>
		/// Creates a FormulaColorantList from a PropertyObjectList.  The list is new, but the objects in it
		/// are the same objects as in the source list.
		/// </summary>
		/// <param name="lst"></param>
        public FormulaColorantList(IPropertyObjectList lst)
		{
			// Each element is cast, so an element that is not a FormulaColorant throws
			// InvalidCastException; the items are shared with the source, not copied.
			foreach (object o in (IEnumerable)lst)
				Add((FormulaColorant)o);
		}

		/// <summary>
		/// Implicit cast from FormulaColorant Object to FormulaColorantList. This returns a FormulaColorantList holding the one FormulaColorant.  
		/// This is not a copy.
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public static implicit operator FormulaColorantList(FormulaColorant o)
		{
            // The list comes from the active ObjectMap, and o is appended to it by reference.
            FormulaColorantList lst = ObjectMap.ActiveMap.ListFormulaColorant;
			lst.Add(o);
			return lst;
		}

        #region IPropertyObjectList Members

        public void FromNode(ObjectNode nd)
        {
            // Every sub-node becomes one new item appended after the existing ones; the list is
            // not cleared first, so loading the same node twice duplicates the entries.
            foreach (ObjectNode o in nd.SubNodes)
            {
                FormulaColorant qb = ObjectMap.ActiveMap.FormulaColorant;
                qb.FromNode(o);
                Add(qb);
            }
        }
        #endregion

        #region Object Overrides
        public string ToStringList()
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (FormulaColorant ss in this)
            {
                // Each item's ToString output is wrapped in a FormulaColorant tag and ends with
                // CRLF; an empty list yields an empty string.
                s.Append("<FormulaColorant>" + ss + "</FormulaColorant>\r\n");
            }
            return s.ToString();
        }

        public void AddToStringList(StringBuilder sb)
        {
            // Uses the same format as ToStringList but writes into the caller's builder, so
            // several lists can share one buffer.
            foreach (FormulaColorant qb in this)
            {
                sb.Append("<FormulaColorant>" + qb.ToString() + "</FormulaColorant>\r\n");
            }
        }


        #endregion

        #region IPropertyObjectList Members

        public void AddFromStrings(string[] values)
        {
            // The whole values array describes a single item, so each call adds exactly one
            // element.
            FormulaColorant o = ObjectMap.ActiveMap.FormulaColorant;
            o.FromStrings(values);
            Add(o);
        }

        public object[] List
        {
            get
            {
                // Each read builds a new array holding the same references; later changes to the
                // list's membership are not reflected in an array already returned.
                List<object> o = new List<object>();
                foreach (FormulaColorant f in this)
                {
                    o.Add(f);
                }

                return o.ToArray();
            }
        }

        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.FormulaColorant; }
        }
        #endregion

        #region Static methods
        protected FormulaColorantList() { }
		/// <summary>
		/// Returns object type PropertyObjectList
		/// </summary>
		/// <returns>Empty object.</returns>
        public static FormulaColorantList CreateFormulaColorantList()
		{
            return new FormulaColorantList();
		}
		#endregion
        
        #region Formula Methods

        /// <summary>
        /// Returns a sum of all actual grams.
        /// </summary>
        /// <returns></returns>
        public double ActualGrams()
        {
            // Starts at zero, so an empty list totals 0.
            double d = 0.0;
            foreach (FormulaColorant fc in this)
            {
                d += fc.ActualGrams;
            }
            return d;
        }

        /// <summary>
        /// Returns a sum of all LitersActual()
        /// </summary>
        /// <returns></returns>
        public double LitersActual()
        {
            // Like the other totals, a plain sum of the per-item results in list order.
            double d = 0.0;
            foreach (FormulaColorant fc in this)
            {
                d += fc.LitersActual();
            }
            return d;
        }

        /// <summary>
        /// Returns a sum of all LitersTarget()
        /// </summary>
        /// <returns></returns>
        public double LitersTarget()
        {
            double d = 0.0;
            foreach (FormulaColorant fc in this)
            {
                d += fc.LitersTarget();
            }
            return d;
        }

        /// <summary>
        /// Returns a sum of all VocEmissions()
        /// </summary>
        /// <returns></returns>
        public double VocEmissions()
        {
            double d = 0.0;
            foreach (FormulaColorant fc in this)
            {
                d += fc.VocEmissions();
            }
            return d;
        }

        /// <summary>
        /// Assumes the ActualGrams are known and sets the WeightPct
        /// equal to ActualGrams/ActualGrams()
        /// </summary>
        public void AdjustWeightPercents()
        {
            // ActualGrams() is summed again for every item, and the stored value is a fraction
            // rather than a percent: grams of 30 and 70 give a total of 100 and WeightPct values
            // of 0.3 and 0.7. If the total is 0, double division leaves each WeightPct as NaN or
            // infinity.
            foreach (FormulaColorant fc in this)
            {
                fc.WeightPct = fc.ActualGrams / ActualGrams();
            }
        }
        #endregion

        #region Sorter

        /// <summary>
        /// Compares items key by key in the order given; the first key that differs decides the
        /// result, and zero from every key means equal.
        /// </summary>
        public class FormulaColorantSorter : IComparer<FormulaColorant>
        {
            public delegate int HandleCompare(FormulaColorant x, FormulaColorant y);
            string[] Sorters;
            HandleCompare CompareMethod;

            public FormulaColorantSorter(string sortby)
            {
                // Names are split on commas and trimmed, so "-WeightPct, ColorantGroup" yields the
                // keys "-WeightPct" and "ColorantGroup".
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                // Without the flag, the type-aware comparison is used.
                CompareMethod = ComplexCompare;
            }

            public FormulaColorantSorter(string sortby, bool useAlphaCompare)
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

            public FormulaColorantSorter(HandleCompare hc)
            {
                // Sorters stays null here; Compare only calls the supplied delegate.
                CompareMethod = hc;
            }

            /// <summary>
            /// Compare two FormulaColorant objects.
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public int Compare(FormulaColorant x, FormulaColorant y)
            {
                return CompareMethod(x, y);
            }

            int DefaultCompare(FormulaColorant x, FormulaColorant y)
            {
                foreach (string sort in Sorters)
                {
                    string s = sort;
                    int multiplier = 1;
                    // A leading '-' reverses the order for that key and is stripped before the
                    // indexer lookup.
                    if (s.IndexOf('-') == 0)
                    {
                        multiplier = -1;
                        s = s.Substring(1);
                    }

                    // Compares the ToString forms culture-sensitively and with case, so numbers
                    // order as text: "10" sorts before "9".
                    int c = string.Compare(x[s].ToString(), y[s].ToString());
                    if (c != 0)
                        return c * multiplier;
                }

                return 0; // all specified sorters give returned zero.
            }

            int ComplexCompare(FormulaColorant x, FormulaColorant y)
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
                    // A value that parses as a number sorts before one that does not, in ascending
                    // order.
                    if (double.TryParse(xs, out xd) && !double.TryParse(ys, out yd))
                        return -1 * multiplier;
                    else if (!double.TryParse(xs, out xd) && double.TryParse(ys, out yd))
                        return 1 * multiplier;

                    DateTime xdt; DateTime ydt;
                    if (double.TryParse(xs, out xd) && double.TryParse(ys, out yd))
                    {
                        // Example: with key "-WeightPct", x=5 and y=10 give -5, so -1 is
                        // multiplied by -1 to 1, placing y first for a descending order.
                        double dcompare = double.Parse(xs) - double.Parse(ys);
                        if (dcompare < 0)
                            return -1 * multiplier;
                        else if (dcompare > 0)
                            return 1 * multiplier;
                        // else be 0;
                    }
                    else if (DateTime.TryParse(xs, out xdt) && DateTime.TryParse(ys, out ydt))
                    {
                        // Reached only when the two values are not both numbers; both must parse
                        // as dates, and they are compared by ticks.
                        if ((xdt.Ticks - ydt.Ticks) > 0.0)
                            return 1 * multiplier;
                        else if ((xdt.Ticks - ydt.Ticks) < 0.0)
                            return -1 * multiplier;
                        // else 0
                    }
                    else
                    {
                        // Any other pair falls back to a case-insensitive text comparison.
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
