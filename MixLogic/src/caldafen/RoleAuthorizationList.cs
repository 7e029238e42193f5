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
  /// This implements a strong typed RoleAuthorizationList
  /// 
  /// This class also contains the required implicit operator<br />
  /// This is a strong typed List<br/>
  /// This class also contains the required ToStringList operator<br />
  /// This class also contains the require FromNode operator<br />
  /// </summary>
  [Serializable]
  public class RoleAuthorizationList : List<RoleAuthorization>, IPropertyObjectList {

    /// <summary>
    /// This copy the collection into a strong typed RoleAuthorizationList
    /// </summary>
    /// <param name="lst">This is a base type IPropertyList</param>
    public RoleAuthorizationList(IPropertyObjectList lst) {
      // Every item must be a RoleAuthorization, or the cast throws partway through.
      foreach (object o in (System.Collections.IEnumerable)lst) {
        this.Add((RoleAuthorization)o);
      }
    } /* Constructor:RoleAuthorizationList */
    /// <summary>
    /// This creates a new RoleAuthorizationList from object
    /// and add it to the list
    /// </summary>
    /// <param name="o">RoleAuthorization to add into the RoleAuthorizationList</param>
    /// <returns>RoleAuthorizationList</returns>
    public static implicit operator RoleAuthorizationList(RoleAuthorization o) {
      // Adds to the list ActiveMap returns.
      RoleAuthorizationList l = ObjectMap.ActiveMap.ListRoleAuthorization;
      l.Add(o);
      return l;
    } /* Operator */
    /// <summary>
    /// This converts an Object Node into a list
    /// </summary>
    /// <param name="nd">ObjectNode containing the list node</param>
    public void FromNode(ObjectNode nd) {
      foreach (ObjectNode n in nd.SubNodes) {
        // A new object is filled for each sub node; existing items remain.
        RoleAuthorization o = ObjectMap.ActiveMap.RoleAuthorization;
        o.FromNode(n);
        this.Add(o);
      }
    } /* FromNode */
    /// <summary>
    /// This return the list as string values
    /// </summary>
    public string ToStringList() {
      StringBuilder sb = new StringBuilder();
      foreach (RoleAuthorization o in this) {
        // Each item is wrapped in a RoleAuthorization tag and ends with CRLF; an empty list gives
        // "".
        sb.Append("<RoleAuthorization>" + o.ToString() + "</RoleAuthorization>\r\n");
      }
      return sb.ToString();
    } /* Method:ToStringList */
    /// <summary>
    /// Appends the same text as ToStringList to the given builder.
    /// </summary>
    public void AddToStringList(StringBuilder sb) {
      foreach (RoleAuthorization o in this) {
        sb.Append("<RoleAuthorization>" + o.ToString() + "</RoleAuthorization>\r\n");
      }
    } /* Method:AddToStringList */
    public void AddFromStrings(string[] values) {
      RoleAuthorization o = ObjectMap.ActiveMap.RoleAuthorization;
      o.FromStrings(values);
      this.Add(o);
    } /* Method:AddFromStrings */
    /// <summary>
    /// This returns all objects in an array
    /// </summary>
    public object[] List {
      get {
        // A new array on each read.
        List<object> lst = new List<object>();
        foreach (RoleAuthorization o in this) {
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
        return ObjectMap.ActiveMap.RoleAuthorization;
      }
    } /* Property:EmptyObject */
    /// <summary>
    /// This is the constructor of the class
    /// </summary>
    protected RoleAuthorizationList() {
    } /* Constructor:RoleAuthorizationList */
    /// <summary>
    /// This creates a new empty list
    /// </summary>
    /// <returns>RoleAuthorizationList</returns>
    public static RoleAuthorizationList CreateRoleAuthorizationList() {
      return new RoleAuthorizationList();
    } /* Method:CreateRoleAuthorizationList */
    #region Sorter
    /// <summary>
    /// This is a comparer class for RoleAuthorizationList
    /// It uses smart type sort, or string sort (fast) when asked for
    /// 
    /// sort is separated by ,
    /// use [-] infront of the name to reverse the sort
    /// </summary>
    public class RoleAuthorizationSorter : System.Collections.Generic.IComparer<RoleAuthorization> {
      private string[] Sorters;
      private HandleCompare CompareMethod;
      /// <summary>
      /// This is a generic sorter
      /// </summary>
      /// <param name="sortby">seprate sort criteria with ,</param>
      public RoleAuthorizationSorter(string sortby) {
        // Ordered, trimmed keys; a '-' prefix sorts that key descending.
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
      public RoleAuthorizationSorter(string sortby, bool useAlphaCompare) {
        Sorters = sortby.Split(',');
        for (int i = 0; i < Sorters.Length; i++) Sorters[i] = Sorters[i].Trim();
        if (useAlphaCompare) {
          CompareMethod = new HandleCompare(DefaultCompare);
        } else {
          CompareMethod = new HandleCompare(ComplexCompare);
        }
      } /* Constructor with alpha compare */
      /// <summary>
      /// Sorters stays null, so only hc may run.
      /// </summary>
      public RoleAuthorizationSorter(HandleCompare hc) {
        CompareMethod = hc;
      } /* Constructor HandleCompare input*/
      /// <summary>
      /// This compares two objects with the selected compare method
      /// </summary>
      public int Compare(RoleAuthorization x, RoleAuthorization y) {
        return CompareMethod(x, y); 
      } /* Method:Compare */
      private int DefaultCompare(RoleAuthorization x, RoleAuthorization y) {
        foreach (string sorter in Sorters) {
          string name = sorter;
          int direction = 1;
          if (name.IndexOf('-') == 0) {
            direction = -1;
            name = name.Substring(1);
          }
          // Case-sensitive; a null field value throws.
          int compare = string.Compare(x[name].ToString(), y[name].ToString());
          if (compare != 0) return compare * direction;
        }
        return 0;
      }
      private int ComplexCompare(RoleAuthorization x, RoleAuthorization y) {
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
          // A numeric value comes before a non-numeric one.
          if (double.TryParse(vp1, out val) && !double.TryParse(vp2, out val)) return -1 * direction;
          if (!double.TryParse(vp1, out val) && double.TryParse(vp2, out val)) return 1 * direction;
          DateTime dt;
          DateTime dt2;
          if (double.TryParse(vp1, out val) && double.TryParse(vp2, out val)) {
            // Only the sign is used: 5 - 2 = 3 gives 1.
            double r = double.Parse(vp1) - double.Parse(vp2);
            if (r < 0) return -1 * direction;
            if (r > 0) return 1 * direction; 
          } else if (DateTime.TryParse(vp1, out dt) && DateTime.TryParse(vp2, out dt2)) {
            // The subtraction is dt - dt2, so an earlier x gives a negative result.
            if (dt.Ticks - dt2.Ticks > 0) return 1 * direction;
            if (dt.Ticks - dt2.Ticks < 0) return -1 * direction;
          } else { // String
            // Ignores case.
            int compare = string.Compare(vp1, vp2, true);
            if (compare != 0) return compare * direction; 
          }
        }
        // Zero when every key ties or there are no keys.
        return 0;
      }
      public delegate int HandleCompare(RoleAuthorization x, RoleAuthorization y);
    }
    #endregion
  }
}
