/*
 * Models a record with four string fields, Name, AccountGUID, CreationDate and CreatorName, and a
 * typed list of such records. The record's indexers handle positions 0 to 3 and the matching
 * lower-case names themselves, and hand everything else to SysObject with positions shifted down
 * by four. The list builds records from an ObjectNode tree or from string arrays through
 * caldafen.ObjectMap.ActiveMap, and writes them as Queue-tagged lines. It orders them with a
 * nested comparer that reads fields by name.
 */
using System;
using System.Collections.Generic;
using BaseObject;
using UniversalObject;

namespace caldafen
{
	[Serializable]
	public class Queue : SysObject
	{
		/// <summary>
		/// Returns the ListQueue object of the active map, looked up on every call.
		/// </summary>
		public override object EmptyList
		{
			get
			{
				return ObjectMap.ActiveMap.ListQueue;
			}
		}
		#region[Constructor]
		/// <summary>
		/// Protected, so instances come from CreateQueue or the ObjectMap.
		/// </summary>
		protected Queue(){}

		public static Queue CreateQueue()
		{
			return new Queue();
		}

		/// <summary>
		/// Per-record backing fields, all starting as empty strings. CreationDate is kept as text,
		/// and only the sorter's ComplexCompare tries to read it as a date.
		/// </summary>
		[System.Serializable()]
		private class Property
		{
			public string Name = String.Empty;
			public string AccountGUID = String.Empty;
			public string CreationDate = String.Empty;
			public string CreatorName = String.Empty;
		}
		private Property property = new Property();

		#endregion
		
		#region [Index]
		/// <summary>
		/// Positions 0 to 3 map to Name, AccountGUID, CreationDate and CreatorName. Position 4
		/// becomes base[0] and position 6 becomes base[2], matching Count and GetName.
		/// </summary>
		public override object this[int index]
		{
			get 
			{ 
				switch(index)
				{
					case 0: return Name; 
					case 1: return AccountGUID; 
					case 2: return CreationDate; 
					case 3: return CreatorName; 
				}
				return base[index-4];
			}
			set 
			{ 
				switch(index)
				{					
					case 0: 
						// Every field is set through Conversion.Convert.ToString, so non-string
						// values are accepted here.
						Name = Conversion.Convert.ToString(value);
						break;
					case 1: 
						AccountGUID = Conversion.Convert.ToString(value);
						break;
					case 2: 
						CreationDate = Conversion.Convert.ToString(value);
						break;
					case 3: 
						CreatorName = Conversion.Convert.ToString(value);
						break;
					default:
						base[index-4] =  value;
						break;
				}									
			}
		}

		public override object this[string name]
		{
			get 
			{	
				// Matching is done on the lower-cased name, so 'CreatorName' and 'creatorname' are
				// the same key. Other names pass to SysObject unchanged.
				switch(name.ToLower())
				{
					case "name": return Name;
					case "accountguid": return AccountGUID;
					case "creationdate": return CreationDate;
					case "creatorname": return CreatorName;
				}
				return base[name];
			}
			set 
			{	
				switch(name.ToLower())
				{				
					case "name": 
						Name = Conversion.Convert.ToString(value);
						break;
					case "accountguid": 
						AccountGUID = Conversion.Convert.ToString(value);
						break;
					case "creationdate": 
						CreationDate = Conversion.Convert.ToString(value);
						break;
					case "creatorname": 
						CreatorName = Conversion.Convert.ToString(value);
						break;
					default:
						base[name] =  value;
						break;
				}
			}
		}

		public override int Count
		{
			get
			{
				// Four own fields ahead of the base fields. A base count of 2 gives 6.
				return 4 + base.Count;
			}
		}
		#endregion

		#region [Properties]
		public virtual string Name
		{
			get
			{
				return property.Name;
			}
			set
			{
				property.Name = value;
			}
		}
		public virtual string AccountGUID
		{
			get
			{
				return property.AccountGUID;
			}
			set
			{
				property.AccountGUID = value;
			}
		}
		public virtual string CreationDate
		{
			get
			{
				return property.CreationDate;
			}
			set
			{
				property.CreationDate = value;
			}
		}
		public virtual string CreatorName
		{
			get
			{
				return property.CreatorName;
			}
			set
			{
				property.CreatorName = value;
			}
		}
		#endregion

		#region [Methods]
		/// <summary>
		/// Must list the names in the same order as the integer indexer. Indexes from 4 on ask the
		/// base for index - 4.
		/// </summary>
		public override string GetName(int index)
		{
			switch(index)
			{
				case 0: return "Name";
				case 1: return "AccountGUID";
				case 2: return "CreationDate";
				case 3: return "CreatorName";
			}
			return base.GetName(index-4);
		}

		/// <summary>
		/// Each 'name=value' entry with exactly one '=' is applied through the name indexer. For
		/// example 'Name=Inbound' sets Name, while 'Name' alone or 'Name=a=b' is dropped.
		/// </summary>
		public static implicit operator Queue(string[] s)
		{
			Queue o = ObjectMap.ActiveMap.Queue;			
			foreach(string i in s)
			{
				string[] k = i.Split(new char[] {'='});
				if(k.Length == 2) o[k[0]] = k[1];
			}
			return o;

		}
		#endregion
	}

	[Serializable]
	public class QueueList: List<Queue>, IPropertyObjectList
	{
		public QueueList(IPropertyObjectList lst)
		{
			// The source list's elements are cast to Queue one by one, so it must hold only Queue
			// objects.
			foreach(Queue o in lst)	this.Add(o);
		}

		/// <summary>
		/// Appends o to the list from ObjectMap.ActiveMap.ListQueue and returns that list.
		/// </summary>
		public static implicit operator QueueList(Queue o)
		{
			QueueList lst = ObjectMap.ActiveMap.ListQueue;
			lst.Add(o);
			return lst;
		}

		#region [Methods]

		/// <summary>
		/// One record per sub-node is appended, each read by Queue.FromNode. Earlier entries stay
		/// in place.
		/// </summary>
		public void FromNode(ObjectNode nd)
		{
			foreach(ObjectNode n in nd.SubNodes)
			{
				Queue o = ObjectMap.ActiveMap.Queue;
				o.FromNode(n);
				Add(o);
			}
		}

		/// <summary>
		/// Wraps each record's ToString in Queue tags with a CRLF after each. An empty list gives
		/// an empty string.
		/// </summary>
		public string ToStringList()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			foreach(Queue o in this)
			{			
				s.Append ("<Queue>" + o.ToString() + "</Queue>\r\n");
			}
			return s.ToString();
		}

		/// <summary>
		/// Same output as ToStringList, but written into the caller's builder instead of a new
		/// string.
		/// </summary>
		public void AddToStringList(System.Text.StringBuilder sb)
		{
			foreach(Queue o in this)			
				sb.Append ("<Queue>" + o.ToString() + "</Queue>\r\n");
		}

		/// <summary>
		/// Creates one record, fills it with FromStrings and appends it.
		/// </summary>
		public void AddFromStrings(string[]  values)
		{
			Queue o = ObjectMap.ActiveMap.Queue;
			o.FromStrings(values);
			Add(o);
		}


		#endregion [end methods]

		#region[Implementation]
		#region IList Members

		new public Enumerator GetEnumerator()
		{
            return base.GetEnumerator();
		}

		#endregion

		#region IPropertyObjectList Members

		/// <summary>
		/// Returns a new object array holding the same records, so changing the array leaves the
		/// list unchanged.
		/// </summary>
		public object[] List
		{
			get
			{
				System.Collections.Generic.List<object> childObj = new System.Collections.Generic.List<object>();
				foreach(Queue o in this)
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
				return caldafen.ObjectMap.ActiveMap.Queue;
			}
		}

		#endregion

		#endregion


        protected QueueList()
        {
        }

        public static QueueList CreateQueueList()
        {
            return new QueueList();
        }

        /// <summary>
        /// Sorts records by a comma-separated list of field names, with '-' before a name reversing
        /// that key. Keys are applied left to right until one differs.
        /// </summary>
        public class QueueSorter : IComparer<Queue>
        {
            private string[] Sorters;
            private HandleCompare CompareMethod;
            public delegate int HandleCompare(Queue x, Queue y);

            /// <summary>
            /// Names are trimmed after the split, so 'Name, -CreationDate' yields 'Name' and
            /// '-CreationDate'. This form always uses ComplexCompare.
            /// </summary>
            public QueueSorter(string sortby)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++) { Sorters[i] = Sorters[i].Trim(); }
                this.CompareMethod = new HandleCompare(this.ComplexCompare);
            }

            /// <summary>
            /// A true useAlphaCompare selects DefaultCompare's plain text ordering, and a false one
            /// selects ComplexCompare.
            /// </summary>
            public QueueSorter(string sortby, bool useAlphaCompare)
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

            /// <summary>
            /// Only the given delegate is used. Sorters is left unset.
            /// </summary>
            public QueueSorter(HandleCompare hc)
            {
                this.CompareMethod = hc;
            }

            public int Compare(Queue x, Queue y)
            {
                return CompareMethod(x, y);
            }

            private int DefaultCompare(Queue x, Queue y)
            {
                foreach (string s in Sorters)
                {
                    string prop = s;
                    int Operator = 1;
                    if (prop.IndexOf('-') == 0) Operator = -1;
                    if (prop.IndexOf('-') == 0) prop = prop.Substring(1);
                    // Culture-sensitive, case-sensitive text comparison with no number or date
                    // handling.
                    int xy = String.Compare(x[prop].ToString(), y[prop].ToString());
                    if (xy != 0)
                        return xy * Operator;
                }
                return 0;
            }

            private int ComplexCompare(Queue x, Queue y)
            {
                foreach (string s in Sorters)
                {
                    string prop = s;
                    int Operator = 1;
                    // The sign is read from the raw name, then the '-' is stripped so the indexer
                    // sees the plain field name.
                    if (prop.IndexOf('-') == 0) Operator = -1;
                    if (prop.IndexOf('-') == 0) prop = prop.Substring(1);
                    double dbl = 0;

                    string xs = x[prop].ToString();
                    string ys = y[prop].ToString();

                    // When exactly one side is numeric, that side sorts first, or last with '-'.
                    if (double.TryParse(xs, out dbl) && !double.TryParse(ys, out dbl)) return -1 * Operator;
                    if (!double.TryParse(xs, out dbl) && double.TryParse(ys, out dbl)) return 1 * Operator;


                    DateTime xd, yd;

                    if (double.TryParse(xs, out dbl) && double.TryParse(ys, out dbl))
                    {
                        // Both sides numeric: the sign of the difference decides. For '3' and
                        // '12', 3 - 12 is negative, so '3' comes first. A zero difference tries
                        // the next key.
                        double ranging = double.Parse(xs) - double.Parse(ys);
                        if (ranging < 0) return -1 * Operator;
                        if (ranging > 0) return 1 * Operator;
                    }
                    else if (DateTime.TryParse(xs, out xd) && DateTime.TryParse(ys, out yd))
                    {
                        // Oldest creation date first unless the key has '-'.
                        if (xd.Ticks - yd.Ticks > 0) return 1 * Operator;
                        if (xd.Ticks - yd.Ticks < 0) return -1 * Operator;
                    }
                    else
                    {
                        // Text fallback ignoring case. For 'alpha' against 'Beta' the result is
                        // negative, so 'alpha' comes first.
                        int xy = String.Compare(xs, ys, true);
                        if (xy != 0)
                            return xy * Operator;
                    }
                }
                // Every key tied, so the two records count as equal.
                return 0;
            }
        }
	}
}
