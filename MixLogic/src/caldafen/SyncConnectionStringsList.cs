/*
 * Keeps an ordered, serializable collection of SyncConnectionStrings items and converts it to and
 * from other forms: an ObjectNode tree, another IPropertyObjectList, raw string arrays,
 * tag-wrapped text and an object array. New items always come from ObjectMap.ActiveMap, never from
 * a constructor in this class. The nested sorter orders items by comma-separated property names,
 * which it reads through each item's string indexer.
 */
using System;
using System.Collections.Generic;
using BaseObject;

namespace caldafen{

[Serializable]
public class SyncConnectionStringsList : List<SyncConnectionStrings> , IPropertyObjectList
{
	/// <summary>
	/// Copies elements in enumeration order. Any element that is not a SyncConnectionStrings makes
	/// the cast throw InvalidCastException.
	/// </summary>
	public SyncConnectionStringsList(IPropertyObjectList lst)
	{
		foreach (object o in lst)
		{
			Add((SyncConnectionStrings)o);
		}
	}

    /// <summary>
    /// Appends o to the list obtained from the active map and returns that list, so any items that
    /// list already holds come along with o.
    /// </summary>
    public static implicit operator SyncConnectionStringsList(SyncConnectionStrings o)
    {
        SyncConnectionStringsList sm = ObjectMap.ActiveMap.ListSyncConnectionStrings;
        sm.Add(o);
        return sm;
    }

    /// <summary>
    /// Adds one item per direct sub node, in node order. Existing entries stay, so loading the same
    /// node twice duplicates them.
    /// </summary>
    public void FromNode(ObjectNode nd)
	{
		foreach (ObjectNode o in nd.SubNodes) 
		{
			SyncConnectionStrings jds = ObjectMap.ActiveMap.SyncConnectionStrings;
			jds.FromNode(o);
			Add(jds);
		}
	}

    /// <summary>
    /// Wraps each item's ToString in a SyncConnectionStrings element and ends it with CRLF. An
    /// empty list yields an empty string.
    /// </summary>
    public string ToStringList()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (SyncConnectionStrings o in this)
            sb.Append("<SyncConnectionStrings>" + o.ToString() + "</SyncConnectionStrings>\r\n");
        return sb.ToString();
    }

    public void AddToStringList(System.Text.StringBuilder sb)
    {
        foreach (SyncConnectionStrings o in this)
            sb.Append("<SyncConnectionStrings>" + o.ToString() + "</SyncConnectionStrings>\r\n");
    }

    /// <summary>
    /// The whole values array fills exactly one new item.
    /// </summary>
    public void AddFromStrings(string[] values)
    {
        SyncConnectionStrings jds = ObjectMap.ActiveMap.SyncConnectionStrings;
        jds.FromStrings(values);
        Add(jds);
    }


    #region IPropertyObjectList Members

    new public Enumerator GetEnumerator()
    {
        return base.GetEnumerator();
    }

    /// <summary>
    /// Builds a new array on every read, so later changes to the list do not alter an array already
    /// handed out. The elements are the same item references.
    /// </summary>
    public object[] List
    {
        get
        {
            List<object> aList = new List<object>();
            foreach (SyncConnectionStrings o in this)
                aList.Add(o);
            return aList.ToArray();
        }
    }

    /// <summary>
    /// Returns an item from the active map without adding it to this list.
    /// </summary>
    public object EmptyObject
    {
        get { return ObjectMap.ActiveMap.SyncConnectionStrings; }
    }

    #endregion

    protected SyncConnectionStringsList()
    { }
    public static SyncConnectionStringsList CreateSyncConnectionStringsList()
    {
        return (new SyncConnectionStringsList());
    }

    /// <summary>
    /// A leading '-' reverses a key, and later keys only break ties left by earlier ones. For
    /// example, sortby "A, -B" orders by A ascending, then by B descending.
    /// </summary>
    public class SyncConnectionStringsSorter : IComparer<SyncConnectionStrings>
    {
        string[] Sorters;
        public delegate int HandleCompare(SyncConnectionStrings x, SyncConnectionStrings y);
        HandleCompare CompareMethod;
        public SyncConnectionStringsSorter(string sortby)
        {
            // A null sortby throws here. Trimming makes "A, B" and "A,B" give the same keys.
            Sorters = sortby.Split(',');
            for (int i = 0; i < Sorters.Length; i++)
                Sorters[i] = Sorters[i].Trim();
            CompareMethod = new HandleCompare(ComplexCompare);
        }
        public SyncConnectionStringsSorter(string sortby, bool useAlphaCompare)
        {
            Sorters = sortby.Split(',');
            for (int i = 0; i < Sorters.Length; i++)
            Sorters[i] = Sorters[i].Trim();
            if (useAlphaCompare)
                CompareMethod = new HandleCompare(DefaultCompare);
            else
                CompareMethod = new HandleCompare(ComplexCompare);
        }
        /// <summary>
        /// With a custom delegate Sorters stays null, so hc alone decides the order.
        /// </summary>
        public SyncConnectionStringsSorter(HandleCompare hc)
        {
            CompareMethod = hc;
        }
        public int Compare(SyncConnectionStrings x, SyncConnectionStrings y)
        {
            return CompareMethod(x, y);
        }
        private int DefaultCompare(SyncConnectionStrings x, SyncConnectionStrings y)
        {
            foreach (string el in Sorters)
            {
                string se = el;
                int Inverter = 1;
                if (se.IndexOf('-') == 0)
                {
                    Inverter = -1;
                    se = se.Substring(1);
                }
               
                // Culture-aware and case-sensitive, unlike the case-insensitive last step of
                // ComplexCompare.
                int i = string.Compare((x[se]).ToString(), (y[se]).ToString());
                if (i != 0) return (i * Inverter);
            }
            return 0;
        }

        /// <summary>
        /// Numbers are compared by value. For "9" against "10", 9 - 10 = -1, so 9 sorts first,
        /// where DefaultCompare would put "10" first. Number and date parsing follow the current
        /// culture.
        /// </summary>
        private int ComplexCompare(SyncConnectionStrings x, SyncConnectionStrings y)
        {
            foreach (string el in Sorters)
            {
                string se = el;
                int Inverter = 1;
                if (se.IndexOf('-') == 0)
                {
                    Inverter = -1;
                    se = se.Substring(1);
                }

                double n;
                string vX = (x[se]).ToString();
                string vY = (y[se]).ToString();
                // First of all, check which values are numeric.
                // Numeric values sort before non-numeric ones.
                if (double.TryParse(vX, out n) && !double.TryParse(vY, out n))
                    return -1 * Inverter;
                // A '-' key flips this rule too, so in descending order non-numeric values come
                // first.
                if (!double.TryParse(vX, out n) && double.TryParse(vY, out n))
                    return 1 * Inverter;
                // Next, check to see if both are numeric
                if (double.TryParse(vX, out n) && double.TryParse(vY, out n))
                {
                    double d = double.Parse(vX) - double.Parse(vY);
                    if (d < 0)
                        return -1 * Inverter;
                    else if (d > 0)
                        return 1 * Inverter;
                    // Equal numbers move on to the next key rather than returning 0.
                    continue;
                }
                // Then check to see if both are DateTime
                DateTime dx, dy;
                if (DateTime.TryParse(vX, out dx) && DateTime.TryParse(vY, out dy))
                {
                    // Dates compare by ticks; a later vX returns 1, so earlier dates sort first.
                    if (dx.Ticks - dy.Ticks > 0)
                        return 1 * Inverter;
                    else if (dx.Ticks - dy.Ticks < 0)
                        return -1 * Inverter;
                    continue ;
                }
                // Finally, do a string compare
                int i = string.Compare(vX, vY, true);
                if (i != 0)
                    return (i * Inverter);
            }
            // Every key tied, so the two items count as equal.
            return 0;
        }
    }
}
}
