/*
 * Holds a typed list of Package objects. The list can be filled from an ObjectNode tree or from
 * string arrays, written out with each item wrapped in Package tags, and sorted by named fields.
 * New entries come from caldafen.ObjectMap.ActiveMap, so that map must be active before any fill
 * method runs. The nested sorter reads fields through each Package's string indexer. It either
 * compares them as plain text or tries numbers, then dates, then case-insensitive text.
 */
using System;
using System.Collections.Generic;

namespace caldafen
{
//------------------------------------------------------------
// object Package
//------------------------------------------------------------

	[System.Serializable]
	public class PackageList : System.Collections.Generic.List<Package>, BaseObject.IPropertyObjectList
	{
		/// <summary>
		/// Copies every element of lst, cast to Package, so lst must contain only Package objects.
		/// </summary>
		public PackageList(BaseObject.IPropertyObjectList lst)
		{
			foreach (Package o in lst)	this.Add(o);
		}

		/// <summary>
		/// Appends o to the list from ObjectMap.ActiveMap.ListPackage and returns that same list.
		/// </summary>
		public static implicit operator PackageList(Package o)
		{
			PackageList lst = ObjectMap.ActiveMap.ListPackage;
			lst.Add(o);
			return lst;
		}

		/// <summary>
		/// Adds one Package per sub-node of nd, in sub-node order, without clearing existing
		/// entries.
		/// </summary>
		public void FromNode(BaseObject.ObjectNode nd)
		{
			foreach (BaseObject.ObjectNode n in nd.SubNodes)
			{
				Package o = ObjectMap.ActiveMap.Package;
				o.FromNode(n);
				Add(o);
			}
		}

		public string ToStringList()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			foreach (Package o in this)			
				s.Append ("<Package>" + o.ToString() + "</Package>\r\n");
			return s.ToString();
		}

		/// <summary>
		/// Writes the same tagged lines as ToStringList straight into the caller's builder, so
		/// several lists can share one output.
		/// </summary>
		public void AddToStringList(System.Text.StringBuilder sb)
		{
			foreach (Package o in this)			
				sb.Append ("<Package>" + o.ToString() + "</Package>\r\n");
		}

		/// <summary>
		/// Fills a single Package from the values through its FromStrings and appends it.
		/// </summary>
		public void AddFromStrings(string[]  values)
		{
			Package o = ObjectMap.ActiveMap.Package;
			o.FromStrings(values);
		    Add(o);
	    }

	    #region IList Members

		/// <summary>
		/// Hides the inherited method but returns the same List&lt;Package&gt;.Enumerator struct.
		/// </summary>
		new public Enumerator GetEnumerator()
		{
            return base.GetEnumerator();
		}

		#endregion

		#region IPropertyObjectList Members

		public object[] List
		{
			get
			{
				System.Collections.Generic.List<object> childObj = new System.Collections.Generic.List<object>();
				foreach (Package o in this)
				{
					childObj.Add(o);
				}

				return childObj.ToArray();
			}
		}

		public object EmptyObject
		{
			get
			{
				return caldafen.ObjectMap.ActiveMap.Package;
			}
		}

		#endregion


        /// <summary>
        /// Protected, so instances come from CreatePackageList or the ObjectMap.
        /// </summary>
        protected PackageList()
        {
        }

        public static PackageList CreatePackageList()
        {
            return new PackageList();
        }

        public class PackageSorter : IComparer<Package>
        {
            private string[] Sorters;
            private HandleCompare CompareMethod;
            public delegate int HandleCompare(Package x, Package y);

            /// <summary>
            /// Splits sortby on commas and trims each name, so 'Name, -Weight' gives the keys
            /// 'Name' and '-Weight'. This constructor always uses ComplexCompare.
            /// </summary>
            public PackageSorter(string sortby)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++) { Sorters[i] = Sorters[i].Trim(); }
                this.CompareMethod = new HandleCompare(this.ComplexCompare);
            }

            /// <summary>
            /// A true useAlphaCompare picks the plain string comparison. A false one picks the
            /// mixed number, date and text comparison.
            /// </summary>
            public PackageSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++) { Sorters[i] = Sorters[i].Trim(); }
                if (useAlphaCompare == false)
                {
                    this.CompareMethod = new HandleCompare(this.ComplexCompare);
                    return;
                }
                this.CompareMethod = new HandleCompare(this.DefaultCompare); 
            }

            public PackageSorter(HandleCompare hc)
            {
                this.CompareMethod = hc;
            }

            public int Compare(Package x, Package y)
            {
                return CompareMethod(x, y);
            }

            private int DefaultCompare(Package x, Package y)
            {
                foreach (string s in Sorters)
                {
                    string prop = s;
                    int Operator = 1;
                    // A leading '-' flips the sign of this key's result and is stripped before the
                    // field lookup.
                    if (prop.IndexOf('-') == 0) Operator = -1;
                    if (prop.IndexOf('-') == 0) prop = prop.Substring(1);
                    int xy = String.Compare(x[prop].ToString(), y[prop].ToString());
                    if (xy != 0)
                        return xy * Operator;
                }
                return 0;
            }

            private int ComplexCompare(Package x, Package y)
            {
                foreach (string s in Sorters)
                {
                    string prop = s;
                    int Operator = 1;
                    if (prop.IndexOf('-') == 0) Operator = -1;
                    if (prop.IndexOf('-') == 0) prop = prop.Substring(1);
                    double dbl = 0;

                    string xs = x[prop].ToString();
                    string ys = y[prop].ToString();

                    // If exactly one side parses as a number, that side goes first whatever the
                    // other holds, unless '-' reverses it.
                    if (double.TryParse(xs, out dbl) && !double.TryParse(ys, out dbl)) return -1 * Operator;
                    if (!double.TryParse(xs, out dbl) && double.TryParse(ys, out dbl)) return 1 * Operator;


                    DateTime xd, yd;

                    if (double.TryParse(xs, out dbl) && double.TryParse(ys, out dbl))
                    {
                        double ranging = double.Parse(xs) - double.Parse(ys);
                        if (ranging < 0) return -1 * Operator;
                        if (ranging > 0) return 1 * Operator;
                    }
                    else if (DateTime.TryParse(xs, out xd) && DateTime.TryParse(ys, out yd))
                    {
                        // A later date in x returns 1, so dates come out oldest first when there
                        // is no '-'. For example, 2 Jan is compared against 1 Jan: x is the later
                        // date, so the result is 1 and y goes first.
                        if (xd.Ticks - yd.Ticks > 0) return 1 * Operator;
                        if (xd.Ticks - yd.Ticks < 0) return -1 * Operator;
                    }
                    else
                    {
                        // Text is compared ignoring case. An equal result moves on to the next
                        // key, and 0 after the last key means the two Packages tie.
                        int xy = String.Compare(xs, ys, true);
                        if (xy != 0)
                            return xy * Operator;
                    }
                }
                return 0;
            }
        }

	}
}
