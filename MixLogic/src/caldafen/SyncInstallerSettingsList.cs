/*
 * Keeps an ordered, serializable list of SyncInstallerSettings and moves it between forms: it
 * loads from ObjectNode children, another IPropertyObjectList or a string array, and writes itself
 * out as tagged text or a plain object array. Every new item is taken from ObjectMap.ActiveMap.
 * The nested sorter compares items key by key, using property names read through the item's string
 * indexer.
 */
using System;
using System.Collections.Generic;
using BaseObject;

namespace caldafen{

[Serializable]
public class SyncInstallerSettingsList : List<SyncInstallerSettings> , IPropertyObjectList
{
	/// <summary>
	/// Each element is cast to SyncInstallerSettings in order. A foreign element throws
	/// InvalidCastException.
	/// </summary>
	public SyncInstallerSettingsList(IPropertyObjectList lst)
	{
		foreach (object o in lst)
		{
			Add((SyncInstallerSettings)o);
		}
	}

    /// <summary>
    /// The returned list is the one the active map supplies, with o added at its end, so prior
    /// contents of that list are kept.
    /// </summary>
    public static implicit operator SyncInstallerSettingsList(SyncInstallerSettings o)
    {
        SyncInstallerSettingsList sm = ObjectMap.ActiveMap.ListSyncInstallerSettings;
        sm.Add(o);
        return sm;
    }

    /// <summary>
    /// Appends one item per sub node without clearing first. A second call with the same node
    /// doubles the entries.
    /// </summary>
    public void FromNode(ObjectNode nd)
	{
		foreach (ObjectNode o in nd.SubNodes) 
		{
			SyncInstallerSettings jds = ObjectMap.ActiveMap.SyncInstallerSettings;
			jds.FromNode(o);
			Add(jds);
		}
	}

    /// <summary>
    /// Each item becomes one tagged line ending in CRLF. No items give an empty string.
    /// </summary>
    public string ToStringList()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (SyncInstallerSettings o in this)
            sb.Append("<SyncInstallerSettings>" + o.ToString() + "</SyncInstallerSettings>\r\n");
        return sb.ToString();
    }

    /// <summary>
    /// Writes the same lines as ToStringList, but into the caller's builder, so several lists can
    /// share one buffer.
    /// </summary>
    public void AddToStringList(System.Text.StringBuilder sb)
    {
        foreach (SyncInstallerSettings o in this)
            sb.Append("<SyncInstallerSettings>" + o.ToString() + "</SyncInstallerSettings>\r\n");
    }

    /// <summary>
    /// Creates a single item from all of values and adds it.
    /// </summary>
    public void AddFromStrings(string[] values)
    {
        SyncInstallerSettings jds = ObjectMap.ActiveMap.SyncInstallerSettings;
        jds.FromStrings(values);
        Add(jds);
    }


    #region IPropertyObjectList Members

    new public Enumerator GetEnumerator()
    {
        return base.GetEnumerator();
    }

    /// <summary>
    /// The copy is rebuilt on each access. It does not track later list changes, but holds the same
    /// item references.
    /// </summary>
    public object[] List
    {
        get
        {
            List<object> aList = new List<object>();
            foreach (SyncInstallerSettings o in this)
                aList.Add(o);
            return aList.ToArray();
        }
    }

    /// <summary>
    /// The item comes from the active map and is not added to this list.
    /// </summary>
    public object EmptyObject
    {
        get { return ObjectMap.ActiveMap.SyncInstallerSettings; }
    }

    #endregion

    protected SyncInstallerSettingsList()
    { }
    /// <summary>
    /// The constructor is protected, so this factory is the outside way to get an empty list.
    /// </summary>
    public static SyncInstallerSettingsList CreateSyncInstallerSettingsList()
    {
        return (new SyncInstallerSettingsList());
    }

    /// <summary>
    /// Keys are comma-separated property names, and a '-' prefix turns a key descending. With "X,
    /// -Y", X decides first and Y, reversed, only breaks ties.
    /// </summary>
    public class SyncInstallerSettingsSorter : IComparer<SyncInstallerSettings>
    {
        string[] Sorters;
        public delegate int HandleCompare(SyncInstallerSettings x, SyncInstallerSettings y);
        HandleCompare CompareMethod;
        public SyncInstallerSettingsSorter(string sortby)
        {
            // Split fails on a null sortby. Surrounding spaces are trimmed, so the indexer gets
            // bare names.
            Sorters = sortby.Split(',');
            for (int i = 0; i < Sorters.Length; i++)
                Sorters[i] = Sorters[i].Trim();
            CompareMethod = new HandleCompare(ComplexCompare);
        }
        public SyncInstallerSettingsSorter(string sortby, bool useAlphaCompare)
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
        /// Sorters is left null here, so only the supplied delegate orders items.
        /// </summary>
        public SyncInstallerSettingsSorter(HandleCompare hc)
        {
            CompareMethod = hc;
        }
        public int Compare(SyncInstallerSettings x, SyncInstallerSettings y)
        {
            return CompareMethod(x, y);
        }
        private int DefaultCompare(SyncInstallerSettings x, SyncInstallerSettings y)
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
               
                // Plain culture-aware, case-sensitive text order, so "10" sorts before "9".
                int i = string.Compare((x[se]).ToString(), (y[se]).ToString());
                if (i != 0) return (i * Inverter);
            }
            return 0;
        }

        /// <summary>
        /// Values that parse as numbers are compared numerically: "10" against "9" gives d = 1, so
        /// 9 comes first. Parsing uses the current culture.
        /// </summary>
        private int ComplexCompare(SyncInstallerSettings x, SyncInstallerSettings y)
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
                // Under a '-' key the Inverter reverses this too, putting non-numeric values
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
                    // A numeric tie goes on to the next key.
                    continue;
                }
                // Then check to see if both are DateTime
                DateTime dx, dy;
                if (DateTime.TryParse(vX, out dx) && DateTime.TryParse(vY, out dy))
                {
                    // Earlier dates sort first; a later vX returns 1.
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
            // All keys tied.
            return 0;
        }
    }
}
}
