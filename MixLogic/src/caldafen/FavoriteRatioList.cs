/*
 * Holds FavoriteRatio items in a generic list and also exposes them through the non-generic
 * IPropertyObjectList view, so shared code can fill, export and sort them. Items are filled from
 * ObjectNode subnodes or from a string array. In both cases each item is taken from
 * ObjectMap.ActiveMap, loaded and then appended. ToStringList and AddToStringList wrap each item's
 * ToString text in FavoriteRatio tags, one item per line. The nested sorter compares items column
 * by column through their string indexer, and lists are made through CreateFavoriteRatioList
 * because the parameterless constructor is protected.
 */
namespace caldafen
{
	using System;
	using System.Text;
	using System.Collections ;
	using System.Collections.Generic ;
	using System.Linq;
	using System.Xml.Serialization ;
	using System.Xml.Schema ;
	using BaseObject ;
	using UniversalObject ;
	using ValtaDex ;
	
    [Serializable()]
    public class FavoriteRatioList : List<FavoriteRatio>
	, IPropertyObjectList
	 ,IList ,ICollection ,IEnumerable 
    {
        /// <summary>
        /// Copies the elements of another property-object list in order; each is cast to
        /// FavoriteRatio, so an element of any other type throws InvalidCastException.
        /// </summary>
        public FavoriteRatioList(IPropertyObjectList lst)
        {
            foreach (object o in lst)
            {
                this.Add((FavoriteRatio)o);
            }
        }

		public static implicit operator FavoriteRatioList(FavoriteRatio o)
		{
		        // The item is appended to whatever list the active map returns here, and that same
		        // list object is the result, not a list holding only o.
		        FavoriteRatioList lst = ObjectMap.ActiveMap.ListFavoriteRatio ;
                lst.Add(o);
                return lst;
		}
        public void FromNode(ObjectNode nd)
        {
            // Existing items are kept; each subnode adds one item at the end, in subnode order.
            foreach (ObjectNode n in nd.SubNodes)
            {
                FavoriteRatio po = ObjectMap.ActiveMap.FavoriteRatio ;
                po.FromNode(n);
                this.Add(po);
            }
        }

        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder() ;
			foreach (FavoriteRatio prop in this)
            {
                // One tagged line per item, each ending in CRLF; an empty list yields an empty
                // string.
                sb.Append("<FavoriteRatio>" + prop.ToString() + "</FavoriteRatio>\r\n");
            }
            return sb.ToString() ;
        }

		public  void AddToStringList(StringBuilder sb )
		{
			foreach (FavoriteRatio prop in this)
            {
				// Same format as ToStringList, but written into the caller's builder so several
				// lists can share one output.
				sb.Append("<FavoriteRatio>" + prop.ToString() + "</FavoriteRatio>\r\n");
			}
		}

        public void AddFromStrings(string[] values)
        {
            FavoriteRatio po = ObjectMap.ActiveMap.FavoriteRatio ;
            po.FromStrings(values);
            this.Add(po);
        }

        new public Enumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        /// <summary>
        /// Builds a new array on each read, so changing the array leaves the list alone, though the
        /// items are the same references.
        /// </summary>
        public object[] List
        {
            get
            {
                List<object> lst = new List<object>();
                foreach (FavoriteRatio fnd in this)
                {
                    lst.Add(fnd);
                }
                return lst.ToArray();
            }
        }

        public object EmptyObject
        {
            get
            {
                return ObjectMap.ActiveMap.FavoriteRatio ;
            }
        }

		public  class FavoriteRatioSorter : IComparer<FavoriteRatio> 
		{
			/// <summary>
			/// Trimmed column names parsed from the sort string; left null when the delegate
			/// constructor is used.
			/// </summary>
			string[] Sorters ;
						
			HandleCompare CompareMethod ;
			public delegate int HandleCompare(FavoriteRatio x,FavoriteRatio y) ;

			public FavoriteRatioSorter(string sortby)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = ComplexCompare ;
			}

			public FavoriteRatioSorter(string sortby,bool useAlphaCompare)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}			
				if (!useAlphaCompare)
				{
					CompareMethod = ComplexCompare ;
				} 
				else 
				{
					CompareMethod = DefaultCompare ;
				}
			}

			public FavoriteRatioSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			public int Compare(FavoriteRatio x, FavoriteRatio y)
			{
				return CompareMethod(x,y);
			}

			/// <summary>
			/// Culture-aware, case-sensitive text comparison per column. A leading '-' reverses
			/// that column, so "-Name" turns a positive result negative. The first column that
			/// differs decides, and all columns equal gives 0.
			/// </summary>
			private int DefaultCompare(FavoriteRatio x, FavoriteRatio y)
			{
				foreach (string sortcol in Sorters)
				{
					string Column = sortcol ;
					int retVal = 1;
					if (Column.IndexOf('-') == 0)
					{
						retVal = -1;
						Column = Column.Substring(1);
					}
					int returnVal;
					returnVal = string.Compare(x[Column].ToString(), y[Column].ToString());
					if (returnVal != 0)
					{
						return returnVal * retVal;
					}
				}
				return 0;
			}

			private int ComplexCompare(FavoriteRatio x, FavoriteRatio y)
			{
				foreach (string sortcol in Sorters)
				{
					string Column = sortcol ;
					int retVal = 1;
					if (Column.IndexOf('-') == 0)
					{
						retVal = -1;
						Column = Column.Substring(1);
					}
					double doubleTryVal = 0 ;
					string LHS = x[Column].ToString(); 
					string RHS = y[Column].ToString(); 

					// Numbers sort ahead of non-numbers. If only x's value parses as a double, the
					// result is -1; if only y's does, it is +1. Both are flipped for a descending
					// column.
					if (double.TryParse(LHS,out doubleTryVal)) 
					{
						if (!double.TryParse(RHS,out doubleTryVal))
						{
							return -1 * retVal ;
						} 
					}
                    else if (double.TryParse(RHS, out doubleTryVal)) 
					{
						return retVal ;
					}

					DateTime lhsDateTime  ;
					DateTime rhsDateTime  ;

					if (
						(double.TryParse(LHS,out doubleTryVal))
						&&(double.TryParse(RHS,out doubleTryVal))
						)
					{
						double result ;
						// Numeric comparison avoids text order: "10" against "9" gives 1, so 10
						// sorts after 9, where a string compare would put "10" first. Equal
						// numbers fall through to the next column.
						result = (( double.Parse(LHS)) - ( double.Parse(RHS)));
						if (result < 0)
						{
							return -1 * retVal ;
						} 
						else if (result > 0)
						{
							return retVal ;
						}
					}
					else if (
						(DateTime.TryParse(LHS,out lhsDateTime))
						&&(DateTime.TryParse(RHS,out rhsDateTime))
						)
					{
						long result ;
						// The difference is taken as left minus right, so a negative value means x
						// is earlier and sorts first.
						result =  ( (lhsDateTime.Ticks) - (rhsDateTime.Ticks)) ;
						if (result > 0)
						{
							return retVal ;
						}
						if (result  < 0)
						{
							return -1 * retVal ;
						}
					}
					else 
					{
						int returnVal;
		                // Fallback when the values are neither both numeric nor both dates; unlike
		                // DefaultCompare, this text comparison ignores case.
		                returnVal = string.Compare((x[Column].ToString()), (y[Column].ToString()), true);
						if (returnVal != 0)
						{
							return returnVal * retVal;
						}
					}
				}
				return 0;
			}
		}
					
	#region alwaysInsertThisRegion
		/// <summary>
		/// Public factory, needed because the parameterless constructor is protected.
		/// </summary>
		public static FavoriteRatioList CreateFavoriteRatioList()
		{
			return new FavoriteRatioList(); 
		}
	#endregion alwaysInsertThisRegion

		protected FavoriteRatioList()
		{
		}
	}
}
