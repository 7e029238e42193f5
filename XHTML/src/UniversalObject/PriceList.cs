/*
 * A typed list of Price objects that can be filled from another property-object list, a single
 * price, object nodes or key=value strings. It can be written out as <Price> elements, exposed as
 * a plain object array, and sorted with the nested PriceSorter. Every element it creates comes
 * from ObjectMap.ActiveMap. PriceSorter reads values through the Price name indexer, so its sort
 * keys are property names matched without regard to case.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using BaseObject;
using Conversion;	



namespace UniversalObject
{
	[Serializable()]
    public class PriceList : System.Collections.Generic.List<Price>, IPropertyObjectList
	{
        public PriceList(IPropertyObjectList lst)
        {
            // Each element is cast to Price, so an element of any other type throws
            // InvalidCastException.
            foreach (object o in lst)
            {
                this.Add((Price)o);
            }
        }


        public static implicit operator PriceList(Price o)
        {
            // ObjectMap's ListPrice getter builds a new list on every read, so each conversion
            // returns a fresh one-item list.
            PriceList lst = ObjectMap.ActiveMap.ListPrice;
            lst.Add(o);
            return (lst);

        }


        public void FromNode(ObjectNode nd)
        {
            // One new Price per child node, filled by its own FromNode and added in child order.
            foreach (ObjectNode o in nd.SubNodes)
            {
                Price j = ObjectMap.ActiveMap.Price;
                j.FromNode(o);
                this.Add(j);
            }
        }

		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach(Price lp in this)
			{
				// Each price becomes "<Price>...</Price>" followed by CRLF; an empty list yields
				// an empty string.
				sb.Append("<Price>"+lp.ToString()+"</Price>\r\n");
			}
		return(sb.ToString());
		}

        /// <summary>
        /// Writes the same text as ToStringList, but appends it to the caller's builder instead of
        /// returning a string.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (Price lp in this)
            {
                sb.Append("<Price>" + lp.ToString() + "</Price>\r\n");
            }
        }

		
		public void AddFromStrings(string[] values)
		{
			Price lp = ObjectMap.ActiveMap.Price;
			lp.FromStrings(values);
			this.Add(lp);
		}

        public object[] List
        {
		   get{
              // The new array holds the same Price references, but adding to or removing from it
              // leaves this list unchanged.
              List<object> outlist = new List<object>();
              foreach (Price o in this)
                  outlist.Add(o);
              return (outlist.ToArray());
           }
        }

        // This property used to get an empty object
        public object EmptyObject
        {
            get
            {
                return (ObjectMap.ActiveMap.Price);
            }
        }

        // Protected constructor - use CreatePriceList to create a PriceList
        protected PriceList()
        {
        }

        // Create a PriceList
        public static PriceList CreatePriceList()
        {
            return (new PriceList());
        }

        public class PriceSorter : IComparer<Price>
        {
            private string[] Sorters;

            public delegate int HandleCompare(Price x, Price y);
            PriceSorter.HandleCompare CompareMethod = null;


            /// <summary>
            /// Keys are split on commas and trimmed, and a leading '-' reverses that key. "Cost,
            /// -Retail" sorts by Cost ascending, then by Retail descending, and a later key is
            /// consulted only when earlier ones tie.
            /// </summary>
            public PriceSorter(string sortby)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();

                CompareMethod = ComplexCompare;
            }

            /// <summary>
            /// Passing true picks plain text comparison; passing false behaves like the
            /// one-argument constructor.
            /// </summary>
            public PriceSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();

                if (useAlphaCompare == false)
                    CompareMethod = ComplexCompare;
                else CompareMethod = DefaultCompare;
            }

            /// <summary>
            /// The supplied delegate decides every comparison, and no sort keys are parsed.
            /// </summary>
            public PriceSorter(PriceSorter.HandleCompare hc)
            {
                CompareMethod = hc;
            }

            public int Compare(Price x, Price y)
            {
                return (CompareMethod(x, y));
            }

            private int DefaultCompare(Price x, Price y)
            {
                foreach (string s in Sorters)
                {
                    string sort = s;
                    int direction = 1;
                    if (sort.IndexOf('-') == 0)
                    {
                        direction = -1;
                        sort = sort.Substring(1);
                    }

                    // Compares the values' text culture-sensitively and with case, so numbers
                    // order as text: a Cost of 12 sorts before 5 because "1" comes before "5".
                    int ret = String.Compare(x[sort].ToString(), y[sort].ToString());
                    if (ret != 0)
                        return (ret * direction);
                }

                return (0);
            }

            private int ComplexCompare(Price x, Price y)
            {
                foreach (string s in Sorters)
                {
                    string sort = s;
                    int direction = 1;
                    if (sort.IndexOf('-') == 0)
                    {
                        direction = -1;
                        sort = sort.Substring(1);
                    }

                    double gg;
                    string cs1 = x[sort].ToString();
                    string cs2 = y[sort].ToString();

                    // Under an ascending key, a value that parses as a number sorts before one
                    // that does not.
                    if (double.TryParse(cs1, out gg) && !double.TryParse(cs2, out gg))
                        return -1 * direction;

                    if (!double.TryParse(cs1, out gg) && double.TryParse(cs2, out gg))
                        return direction;

                    // When both values are numeric, the sign of the difference decides: "5"
                    // against "12" gives -7, so x comes first. Equal numbers fall through to the
                    // next key.
                    if (double.TryParse(cs1, out gg) && double.TryParse(cs2, out gg))
                    {
                        double ret1 = double.Parse(cs1) - double.Parse(cs2);
                        if (ret1 < 0)
                            return -1 * direction;

                        if (ret1 > 0)
                            return direction;

                    }
                    else if (System.DateTime.TryParse(cs1, out System.DateTime d1) && System.DateTime.TryParse(cs2, out System.DateTime d2))
                    {
                        // Reached only when the values are not both numbers but both parse as
                        // dates; the earlier date sorts first under an ascending key.
                        if (d1.Ticks - d2.Ticks > 0)
                            return direction;
                        if (d1.Ticks - d2.Ticks < 0)
                            return -1 * direction;

                    }
                    else
                    {
                        // All remaining pairs compare as text, ignoring case.
                        int ret2 = String.Compare(cs1, cs2, true);
                        if (ret2 != 0)
                            return (ret2 * direction);
                    }
                }

                return (0);
            }
        }

    }
}
