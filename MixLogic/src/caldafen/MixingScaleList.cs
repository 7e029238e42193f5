/*
 * Stores MixingScale records in a generic list that also satisfies IPropertyObjectList, so the
 * shared object framework can fill it, write it out and sort it. Records come from
 * ObjectMap.ActiveMap and are filled from the subnodes of an ObjectNode or from a string array,
 * then appended. Output wraps each record's ToString text in MixingScale tags, one record per
 * line. MixingScaleSorter orders records by one or more named fields, and lists are created
 * through CreateMixingScaleList.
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
	
    [Serializable()]
    public class MixingScaleList : List<MixingScale>
	, IPropertyObjectList
	 ,IList ,ICollection ,IEnumerable 
    {
        /// <summary>
        /// Order is preserved; a non-MixingScale element stops the copy with InvalidCastException.
        /// </summary>
        public MixingScaleList(IPropertyObjectList lst)
        {
            foreach (object o in lst)
            {
                this.Add((MixingScale)o);
            }
        }

		public static implicit operator MixingScaleList(MixingScale o)
		{
		        // The active map's list gains o and is itself the result of the conversion.
		        MixingScaleList lst = ObjectMap.ActiveMap.ListMixingScale ;
                lst.Add(o);
                return lst;
		}
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode n in nd.SubNodes)
            {
                // Subnodes are read in order, and each fills one map-supplied scale that is then
                // appended.
                MixingScale po = ObjectMap.ActiveMap.MixingScale ;
                po.FromNode(n);
                this.Add(po);
            }
        }

        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder() ;
			foreach (MixingScale prop in this)
            {
                // The tag text is fixed; an empty list gives an empty string.
                sb.Append("<MixingScale>" + prop.ToString() + "</MixingScale>\r\n");
            }
            return sb.ToString() ;
        }

		public  void AddToStringList(StringBuilder sb )
		{
			foreach (MixingScale prop in this)
            {
				sb.Append("<MixingScale>" + prop.ToString() + "</MixingScale>\r\n");
			}
		}

        public void AddFromStrings(string[] values)
        {
            // values is handed to the scale's own FromStrings before the scale joins the list.
            MixingScale po = ObjectMap.ActiveMap.MixingScale ;
            po.FromStrings(values);
            this.Add(po);
        }

        new public Enumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        public object[] List
        {
            get
            {
                // A new object array on each read, holding the same references as the list.
                List<object> lst = new List<object>();
                foreach (MixingScale fnd in this)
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
                return ObjectMap.ActiveMap.MixingScale ;
            }
        }

		public  class MixingScaleSorter : IComparer<MixingScale> 
		{
			string[] Sorters ;
						
			HandleCompare CompareMethod ;
			public delegate int HandleCompare(MixingScale x,MixingScale y) ;

			/// <summary>
			/// For "-Capacity,Location", Capacity sorts high to low and ties are broken by Location
			/// in ascending order.
			/// </summary>
			public MixingScaleSorter(string sortby)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = ComplexCompare ;
			}

			public MixingScaleSorter(string sortby,bool useAlphaCompare)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}			
				// Passing true selects plain text comparison; false selects the numeric- and
				// date-aware one.
				if (!useAlphaCompare)
				{
					CompareMethod = ComplexCompare ;
				} 
				else 
				{
					CompareMethod = DefaultCompare ;
				}
			}

			public MixingScaleSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			public int Compare(MixingScale x, MixingScale y)
			{
				return CompareMethod(x,y);
			}

			private int DefaultCompare(MixingScale x, MixingScale y)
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
					// Text order only, so a Capacity of 10 sorts before 9 here.
					returnVal = string.Compare(x[Column].ToString(), y[Column].ToString());
					if (returnVal != 0)
					{
						return returnVal * retVal;
					}
				}
				return 0;
			}

			private int ComplexCompare(MixingScale x, MixingScale y)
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

					// Numeric values are checked against text first. If x is numeric and y is not,
					// the result is -1; if y is numeric and x is not, it is +1; each is negated
					// for '-' columns. Pairs that are both numeric or both text fall through.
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
						// Capacity 12.5 against 8 gives 4.5, which is above 0, so the result is +1
						// and the larger value sorts later in ascending order.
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
						// Left minus right, so negative means x has the earlier date.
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
		                // Used when neither the number nor the date test applies to both values: a
		                // case-insensitive text comparison.
		                returnVal = string.Compare((x[Column].ToString()), (y[Column].ToString()), true);
						if (returnVal != 0)
						{
							return returnVal * retVal;
						}
					}
				}
				// Equal on every column.
				return 0;
			}
		}
					
	#region alwaysInsertThisRegion
		public static MixingScaleList CreateMixingScaleList()
		{
			return new MixingScaleList(); 
		}
	#endregion alwaysInsertThisRegion

		protected MixingScaleList()
		{
		}
	}
}
