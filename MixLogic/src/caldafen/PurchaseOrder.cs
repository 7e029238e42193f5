/*
 * Models a purchase order with four string fields and a nested list of POLineItem objects, plus a
 * typed list of orders. Every field can be reached by position or by case-insensitive name. The
 * indexers own slots 0 to 4 and forward anything else to SysObject after shifting the position by
 * five. The list loads orders from an ObjectNode tree or from string arrays, and writes each one
 * wrapped in PurchaseOrder tags. It sorts them through a nested comparer keyed by field names, and
 * instances of both types come from caldafen.ObjectMap.ActiveMap.
 */
using System;
using System.Collections.Generic;
using BaseObject;
using UniversalObject;

namespace caldafen
{
	[Serializable]
	public class PurchaseOrder : SysObject
	{
		/// <summary>
		/// Returns the ListPurchaseOrder object of the active map, read again on every call.
		/// </summary>
		public override object EmptyList
		{
			get
			{
				return ObjectMap.ActiveMap.ListPurchaseOrder;
			}
		}
		#region[Constructor]
		/// <summary>
		/// Protected, so outside code goes through CreatePurchaseOrder or the ObjectMap.
		/// </summary>
		protected PurchaseOrder(){}

		public static PurchaseOrder CreatePurchaseOrder()
		{
			return new PurchaseOrder();
		}

		/// <summary>
		/// Per-order backing fields. The strings start empty, and LineItems starts as whatever
		/// ListPOLineItem the active map returns when the order is built.
		/// </summary>
		[System.Serializable()]
		private class Property
		{
			public string AccountGUID = String.Empty;
			public string PONumber = String.Empty;
			public string VendorName = String.Empty;
			public string OrderDate = String.Empty;
			public POLineItemList LineItems = ObjectMap.ActiveMap.ListPOLineItem;
		}
		private Property property = new Property();

		#endregion
		
		#region [Index]
		/// <summary>
		/// Positions 0 to 4 are AccountGUID, PONumber, VendorName, OrderDate and LineItems.
		/// Position 5 becomes base[0] and position 7 becomes base[2]. Count and GetName follow the
		/// same layout, so all three must change together.
		/// </summary>
		public override object this[int index]
		{
			get 
			{ 
				switch(index)
				{
					case 0: return AccountGUID; 
					case 1: return PONumber; 
					case 2: return VendorName; 
					case 3: return OrderDate; 
					case 4: return LineItems; 
				}
				return base[index-5];
			}
			set 
			{ 
				switch(index)
				{					
					case 0: 
						// Each string field takes its value through Conversion.Convert.ToString,
						// so callers may pass a non-string object here.
						AccountGUID = Conversion.Convert.ToString(value);
						break;
					case 1: 
						PONumber = Conversion.Convert.ToString(value);
						break;
					case 2: 
						VendorName = Conversion.Convert.ToString(value);
						break;
					case 3: 
						OrderDate = Conversion.Convert.ToString(value);
						break;
					case 4: 
						// No conversion happens for the list: the value must already be a
						// POLineItemList or null.
						LineItems = (POLineItemList) value;
						break;
					default:
						base[index-5] =  value;
						break;
				}									
			}
		}

		public override object this[string name]
		{
			get 
			{	
				// Lower-casing the name makes 'PONumber', 'ponumber' and 'PONUMBER' equivalent.
				// Any other name reaches SysObject exactly as given.
				switch(name.ToLower())
				{
					case "accountguid": return AccountGUID;
					case "ponumber": return PONumber;
					case "vendorname": return VendorName;
					case "orderdate": return OrderDate;
					case "lineitems": return LineItems;
				}
				return base[name];
			}
			set 
			{	
				switch(name.ToLower())
				{				
					case "accountguid": 
						AccountGUID = Conversion.Convert.ToString(value);
						break;
					case "ponumber": 
						PONumber = Conversion.Convert.ToString(value);
						break;
					case "vendorname": 
						VendorName = Conversion.Convert.ToString(value);
						break;
					case "orderdate": 
						OrderDate = Conversion.Convert.ToString(value);
						break;
					case "lineitems":
						LineItems = (POLineItemList)value;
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
				// Five own fields sit ahead of the base ones. An order whose base reports 3 gives
				// a Count of 8.
				return 5 + base.Count;
			}
		}
		#endregion

		#region [Properties]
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
		public virtual string PONumber
		{
			get
			{
				return property.PONumber;
			}
			set
			{
				property.PONumber = value;
			}
		}
		public virtual string VendorName
		{
			get
			{
				return property.VendorName;
			}
			set
			{
				property.VendorName = value;
			}
		}
		public virtual string OrderDate
		{
			get
			{
				return property.OrderDate;
			}
			set
			{
				property.OrderDate = value;
			}
		}
		/// <summary>
		/// Returns the stored list object itself, so items added through it belong to this order.
		/// </summary>
		public virtual POLineItemList LineItems
		{
			get
			{
				return property.LineItems;
			}
			set
			{
				property.LineItems = value;
			}
		}
		#endregion

		#region [Methods]
		/// <summary>
		/// Names 0 to 4 match the integer indexer's slots. From 5 on, the base name at index - 5 is
		/// returned.
		/// </summary>
		public override string GetName(int index)
		{
			switch(index)
			{
				case 0: return "AccountGUID";
				case 1: return "PONumber";
				case 2: return "VendorName";
				case 3: return "OrderDate";
				case 4: return "LineItems";
			}
			return base.GetName(index-5);
		}

		/// <summary>
		/// Applies each entry that splits on '=' into exactly two parts through the name indexer.
		/// For example {"PONumber=17", "OrderDate=x"} sets two fields, while an entry with two '='
		/// signs is ignored.
		/// </summary>
		public static implicit operator PurchaseOrder(string[] s)
		{
			PurchaseOrder o = ObjectMap.ActiveMap.PurchaseOrder;			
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
	public class PurchaseOrderList: List<PurchaseOrder>, IPropertyObjectList
	{
		public PurchaseOrderList(IPropertyObjectList lst)
		{
			// Every element of lst is cast to PurchaseOrder while it is enumerated, so lst must
			// hold only orders.
			foreach(PurchaseOrder o in lst)	this.Add(o);
		}

		/// <summary>
		/// Adds o to the list from ObjectMap.ActiveMap.ListPurchaseOrder and returns that list.
		/// </summary>
		public static implicit operator PurchaseOrderList(PurchaseOrder o)
		{
			PurchaseOrderList lst = ObjectMap.ActiveMap.ListPurchaseOrder;
			lst.Add(o);
			return lst;
		}

		#region [Methods]

		/// <summary>
		/// Appends one order per sub-node, each read by PurchaseOrder.FromNode. Entries already in
		/// the list remain.
		/// </summary>
		public void FromNode(ObjectNode nd)
		{
			foreach(ObjectNode n in nd.SubNodes)
			{
				PurchaseOrder o = ObjectMap.ActiveMap.PurchaseOrder;
				o.FromNode(n);
				Add(o);
			}
		}

		/// <summary>
		/// Produces one '&lt;PurchaseOrder&gt;...&lt;/PurchaseOrder&gt;' line per order with CRLF
		/// endings. An empty list yields an empty string.
		/// </summary>
		public string ToStringList()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			foreach(PurchaseOrder o in this)
			{			
				s.Append ("<PurchaseOrder>" + o.ToString() + "</PurchaseOrder>\r\n");
			}
			return s.ToString();
		}

		public void AddToStringList(System.Text.StringBuilder sb)
		{
			foreach(PurchaseOrder o in this)			
				sb.Append ("<PurchaseOrder>" + o.ToString() + "</PurchaseOrder>\r\n");
		}

		/// <summary>
		/// Builds one order from the values through its FromStrings, then appends it.
		/// </summary>
		public void AddFromStrings(string[]  values)
		{
			PurchaseOrder o = ObjectMap.ActiveMap.PurchaseOrder;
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
		/// Copies the orders into a new object array, so edits to the array leave the list
		/// unchanged.
		/// </summary>
		public object[] List
		{
			get
			{
				System.Collections.Generic.List<object> childObj = new System.Collections.Generic.List<object>();
				foreach(PurchaseOrder o in this)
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
				return caldafen.ObjectMap.ActiveMap.PurchaseOrder;
			}
		}

		#endregion

		#endregion


        protected PurchaseOrderList()
        {
        }

        public static PurchaseOrderList CreatePurchaseOrderList()
        {
            return new PurchaseOrderList();
        }

        /// <summary>
        /// Orders purchase orders by comma-separated field names such as 'VendorName, -PONumber'. A
        /// later key is consulted only when all earlier keys tie.
        /// </summary>
        public class PurchaseOrderSorter : IComparer<PurchaseOrder>
        {
            private string[] Sorters;
            private HandleCompare CompareMethod;
            public delegate int HandleCompare(PurchaseOrder x, PurchaseOrder y);

            public PurchaseOrderSorter(string sortby)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++) { Sorters[i] = Sorters[i].Trim(); }
                this.CompareMethod = new HandleCompare(this.ComplexCompare);
            }

            public PurchaseOrderSorter(string sortby, bool useAlphaCompare)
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
            /// With a caller-supplied delegate, Sorters is never filled and the delegate alone
            /// decides the order.
            /// </summary>
            public PurchaseOrderSorter(HandleCompare hc)
            {
                this.CompareMethod = hc;
            }

            public int Compare(PurchaseOrder x, PurchaseOrder y)
            {
                return CompareMethod(x, y);
            }

            private int DefaultCompare(PurchaseOrder x, PurchaseOrder y)
            {
                foreach (string s in Sorters)
                {
                    string prop = s;
                    int Operator = 1;
                    if (prop.IndexOf('-') == 0) Operator = -1;
                    if (prop.IndexOf('-') == 0) prop = prop.Substring(1);
                    // Plain culture-sensitive, case-sensitive comparison of the two values' text,
                    // so '100' sorts before '20'.
                    int xy = String.Compare(x[prop].ToString(), y[prop].ToString());
                    if (xy != 0)
                        return xy * Operator;
                }
                return 0;
            }

            private int ComplexCompare(PurchaseOrder x, PurchaseOrder y)
            {
                foreach (string s in Sorters)
                {
                    string prop = s;
                    int Operator = 1;
                    // The sign is taken from the raw name before the '-' is removed for the
                    // lookup.
                    if (prop.IndexOf('-') == 0) Operator = -1;
                    if (prop.IndexOf('-') == 0) prop = prop.Substring(1);
                    double dbl = 0;

                    string xs = x[prop].ToString();
                    string ys = y[prop].ToString();

                    // A value that parses as a number sorts ahead of one that does not. With '-'
                    // that is reversed.
                    if (double.TryParse(xs, out dbl) && !double.TryParse(ys, out dbl)) return -1 * Operator;
                    if (!double.TryParse(xs, out dbl) && double.TryParse(ys, out dbl)) return 1 * Operator;


                    DateTime xd, yd;

                    // When both are numeric they are compared by value. Because this test runs
                    // first, a value such as '17' is never treated as a date.
                    if (double.TryParse(xs, out dbl) && double.TryParse(ys, out dbl))
                    {
                        double ranging = double.Parse(xs) - double.Parse(ys);
                        if (ranging < 0) return -1 * Operator;
                        if (ranging > 0) return 1 * Operator;
                    }
                    else if (DateTime.TryParse(xs, out xd) && DateTime.TryParse(ys, out yd))
                    {
                        // A later date in x returns 1, so orders come out oldest first unless the
                        // key has '-'.
                        if (xd.Ticks - yd.Ticks > 0) return 1 * Operator;
                        if (xd.Ticks - yd.Ticks < 0) return -1 * Operator;
                    }
                    else
                    {
                        // Case-insensitive fallback when neither the number nor the date test
                        // covers both sides.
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
