using System;
using System.Text;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Imaging;
using UniversalObject;
using BaseObject;
using ValtaDex;
using PaintObject;
using ColorDB;

namespace caldafen {
  /// <summary>
  /// This implements a strong typed ReportGroupList
  /// 
  /// This class also contains the required implicit operator<br />
  /// This is a strong typed List<br/>
  /// This class also contains the required ToStringList operator<br />
  /// This class also contains the require FromNode operator<br />
  /// </summary>
  [Serializable]
  public class ReportGroupList : List<ReportGroup>, IPropertyObjectList {

    /// <summary>
    /// This copy the collection into a strong typed ReportGroupList
    /// </summary>
    /// <param name="lst">This is a base type IPropertyList</param>
    public ReportGroupList(IPropertyObjectList lst) {
      // Every item must be a ReportGroup, or the cast throws partway and leaves the items copied
      // so far in this list.
      foreach (object o in (System.Collections.IEnumerable)lst) {
        this.Add((ReportGroup)o);
      }
    } /* Constructor:ReportGroupList */
    /// <summary>
    /// This creates a new ReportGroupList from object
    /// and add it to the list
    /// </summary>
    /// <param name="o">ReportGroup to add into the ReportGroupList</param>
    /// <returns>ReportGroupList</returns>
    public static implicit operator ReportGroupList(ReportGroup o) {
      // Whether this list starts empty or is shared depends on what ActiveMap hands back; the
      // conversion adds to that list rather than to one it builds itself.
      ReportGroupList l = ObjectMap.ActiveMap.ListReportGroup;
      l.Add(o);
      return l;
    } /* Operator */
    /// <summary>
    /// This converts an Object Node into a list
    /// </summary>
    /// <param name="nd">ObjectNode containing the list node</param>
    public void FromNode(ObjectNode nd) {
      foreach (ObjectNode n in nd.SubNodes) {
        // Each sub node gets its own object from the map, so each entry is filled and added
        // separately; items already in the list are kept.
        ReportGroup o = ObjectMap.ActiveMap.ReportGroup;
        o.FromNode(n);
        this.Add(o);
      }
    } /* FromNode */
    /// <summary>
    /// This return the list as string values
    /// </summary>
    public string ToStringList() {
      StringBuilder sb = new StringBuilder();
      foreach (ReportGroup o in this) {
        // Each item is wrapped in a ReportGroup tag and ends with CRLF; an empty list gives an
        // empty string.
        sb.Append("<ReportGroup>" + o.ToString() + "</ReportGroup>\r\n");
      }
      return sb.ToString();
    } /* Method:ToStringList */
    /// <summary>
    /// Same output as ToStringList, but appended to the caller's builder so several lists can share
    /// one buffer.
    /// </summary>
    public void AddToStringList(StringBuilder sb) {
      foreach (ReportGroup o in this) {
        sb.Append("<ReportGroup>" + o.ToString() + "</ReportGroup>\r\n");
      }
    } /* Method:AddToStringList */
    public void AddFromStrings(string[] values) {
      ReportGroup o = ObjectMap.ActiveMap.ReportGroup;
      o.FromStrings(values);
      this.Add(o);
    } /* Method:AddFromStrings */
    /// <summary>
    /// This returns all objects in an array
    /// </summary>
    public object[] List {
      get {
        // A fresh array on each read, so changing it does not change the list.
        List<object> lst = new List<object>();
        foreach (ReportGroup o in this) {
          lst.Add(o);
        }
        return lst.ToArray();
      }
    } /* Property:List */
    /// <summary>
    /// This returns a object of the list content
    /// </summary>
    public object EmptyObject {
      get {
        return ObjectMap.ActiveMap.ReportGroup;
      }
    } /* Property:EmptyObject */
    /// <summary>
    /// This is the constructor of the class
    /// </summary>
    protected ReportGroupList() {
    } /* Constructor:ReportGroupList */
    /// <summary>
    /// This creates a new empty list
    /// </summary>
    /// <returns>ReportGroupList</returns>
    public static ReportGroupList CreateReportGroupList() {
      return new ReportGroupList();
    } /* Method:CreateReportGroupList */
    #region Sorter
    /// <summary>
    /// This is a comparer class for ReportGroupList
    /// It uses smart type sort, or string sort (fast) when asked for
    /// 
    /// sort is separated by ,
    /// use [-] infront of the name to reverse the sort
    /// </summary>
    public class ReportGroupSorter : System.Collections.Generic.IComparer<ReportGroup> {
      private string[] Sorters;
      private HandleCompare CompareMethod;
      /// <summary>
      /// This is a generic sorter
      /// </summary>
      /// <param name="sortby">seprate sort criteria with ,</param>
      public ReportGroupSorter(string sortby) {
        // "Name, -Id" becomes ["Name", "-Id"]; the keys are compared in that order and the first
        // difference wins.
        Sorters = sortby.Split(',');
        for (int i = 0; i < Sorters.Length; i++) Sorters[i] = Sorters[i].Trim();
        CompareMethod = new HandleCompare(ComplexCompare);
      } /* Constuctor */
      /// <summary>
      /// This compare method allow you to switch to string compare or
      /// smart compare
      /// </summary>
      /// <param name="sortby">seprate sort criteria with ,</param>
      /// <param name="useAlphaCompare">true to use string compare</param>
      public ReportGroupSorter(string sortby, bool useAlphaCompare) {
        Sorters = sortby.Split(',');
        for (int i = 0; i < Sorters.Length; i++) Sorters[i] = Sorters[i].Trim();
        if (useAlphaCompare) {
          CompareMethod = new HandleCompare(DefaultCompare);
        } else {
          CompareMethod = new HandleCompare(ComplexCompare);
        }
      } /* Constructor with alpha compare */
      /// <summary>
      /// Sorters stays null here, so the built-in compare methods must not be used with this
      /// constructor; only hc runs.
      /// </summary>
      public ReportGroupSorter(HandleCompare hc) {
        CompareMethod = hc;
      } /* Constructor HandleCompare input*/
      /// <summary>
      /// This compares two objects with the selected compare method
      /// </summary>
      public int Compare(ReportGroup x, ReportGroup y) {
        return CompareMethod(x, y); 
      } /* Method:Compare */
      private int DefaultCompare(ReportGroup x, ReportGroup y) {
        foreach (string sorter in Sorters) {
          string name = sorter;
          int direction = 1;
          // Only a leading minus reverses the order; "-Id" sorts by Id descending.
          if (name.IndexOf('-') == 0) {
            direction = -1;
            name = name.Substring(1);
          }
          // Culture-aware and case-sensitive; a null field value throws on ToString.
          int compare = string.Compare(x[name].ToString(), y[name].ToString());
          if (compare != 0) return compare * direction;
        }
        return 0;
      }
      private int ComplexCompare(ReportGroup x, ReportGroup y) {
        foreach (string sorter in Sorters) {
          string name = sorter;
          int direction = 1;
          if (name.IndexOf('-') == 0) {
            direction = -1;
            name = name.Substring(1);
          }
          double val = 0;
          string vp1 = x[name].ToString();
          string vp2 = y[name].ToString();
          // When only one side is numeric, the numeric side sorts first (before the direction is
          // applied).
          if (double.TryParse(vp1, out val) && !double.TryParse(vp2, out val)) return -1 * direction;
          if (!double.TryParse(vp1, out val) && double.TryParse(vp2, out val)) return 1 * direction;
          DateTime dt;
          DateTime dt2;
          if (double.TryParse(vp1, out val) && double.TryParse(vp2, out val)) {
            // Uses the difference only for its sign, e.g. 2.5 - 10 = -7.5, which gives -1.
            double r = double.Parse(vp1) - double.Parse(vp2);
            if (r < 0) return -1 * direction;
            if (r > 0) return 1 * direction; 
          } else if (DateTime.TryParse(vp1, out dt) && DateTime.TryParse(vp2, out dt2)) {
            // The ticks are subtracted as dt - dt2, so an earlier x gives a negative result.
            if (dt.Ticks - dt2.Ticks > 0) return 1 * direction;
            if (dt.Ticks - dt2.Ticks < 0) return -1 * direction;
          } else { // String
            // The last fallback ignores case, unlike DefaultCompare.
            int compare = string.Compare(vp1, vp2, true);
            if (compare != 0) return compare * direction; 
          }
        }
        // Zero only when every key compares equal; with no keys it is always zero.
        return 0;
      }
      public delegate int HandleCompare(ReportGroup x, ReportGroup y);
    }
    #endregion
  }
}
