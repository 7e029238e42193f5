/*
 * Holds StockItem objects in a list that implements the property-object list interface. It builds
 * items from object nodes or value strings through the active object map, and it serializes each
 * item wrapped in StockItem tags. A nested comparer sorts items by a comma-separated list of
 * property names, each of which may start with a minus to reverse its order. It compares values
 * either as plain text or by trying numbers, then dates, then case-insensitive text.
 * AddUniqueRange merges another list into this one and drops items that match on marketing number
 * suffix, product id and, optionally, product family number.
 */
using System;
using System.Collections.Generic;
using System.Text;

using BaseObject;

namespace PaintObject
{
    /// <summary>
    /// StockItemList is a list of StockItem objects.
    /// </summary>
    [Serializable]
    public class StockItemList : List<StockItem>, IPropertyObjectList
    {
        #region IPropertyObjectList Members
        /// <summary>
        /// Casts every element to StockItem, so a source list holding any other type throws
        /// InvalidCastException partway through the copy.
        /// </summary>
        public StockItemList(IPropertyObjectList lst) { foreach (object o in lst) Add((StockItem)o); }
        /// <summary>
        /// Wraps a single item in a list obtained from the active object map, then appends the item
        /// to that list.
        /// </summary>
        public static implicit operator StockItemList(StockItem o) { StockItemList lst = ObjectMap.ActiveMap.ListStockItem; lst.Add(o); return lst; }

        /// <summary>
        /// Creates one StockItem per child node, fills it through its own FromNode, and appends it
        /// in node order; entries already in the list are kept.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode nd1 in nd.SubNodes)
            {
                StockItem o1 = ObjectMap.ActiveMap.StockItem;
                o1.FromNode(nd1);
                Add(o1);
            }
        }
        /// <summary>
        /// Wraps each item's ToString text in StockItem tags and ends it with CRLF; AddToStringList
        /// writes the same text into a builder supplied by the caller.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (StockItem o in this)
            {
                sb.Append("<StockItem>" + o.ToString() + "</StockItem>\r\n");
            }
            return sb.ToString();
        }
        public void AddToStringList(StringBuilder sb)
        {
            foreach (StockItem o in this)
            {
                sb.Append("<StockItem>" + o.ToString() + "</StockItem>\r\n");
            }
        }
        /// <summary>
        /// Appends a single new item filled from the given values by FromStrings.
        /// </summary>
        public void AddFromStrings(string[] values)
        {
            StockItem o1 = ObjectMap.ActiveMap.StockItem;
            o1.FromStrings(values);
            Add(o1);
        }
        public object[] List
        {
            get
            {
                // Copies the items into a new object array, so changes to that array do not affect
                // this list.
                List<object> l = new List<object>();
                foreach (StockItem o in this) l.Add(o);
                return l.ToArray();
            }
        }
        public object EmptyObject { get { return ObjectMap.ActiveMap.StockItem; } }

        protected StockItemList()
            : base()
		{ }
		public static StockItemList CreateStockItemList()
        {
            return new StockItemList();
        }

        public class StockItemSorter : IComparer<StockItem>
        {
            private string[] Sorters;
            public delegate int HandleCompare(StockItem x, StockItem y);
            private HandleCompare CompareMethod;

            public StockItemSorter(string sortby)
            {
                // Trims each key, so "ListPrice, -OwnCost" works; keys go through the StockItem
                // name indexer, which lowercases them.
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++) Sorters[i] = Sorters[i].Trim();
                CompareMethod = new HandleCompare(ComplexCompare);
            }
            public StockItemSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++) Sorters[i] = Sorters[i].Trim();
                if (!useAlphaCompare) CompareMethod = new HandleCompare(ComplexCompare);
                else CompareMethod = new HandleCompare(DefaultCompare);
            }
            /// <summary>
            /// Leaves Sorters unset; only the supplied delegate decides the order.
            /// </summary>
            public StockItemSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }

            public int Compare(StockItem x, StockItem y) { return CompareMethod(x, y); }
            private int DefaultCompare(StockItem x, StockItem y)
            {
                foreach (string s in Sorters)
                {
                    int direction = 1;
                    string sortkey = s;
                    // A leading minus flips the result for that key, so "-ListPrice" sorts
                    // descending.
                    if (sortkey.IndexOf('-') == 0)
                    {
                        direction = -1;
                        sortkey = sortkey.Substring(1);
                    }
                    // Culture-sensitive, case-sensitive text comparison; numbers compare as text,
                    // so "10" sorts before "9".
                    int b = String.Compare(x[sortkey].ToString(), y[sortkey].ToString());
                    if (b != 0) return b * direction;
                }
                return 0;
            }
            private int ComplexCompare(StockItem x, StockItem y)
            {
                foreach (string s in Sorters)
                {
                    int direction = 1;
                    string sortkey = s;
                    if (sortkey.IndexOf('-') == 0)
                    {
                        direction = -1;
                        sortkey = sortkey.Substring(1);
                    }
                    double d;
                    string xx = x[sortkey].ToString();
                    string yy = y[sortkey].ToString();
                    // A numeric value sorts before a non-numeric one: x "12.5" against y "abc"
                    // returns -1, or 1 when the key is descending.
                    if (double.TryParse(xx, out d) && !double.TryParse(yy, out d)) return -1 * direction;
                    if (!double.TryParse(xx, out d) && double.TryParse(yy, out d)) return 1 * direction;
                    if (double.TryParse(xx, out d) && double.TryParse(yy, out d))
                    {
                        // Compares numerically: "10" against "9" gives cmp 1, so x sorts after y;
                        // equal numbers fall through to the next key.
                        double cmp = (double.Parse(xx) - double.Parse(yy));
                        if (cmp < 0) return -1 * direction;
                        if (cmp > 0) return 1 * direction;
                    }
                    else
                    {
                        DateTime dt1, dt2; 
                        // Dates are compared only when both values parse as dates; otherwise the
                        // values are compared as case-insensitive text.
                        if (DateTime.TryParse(xx, out dt1) && DateTime.TryParse(yy, out dt2)) 
                        {
                            if (dt1.Ticks - dt2.Ticks > 0) return 1 * direction;
                            else if (dt1.Ticks - dt2.Ticks < 0) return -1 * direction;
                        }
                        else
                        {
                            int b = String.Compare(xx, yy, true);
                            if (b != 0) return b * direction;
                        }
                    }
                }
                // Returns 0 when every key is equal, and also when there are no keys.
                return 0;
            }
        }

        /// <summary>
        /// Builds a scratch list from this list first and then colorDataList, keeping only the
        /// first item of each match. Items match when they share the text after the last colon of
        /// MarketingItemNumber and the same ProductId, plus ProductFamilyNumber unless
        /// excludeProductFamilyNumber is true. Duplicates already inside this list are removed as
        /// well. For example, "A:100" and "B:100" with the same ProductId count as one item.
        /// </summary>
        public void AddUniqueRange(StockItemList colorDataList, bool excludeProductFamilyNumber)
        {
            StockItemList uniqueStockItemList = ObjectMap.ActiveMap.ListStockItem;
            foreach (StockItem si1 in this)
            {
                bool matchestosi1 = false;
                string[] marketingNumberSplit1 = si1.MarketingItemNumber.Split(':');
                // With no colon, Split returns the whole number as its only element, so the whole
                // number is used.
                string marketingNumber1 = marketingNumberSplit1[marketingNumberSplit1.Length - 1];
                foreach (StockItem si2 in uniqueStockItemList)
                {
                    string[] marketingNumberSplit2 = si2.MarketingItemNumber.Split(':');
                    string marketingNumber2 = marketingNumberSplit2[marketingNumberSplit2.Length - 1];
                    if (marketingNumber1 == marketingNumber2 && si1.ProductId == si2.ProductId)
                    {
                        if (excludeProductFamilyNumber || si1.ProductFamilyNumber == si2.ProductFamilyNumber)
                        {
                            matchestosi1 = true;
                            break;
                        }
                    }
                }
                if (!matchestosi1) uniqueStockItemList.Add(si1);
            }
            foreach (StockItem si1 in colorDataList)
            {
                bool matchestosi1 = false;
                string[] marketingNumberSplit1 = si1.MarketingItemNumber.Split(':');
                string marketingNumber1 = marketingNumberSplit1[marketingNumberSplit1.Length - 1];
                foreach (StockItem si2 in uniqueStockItemList)
                {
                    string[] marketingNumberSplit2 = si2.MarketingItemNumber.Split(':');
                    string marketingNumber2 = marketingNumberSplit2[marketingNumberSplit2.Length - 1];
                    if (marketingNumber1 == marketingNumber2 && si1.ProductId == si2.ProductId)
                    {
                        if (excludeProductFamilyNumber || si1.ProductFamilyNumber == si2.ProductFamilyNumber)
                        {
                            matchestosi1 = true;
                            break;
                        }
                    }
                }
                if (!matchestosi1) uniqueStockItemList.Add(si1);
            }
            // Rebuilds this list in merged order: surviving items from this list come first,
            // followed by new items from colorDataList.
            this.Clear();
            this.AddRange(uniqueStockItemList.ToArray());
        }
        #endregion
    }
}
