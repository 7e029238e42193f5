/*
 * Maintains an ordered, serializable list of SynchronizationInformation items, loading them from
 * ObjectNode children, another IPropertyObjectList or string arrays, and writing them as tagged
 * text or an object array. Items are always obtained from ObjectMap.ActiveMap. Calls to FromNode,
 * FromStrings and the string indexer go through a PropertyObject cast, and the nested sorter
 * orders items by comma-separated property names.
 */
using System;
using System.Collections.Generic;
using BaseObject;

namespace caldafen{

[Serializable]
public class SynchronizationInformationList : List<SynchronizationInformation> , IPropertyObjectList
{
	/// <summary>
	/// Elements are cast one by one. A non-SynchronizationInformation element throws
	/// InvalidCastException.
	/// </summary>
	public SynchronizationInformationList(IPropertyObjectList lst)
	{
		foreach (object o in lst)
		{
			Add((SynchronizationInformation)o);
		}
	}

    /// <summary>
    /// The active map's list gets o appended and is returned with whatever it already held.
    /// </summary>
    public static implicit operator SynchronizationInformationList(SynchronizationInformation o)
    {
        SynchronizationInformationList sm = ObjectMap.ActiveMap.ListSynchronizationInformation;
        sm.Add(o);
        return sm;
    }

    /// <summary>
    /// One item per direct sub node is appended, and earlier entries are kept, so loading twice
    /// duplicates.
    /// </summary>
    public void FromNode(ObjectNode nd)
	{
		foreach (ObjectNode o in nd.SubNodes) 
		{
			// The PropertyObject cast on the next line makes the compiler bind FromNode as
			// declared on PropertyObject.
			SynchronizationInformation jds = ObjectMap.ActiveMap.SynchronizationInformation;
			((PropertyObject)jds).FromNode(o);
			Add(jds);
		}
	}

    /// <summary>
    /// Every item becomes one tagged line ending in CRLF. An empty list gives an empty string.
    /// </summary>
    public string ToStringList()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (SynchronizationInformation o in this)
            sb.Append("<SynchronizationInformation>" + o.ToString() + "</SynchronizationInformation>\r\n");
        return sb.ToString();
    }

    /// <summary>
    /// Writes the same lines into a builder the caller owns.
    /// </summary>
    public void AddToStringList(System.Text.StringBuilder sb)
    {
        foreach (SynchronizationInformation o in this)
            sb.Append("<SynchronizationInformation>" + o.ToString() + "</SynchronizationInformation>\r\n");
    }

    public void AddFromStrings(string[] values)
    {
        // Exactly one item is built from the full values array, with FromStrings bound through
        // PropertyObject.
        SynchronizationInformation jds = ObjectMap.ActiveMap.SynchronizationInformation;
        ((PropertyObject)jds).FromStrings(values);
        Add(jds);
    }


    #region IPropertyObjectList Members

    new public Enumerator GetEnumerator()
    {
        return base.GetEnumerator();
    }

    /// <summary>
    /// Rebuilt on each read, so the array is a snapshot of membership, but its elements are the
    /// live items.
    /// </summary>
    public object[] List
    {
        get
        {
            List<object> aList = new List<object>();
            foreach (SynchronizationInformation o in this)
                aList.Add(o);
            return aList.ToArray();
        }
    }

    /// <summary>
    /// The returned item comes from the active map and is not added to this list.
    /// </summary>
    public object EmptyObject
    {
        get { return ObjectMap.ActiveMap.SynchronizationInformation; }
    }

    #endregion

    protected SynchronizationInformationList()
    { }
    /// <summary>
    /// Outside code gets an empty list here because the constructor is protected.
    /// </summary>
    public static SynchronizationInformationList CreateSynchronizationInformationList()
    {
        return (new SynchronizationInformationList());
    }

    /// <summary>
    /// Keys are property names separated by commas. A '-' prefix sorts that key descending, and
    /// later keys only settle ties: "L, -T" orders by L, then by T reversed.
    /// </summary>
    public class SynchronizationInformationSorter : IComparer<SynchronizationInformation>
    {
        string[] Sorters;
        public delegate int HandleCompare(SynchronizationInformation x, SynchronizationInformation y);
        HandleCompare CompareMethod;
        public SynchronizationInformationSorter(string sortby)
        {
            // Split throws on a null sortby. Each key is trimmed before use.
            Sorters = sortby.Split(',');
            for (int i = 0; i < Sorters.Length; i++)
                Sorters[i] = Sorters[i].Trim();
            CompareMethod = new HandleCompare(ComplexCompare);
        }
        public SynchronizationInformationSorter(string sortby, bool useAlphaCompare)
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
        /// With a custom delegate no keys are kept, and hc alone orders items.
        /// </summary>
        public SynchronizationInformationSorter(HandleCompare hc)
        {
            CompareMethod = hc;
        }
        public int Compare(SynchronizationInformation x, SynchronizationInformation y)
        {
            return CompareMethod(x, y);
        }
        private int DefaultCompare(SynchronizationInformation x, SynchronizationInformation y)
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
               
                // The indexer is reached through PropertyObject. The text compare is
                // case-sensitive and culture-aware, so "10" precedes "9".
                int i = string.Compare((((PropertyObject)x)[se]).ToString(), (((PropertyObject)y)[se]).ToString());
                if (i != 0) return (i * Inverter);
            }
            return 0;
        }

        /// <summary>
        /// Numeric values compare by value: "9" against "10" gives d = -1, so 9 sorts first. Number
        /// and date parsing use the current culture.
        /// </summary>
        private int ComplexCompare(SynchronizationInformation x, SynchronizationInformation y)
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
                string vX = (((PropertyObject)x)[se]).ToString();
                string vY = (((PropertyObject)y)[se]).ToString();
                // First of all, check which values are numeric.
                // Numeric values sort before non-numeric ones.
                if (double.TryParse(vX, out n) && !double.TryParse(vY, out n))
                    return -1 * Inverter;
                // With a '-' key this flips too, so non-numeric values come first when descending.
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
                    // Tied numbers pass to the next key.
                    continue;
                }
                // Then check to see if both are DateTime
                DateTime dx, dy;
                if (DateTime.TryParse(vX, out dx) && DateTime.TryParse(vY, out dy))
                {
                    // A later vX returns 1, so earlier dates sort first.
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
            // Every key tied, so the items count as equal.
            return 0;
        }
    }
}
}
