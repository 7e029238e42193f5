/*
 * Maintains an ordered, serializable list of SyncLicenseSettings that can be filled from
 * ObjectNode children, another IPropertyObjectList or a string array, and written out as tagged
 * text or an object array. Items are always obtained from ObjectMap.ActiveMap. The nested sorter
 * orders items by one or more property names looked up through each item's string indexer.
 */
using System;
using System.Collections.Generic;
using BaseObject;

namespace caldafen{

[Serializable]
public class SyncLicenseSettingsList : List<SyncLicenseSettings> , IPropertyObjectList
{
	/// <summary>
	/// Casts each element in turn. One that is not a SyncLicenseSettings throws
	/// InvalidCastException.
	/// </summary>
	public SyncLicenseSettingsList(IPropertyObjectList lst)
	{
		foreach (object o in lst)
		{
			Add((SyncLicenseSettings)o);
		}
	}

    /// <summary>
    /// Adds o to whatever list the active map provides and returns it, including anything that list
    /// already contained.
    /// </summary>
    public static implicit operator SyncLicenseSettingsList(SyncLicenseSettings o)
    {
        SyncLicenseSettingsList sm = ObjectMap.ActiveMap.ListSyncLicenseSettings;
        sm.Add(o);
        return sm;
    }

    /// <summary>
    /// Each direct sub node becomes one appended item. Nothing is cleared, so repeated loads
    /// accumulate.
    /// </summary>
    public void FromNode(ObjectNode nd)
	{
		foreach (ObjectNode o in nd.SubNodes) 
		{
			SyncLicenseSettings jds = ObjectMap.ActiveMap.SyncLicenseSettings;
			jds.FromNode(o);
			Add(jds);
		}
	}

    /// <summary>
    /// Builds one tagged line per item, each followed by CRLF. An empty list returns an empty
    /// string.
    /// </summary>
    public string ToStringList()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (SyncLicenseSettings o in this)
            sb.Append("<SyncLicenseSettings>" + o.ToString() + "</SyncLicenseSettings>\r\n");
        return sb.ToString();
    }

    /// <summary>
    /// Same lines as ToStringList, appended into an existing builder.
    /// </summary>
    public void AddToStringList(System.Text.StringBuilder sb)
    {
        foreach (SyncLicenseSettings o in this)
            sb.Append("<SyncLicenseSettings>" + o.ToString() + "</SyncLicenseSettings>\r\n");
    }

    /// <summary>
    /// One call adds exactly one item built from all of values.
    /// </summary>
    public void AddFromStrings(string[] values)
    {
        SyncLicenseSettings jds = ObjectMap.ActiveMap.SyncLicenseSettings;
        jds.FromStrings(values);
        Add(jds);
    }


    #region IPropertyObjectList Members

    new public Enumerator GetEnumerator()
    {
        return base.GetEnumerator();
    }

    /// <summary>
    /// A fresh array each time: later adds or removes don't show in it, but the items themselves
    /// are shared.
    /// </summary>
    public object[] List
    {
        get
        {
            List<object> aList = new List<object>();
            foreach (SyncLicenseSettings o in this)
                aList.Add(o);
            return aList.ToArray();
        }
    }

    /// <summary>
    /// Supplies an item from the active map without storing it here.
    /// </summary>
    public object EmptyObject
    {
        get { return ObjectMap.ActiveMap.SyncLicenseSettings; }
    }

    #endregion

    protected SyncLicenseSettingsList()
    { }
    /// <summary>
    /// Public way to get an empty list, since the constructor is protected.
    /// </summary>
    public static SyncLicenseSettingsList CreateSyncLicenseSettingsList()
    {
        return (new SyncLicenseSettingsList());
    }

    /// <summary>
    /// Each comma-separated key names a property. A leading '-' makes it descending, and each later
    /// key is used only when earlier ones tie, so "P, -Q" sorts by P, then by Q reversed.
    /// </summary>
    public class SyncLicenseSettingsSorter : IComparer<SyncLicenseSettings>
    {
        string[] Sorters;
        public delegate int HandleCompare(SyncLicenseSettings x, SyncLicenseSettings y);
        HandleCompare CompareMethod;
        public SyncLicenseSettingsSorter(string sortby)
        {
            // A null sortby throws on Split. Trimming lets keys be written with spaces after
            // commas.
            Sorters = sortby.Split(',');
            for (int i = 0; i < Sorters.Length; i++)
                Sorters[i] = Sorters[i].Trim();
            CompareMethod = new HandleCompare(ComplexCompare);
        }
        public SyncLicenseSettingsSorter(string sortby, bool useAlphaCompare)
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
        /// No keys are stored here, so the ordering comes entirely from hc.
        /// </summary>
        public SyncLicenseSettingsSorter(HandleCompare hc)
        {
            CompareMethod = hc;
        }
        public int Compare(SyncLicenseSettings x, SyncLicenseSettings y)
        {
            return CompareMethod(x, y);
        }
        /// <summary>
        /// Strips a leading '-' from each key and compares the two values as text.
        /// </summary>
        private int DefaultCompare(SyncLicenseSettings x, SyncLicenseSettings y)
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
               
                // Case-sensitive, culture-aware text compare, so numbers sort by characters: "100"
                // before "20".
                int i = string.Compare((x[se]).ToString(), (y[se]).ToString());
                if (i != 0) return (i * Inverter);
            }
            return 0;
        }

        /// <summary>
        /// Numeric text compares by value, so "20" against "100" gives d = -80 and 20 sorts first.
        /// Both numeric and date parsing follow the current culture.
        /// </summary>
        private int ComplexCompare(SyncLicenseSettings x, SyncLicenseSettings y)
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
                // A '-' key reverses this as well, so non-numeric values lead in descending order.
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
                    // Equal numbers defer to the next key.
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
            // No key separated the items.
            return 0;
        }
    }
}
}
