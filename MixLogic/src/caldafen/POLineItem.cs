/*
 * Defines a purchase order line item with two fields, a stock item and an order quantity, and a
 * typed list of such items. Both fields can be reached by position or by case-insensitive name.
 * The indexers keep the first two slots for these fields and pass every other slot or name down to
 * PropertyObject. The list fills itself from an ObjectNode tree or from string arrays, and writes
 * each item wrapped in POLineItem tags. It also carries a sorter that orders items by a
 * comma-separated list of field names.
 */
using System;
using System.Collections.Generic;
using BaseObject;
using UniversalObject;

namespace caldafen
{
	[Serializable]
	public class POLineItem : PropertyObject
	{
		/// <summary>
		/// Returns the list object that the active ObjectMap supplies as this type's empty list.
		/// ObjectMap.ActiveMap is read again on every call.
		/// </summary>
		public override object EmptyList
		{
			get
			{
				return ObjectMap.ActiveMap.ListPOLineItem;
			}
		}
		#region[Constructor]
		/// <summary>
		/// Protected, so outside code gets instances through CreatePOLineItem or the ObjectMap.
		/// </summary>
		protected POLineItem(){}

		public static POLineItem CreatePOLineItem()
		{
			return new POLineItem();
		}

		/// <summary>
		/// Backing store for the two fields. Its initializers run once per POLineItem, so each new
		/// item starts with quantity 0.0 and the StockItem that the active PaintObject map returns.
		/// </summary>
		[System.Serializable()]
		private class Property
		{
			public PaintObject.StockItem StockItem = PaintObject.ObjectMap.ActiveMap.StockItem;
			public double OrderQuantity = 0.0;
		}
		private Property property = new Property();

		#endregion
		
		#region [Index]
		/// <summary>
		/// Slots 0 and 1 are this class's own fields. Any other index is shifted down by two for
		/// the base class, so index 3 reads base[1]. This layout must stay in step with Count and
		/// GetName.
		/// </summary>
		public override object this[int index]
		{
			get 
			{ 
				switch(index)
				{
					case 0: return StockItem; 
					case 1: return OrderQuantity; 
				}
				return base[index-2];
			}
			set 
			{ 
				switch(index)
				{					
					case 0: 
						// The cast checks only the runtime type and converts nothing, so the value
						// must already be a PaintObject.StockItem or null.
						StockItem = (PaintObject.StockItem) value;
						break;
					case 1: 
						OrderQuantity = Conversion.Convert.ToDouble(value);
						break;
					default:
						base[index-2] =  value;
						break;
				}									
			}
		}

		/// <summary>
		/// Names are lower-cased before matching, so 'OrderQuantity' and 'orderquantity' reach the
		/// same field. Unmatched names go to the base indexer unchanged.
		/// </summary>
		public override object this[string name]
		{
			get 
			{	
				switch(name.ToLower())
				{
					case "stockitem": return StockItem;
					case "orderquantity": return OrderQuantity;
				}
				return base[name];
			}
			set 
			{	
				switch(name.ToLower())
				{				
					case "stockitem": 
						StockItem = (PaintObject.StockItem) value;
						break;
					case "orderquantity": 
						OrderQuantity = Conversion.Convert.ToDouble(value);
						break;
					default:
						base[name] =  value;
						break;
				}
			}
		}

		/// <summary>
		/// Two own fields plus the base count. A loop from 0 to Count - 1 over the integer indexer
		/// and GetName visits the own fields first.
		/// </summary>
		public override int Count
		{
			get
			{
				return 2 + base.Count;
			}
		}
		#endregion

		#region [Properties]
		public virtual PaintObject.StockItem StockItem
		{
			get
			{
				return property.StockItem;
			}
			set
			{
				property.StockItem = value;
			}
		}
		public virtual double OrderQuantity
		{
			get
			{
				return property.OrderQuantity;
			}
			set
			{
				property.OrderQuantity = value;
			}
		}
		#endregion

		#region [Methods]
		public override string GetName(int index)
		{
			switch(index)
			{
				case 0: return "StockItem";
				case 1: return "OrderQuantity";
			}
			return base.GetName(index-2);
		}

		/// <summary>
		/// Builds an item from 'name=value' strings. Each entry is split on '=' and is applied
		/// through the name indexer only when it yields exactly two parts. So 'OrderQuantity=5' is
		/// set, while 'a=b=c' or a bare 'x' is skipped. The item itself comes from
		/// ObjectMap.ActiveMap.POLineItem.
		/// </summary>
		public static implicit operator POLineItem(string[] s)
		{
			POLineItem o = ObjectMap.ActiveMap.POLineItem;			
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
	public class POLineItemList: List<POLineItem>, IPropertyObjectList
	{
		public POLineItemList(IPropertyObjectList lst)
		{
			// Each element of lst is cast to POLineItem during enumeration, so lst must hold only
			// POLineItem objects.
			foreach(POLineItem o in lst)	this.Add(o);
		}

		/// <summary>
		/// Adds o to the list that ObjectMap.ActiveMap.ListPOLineItem returns, and hands back that
		/// same list.
		/// </summary>
		public static implicit operator POLineItemList(POLineItem o)
		{
			POLineItemList lst = ObjectMap.ActiveMap.ListPOLineItem;
			lst.Add(o);
			return lst;
		}

		#region [Methods]

		/// <summary>
		/// Appends one new item per sub-node, each filled by its own FromNode. Items already in the
		/// list stay.
		/// </summary>
		public void FromNode(ObjectNode nd)
		{
			foreach(ObjectNode n in nd.SubNodes)
			{
				POLineItem o = ObjectMap.ActiveMap.POLineItem;
				o.FromNode(n);
				Add(o);
			}
		}

		/// <summary>
		/// An empty list gives an empty string. Otherwise the result is one tagged line per item,
		/// each ending in CRLF.
		/// </summary>
		public string ToStringList()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			foreach(POLineItem o in this)
			{			
				s.Append ("<POLineItem>" + o.ToString() + "</POLineItem>\r\n");
			}
			return s.ToString();
		}

		public void AddToStringList(System.Text.StringBuilder sb)
		{
			foreach(POLineItem o in this)			
				sb.Append ("<POLineItem>" + o.ToString() + "</POLineItem>\r\n");
		}

		public void AddFromStrings(string[]  values)
		{
			POLineItem o = ObjectMap.ActiveMap.POLineItem;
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
		/// Copies the items into a fresh object array, so changing the array does not change the
		/// list.
		/// </summary>
		public object[] List
		{
			get
			{
				System.Collections.Generic.List<object> childObj = new System.Collections.Generic.List<object>();
				foreach(POLineItem o in this)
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
				return caldafen.ObjectMap.ActiveMap.POLineItem;
			}
		}

		#endregion

		#endregion


        protected POLineItemList()
        {
        }

        public static POLineItemList CreatePOLineItemList()
        {
            return new POLineItemList();
        }

        /// <summary>
        /// Orders items by the field names in a comma-separated string. A leading '-' on a name
        /// reverses that key, and later keys only break ties left by earlier ones.
        /// </summary>
        public class POLineItemSorter : IComparer<POLineItem>
        {
            private string[] Sorters;
            private HandleCompare CompareMethod;
            public delegate int HandleCompare(POLineItem x, POLineItem y);

            public POLineItemSorter(string sortby)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++) { Sorters[i] = Sorters[i].Trim(); }
                this.CompareMethod = new HandleCompare(this.ComplexCompare);
            }

            public POLineItemSorter(string sortby, bool useAlphaCompare)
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
            /// Sorters stays unset here, so only the supplied delegate decides the order.
            /// </summary>
            public POLineItemSorter(HandleCompare hc)
            {
                this.CompareMethod = hc;
            }

            public int Compare(POLineItem x, POLineItem y)
            {
                return CompareMethod(x, y);
            }

            private int DefaultCompare(POLineItem x, POLineItem y)
            {
                foreach (string s in Sorters)
                {
                    string prop = s;
                    int Operator = 1;
                    if (prop.IndexOf('-') == 0) Operator = -1;
                    if (prop.IndexOf('-') == 0) prop = prop.Substring(1);
                    // Culture-sensitive, case-sensitive text comparison, so '10' sorts before '9'
                    // here.
                    int xy = String.Compare(x[prop].ToString(), y[prop].ToString());
                    if (xy != 0)
                        return xy * Operator;
                }
                return 0;
            }

            private int ComplexCompare(POLineItem x, POLineItem y)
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

                    // A value that parses as a number sorts before one that does not, and this is
                    // decided before any date or text test.
                    if (double.TryParse(xs, out dbl) && !double.TryParse(ys, out dbl)) return -1 * Operator;
                    if (!double.TryParse(xs, out dbl) && double.TryParse(ys, out dbl)) return 1 * Operator;


                    DateTime xd, yd;

                    if (double.TryParse(xs, out dbl) && double.TryParse(ys, out dbl))
                    {
                        // Numeric keys compare by value. For '10' against '9' the difference is 1,
                        // so 9 comes first. Equal numbers fall through to the next key.
                        double ranging = double.Parse(xs) - double.Parse(ys);
                        if (ranging < 0) return -1 * Operator;
                        if (ranging > 0) return 1 * Operator;
                    }
                    else if (DateTime.TryParse(xs, out xd) && DateTime.TryParse(ys, out yd))
                    {
                        // Dates sort oldest first unless the key has '-'.
                        if (xd.Ticks - yd.Ticks > 0) return 1 * Operator;
                        if (xd.Ticks - yd.Ticks < 0) return -1 * Operator;
                    }
                    else
                    {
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
