/*
 * Collects Feature records in a generic list that also serves as an IPropertyObjectList, so
 * generic code can load, export and order them. Loading goes through FromNode, which makes one
 * record per ObjectNode subnode, or through AddFromStrings for a single record. Each record is
 * taken from ObjectMap.ActiveMap and filled before it is appended. Export wraps each record's
 * ToString text in Feature tags, and FeatureSorter orders records by named columns read through
 * Feature's name indexer.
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
    public class FeatureList : List<Feature>
	, IPropertyObjectList
	 ,IList ,ICollection ,IEnumerable 
    {
        /// <summary>
        /// Each element is cast, so the source may hold only Feature objects; any other element
        /// throws InvalidCastException part way through the copy.
        /// </summary>
        public FeatureList(IPropertyObjectList lst)
        {
            foreach (object o in lst)
            {
                this.Add((Feature)o);
            }
        }

		public static implicit operator FeatureList(Feature o)
		{
		        // Returns the list the active map hands out, with o appended at its end.
		        FeatureList lst = ObjectMap.ActiveMap.ListFeature ;
                lst.Add(o);
                return lst;
		}
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode n in nd.SubNodes)
            {
                // The map supplies the object that this subnode then fills.
                Feature po = ObjectMap.ActiveMap.Feature ;
                po.FromNode(n);
                this.Add(po);
            }
        }

        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder() ;
			foreach (Feature prop in this)
            {
                sb.Append("<Feature>" + prop.ToString() + "</Feature>\r\n");
            }
            return sb.ToString() ;
        }

		public  void AddToStringList(StringBuilder sb )
		{
			foreach (Feature prop in this)
            {
				sb.Append("<Feature>" + prop.ToString() + "</Feature>\r\n");
			}
		}

        public void AddFromStrings(string[] values)
        {
            Feature po = ObjectMap.ActiveMap.Feature ;
            po.FromStrings(values);
            this.Add(po);
        }

        /// <summary>
        /// Hides List&lt;Feature&gt;.GetEnumerator with the same struct enumerator, so foreach over
        /// a FeatureList uses it directly.
        /// </summary>
        new public Enumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        public object[] List
        {
            get
            {
                List<object> lst = new List<object>();
                foreach (Feature fnd in this)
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
                // Returns what the active map's Feature property gives, without adding it to this
                // list.
                return ObjectMap.ActiveMap.Feature ;
            }
        }

		public  class FeatureSorter : IComparer<Feature> 
		{
			string[] Sorters ;
						
			HandleCompare CompareMethod ;
			public delegate int HandleCompare(Feature x,Feature y) ;

			/// <summary>
			/// The sort string is a comma-separated list of Feature field names. For
			/// "SettingReference, -Description", spaces are trimmed and the leading '-' sorts
			/// Description descending.
			/// </summary>
			public FeatureSorter(string sortby)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = ComplexCompare ;
			}

			public FeatureSorter(string sortby,bool useAlphaCompare)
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

			/// <summary>
			/// No column names are parsed here; Compare just forwards to the supplied delegate.
			/// </summary>
			public FeatureSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			public int Compare(Feature x, Feature y)
			{
				return CompareMethod(x,y);
			}

			private int DefaultCompare(Feature x, Feature y)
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
					// Fields are read by name, and Feature lowercases the name, so the case of the
					// column name does not matter.
					returnVal = string.Compare(x[Column].ToString(), y[Column].ToString());
					if (returnVal != 0)
					{
						return returnVal * retVal;
					}
				}
				return 0;
			}

			private int ComplexCompare(Feature x, Feature y)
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

					// A value that parses as a number goes before one that does not, whatever the
					// other text is. For example, "7" against "n/a" returns -1, or 1 when the
					// column carries '-'.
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

					// When both values are numbers, the sign of the difference decides; equal
					// values move on to the next column.
					if (
						(double.TryParse(LHS,out doubleTryVal))
						&&(double.TryParse(RHS,out doubleTryVal))
						)
					{
						double result ;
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
						// Left minus right: negative means x is the earlier date.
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
		                returnVal = string.Compare((x[Column].ToString()), (y[Column].ToString()), true);
						if (returnVal != 0)
						{
							return returnVal * retVal;
						}
					}
				}
				// All listed columns tied.
				return 0;
			}
		}
	
	#region alwaysInsertThisRegion
		public static FeatureList CreateFeatureList()
		{
			return new FeatureList(); 
		}
	#endregion alwaysInsertThisRegion

		protected FeatureList()
		{
		}
	}
}
