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
  /// This implements a strong typed ReportingFeatureList
  /// 
  /// This class also contains the required implicit operator<br />
  /// This is a strong typed List<br/>
  /// This class also contains the required ToStringList operator<br />
  /// This class also contains the require FromNode operator<br />
  /// </summary>
  [Serializable]
  public class ReportingFeatureList : List<ReportingFeature>, IPropertyObjectList {

    /// <summary>
    /// This copy the collection into a strong typed ReportingFeatureList
    /// </summary>
    /// <param name="lst">This is a base type IPropertyList</param>
    public ReportingFeatureList(IPropertyObjectList lst) {
      // Every item must be a ReportingFeature, or the cast throws partway and leaves the items
      // copied so far in this list.
      foreach (object o in (System.Collections.IEnumerable)lst) {
        this.Add((ReportingFeature)o);
      }
    } /* Constructor:ReportingFeatureList */
    /// <summary>
    /// This creates a new ReportingFeatureList from object
    /// and add it to the list
    /// </summary>
    /// <param name="o">ReportingFeature to add into the ReportingFeatureList</param>
    /// <returns>ReportingFeatureList</returns>
    public static implicit operator ReportingFeatureList(ReportingFeature o) {
      // Adds to the list that ActiveMap returns rather than to a new one built here.
      ReportingFeatureList l = ObjectMap.ActiveMap.ListReportingFeature;
      l.Add(o);
      return l;
    } /* Operator */
    /// <summary>
    /// This converts an Object Node into a list
    /// </summary>
    /// <param name="nd">ObjectNode containing the list node</param>
    public void FromNode(ObjectNode nd) {
      foreach (ObjectNode n in nd.SubNodes) {
        // A new object is taken for each sub node; items already in the list stay in place.
        ReportingFeature o = ObjectMap.ActiveMap.ReportingFeature;
        o.FromNode(n);
        this.Add(o);
      }
    } /* FromNode */
    /// <summary>
    /// This return the list as string values
    /// </summary>
    public string ToStringList() {
      StringBuilder sb = new StringBuilder();
      foreach (ReportingFeature o in this) {
        // Each item is wrapped in a ReportingFeature tag and ends with CRLF; an empty list gives
        // "".
        sb.Append("<ReportingFeature>" + o.ToString() + "</ReportingFeature>\r\n");
      }
      return sb.ToString();
    } /* Method:ToStringList */
    /// <summary>
    /// Appends the same text as ToStringList to the caller's builder.
    /// </summary>
    public void AddToStringList(StringBuilder sb) {
      foreach (ReportingFeature o in this) {
        sb.Append("<ReportingFeature>" + o.ToString() + "</ReportingFeature>\r\n");
      }
    } /* Method:AddToStringList */
    public void AddFromStrings(string[] values) {
      ReportingFeature o = ObjectMap.ActiveMap.ReportingFeature;
      o.FromStrings(values);
      this.Add(o);
    } /* Method:AddFromStrings */
    /// <summary>
    /// This returns all objects in an array
    /// </summary>
    public object[] List {
      get {
        // A new array on each read; editing it does not change the list.
        List<object> lst = new List<object>();
        foreach (ReportingFeature o in this) {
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
        return ObjectMap.ActiveMap.ReportingFeature;
      }
    } /* Property:EmptyObject */
    /// <summary>
    /// This is the constructor of the class
    /// </summary>
    protected ReportingFeatureList() {
    } /* Constructor:ReportingFeatureList */
    /// <summary>
    /// This creates a new empty list
    /// </summary>
    /// <returns>ReportingFeatureList</returns>
    public static ReportingFeatureList CreateReportingFeatureList() {
      return new ReportingFeatureList();
    } /* Method:CreateReportingFeatureList */
    #region Sorter
    /// <summary>
    /// This is a comparer class for ReportingFeatureList
    /// It uses smart type sort, or string sort (fast) when asked for
    /// 
    /// sort is separated by ,
    /// use [-] infront of the name to reverse the sort
    /// </summary>
    public class ReportingFeatureSorter : System.Collections.Generic.IComparer<ReportingFeature> {
      private string[] Sorters;
      private HandleCompare CompareMethod;
      /// <summary>
      /// This is a generic sorter
      /// </summary>
      /// <param name="sortby">seprate sort criteria with ,</param>
      public ReportingFeatureSorter(string sortby) {
        // "Name, -Id" is split and trimmed into ordered keys; the first key that differs decides.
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
      public ReportingFeatureSorter(string sortby, bool useAlphaCompare) {
        Sorters = sortby.Split(',');
        for (int i = 0; i < Sorters.Length; i++) Sorters[i] = Sorters[i].Trim();
        if (useAlphaCompare) {
          CompareMethod = new HandleCompare(DefaultCompare);
        } else {
          CompareMethod = new HandleCompare(ComplexCompare);
        }
      } /* Constructor with alpha compare */
      /// <summary>
      /// Sorters stays null here, so only the given delegate may run.
      /// </summary>
      public ReportingFeatureSorter(HandleCompare hc) {
        CompareMethod = hc;
      } /* Constructor HandleCompare input*/
      /// <summary>
      /// This compares two objects with the selected compare method
      /// </summary>
      public int Compare(ReportingFeature x, ReportingFeature y) {
        return CompareMethod(x, y); 
      } /* Method:Compare */
      private int DefaultCompare(ReportingFeature x, ReportingFeature y) {
        foreach (string sorter in Sorters) {
          string name = sorter;
          int direction = 1;
          // Only a leading '-' reverses the order of that key.
          if (name.IndexOf('-') == 0) {
            direction = -1;
            name = name.Substring(1);
          }
          // Case-sensitive and culture-aware; a null field value throws.
          int compare = string.Compare(x[name].ToString(), y[name].ToString());
          if (compare != 0) return compare * direction;
        }
        return 0;
      }
      private int ComplexCompare(ReportingFeature x, ReportingFeature y) {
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
          // A numeric value sorts before a non-numeric one.
          if (double.TryParse(vp1, out val) && !double.TryParse(vp2, out val)) return -1 * direction;
          if (!double.TryParse(vp1, out val) && double.TryParse(vp2, out val)) return 1 * direction;
          DateTime dt;
          DateTime dt2;
          if (double.TryParse(vp1, out val) && double.TryParse(vp2, out val)) {
            // Only the sign is used: 3 - 12 = -9 gives -1.
            double r = double.Parse(vp1) - double.Parse(vp2);
            if (r < 0) return -1 * direction;
            if (r > 0) return 1 * direction; 
          } else if (DateTime.TryParse(vp1, out dt) && DateTime.TryParse(vp2, out dt2)) {
            // The ticks are subtracted as dt - dt2, so an earlier x gives a negative result.
            if (dt.Ticks - dt2.Ticks > 0) return 1 * direction;
            if (dt.Ticks - dt2.Ticks < 0) return -1 * direction;
          } else { // String
            // The string fallback ignores case.
            int compare = string.Compare(vp1, vp2, true);
            if (compare != 0) return compare * direction; 
          }
        }
        // Zero when all keys are equal, or when there are no keys.
        return 0;
      }
      public delegate int HandleCompare(ReportingFeature x, ReportingFeature y);
    }
    #endregion
  }
}
