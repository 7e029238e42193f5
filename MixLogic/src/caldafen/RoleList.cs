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
  /// This implements a strong typed RoleList
  /// 
  /// This class also contains the required implicit operator<br />
  /// This is a strong typed List<br/>
  /// This class also contains the required ToStringList operator<br />
  /// This class also contains the require FromNode operator<br />
  /// </summary>
  [Serializable]
  public class RoleList : List<Role>, IPropertyObjectList {

    /// <summary>
    /// This copy the collection into a strong typed RoleList
    /// </summary>
    /// <param name="lst">This is a base type IPropertyList</param>
    public RoleList(IPropertyObjectList lst) {
      // Every item must be a Role, or the cast throws after some items are already added.
      foreach (object o in (System.Collections.IEnumerable)lst) {
        this.Add((Role)o);
      }
    } /* Constructor:RoleList */
    /// <summary>
    /// This creates a new RoleList from object
    /// and add it to the list
    /// </summary>
    /// <param name="o">Role to add into the RoleList</param>
    /// <returns>RoleList</returns>
    public static implicit operator RoleList(Role o) {
      // Adds to the list ActiveMap returns, not to a new one built here.
      RoleList l = ObjectMap.ActiveMap.ListRole;
      l.Add(o);
      return l;
    } /* Operator */
    /// <summary>
    /// This converts an Object Node into a list
    /// </summary>
    /// <param name="nd">ObjectNode containing the list node</param>
    public void FromNode(ObjectNode nd) {
      foreach (ObjectNode n in nd.SubNodes) {
        // A new Role for each sub node; existing items are kept.
        Role o = ObjectMap.ActiveMap.Role;
        o.FromNode(n);
        this.Add(o);
      }
    } /* FromNode */
    /// <summary>
    /// This return the list as string values
    /// </summary>
    public string ToStringList() {
      StringBuilder sb = new StringBuilder();
      foreach (Role o in this) {
        // Each item is wrapped in a Role tag and ends with CRLF; an empty list gives "".
        sb.Append("<Role>" + o.ToString() + "</Role>\r\n");
      }
      return sb.ToString();
    } /* Method:ToStringList */
    /// <summary>
    /// Appends the same output as ToStringList to the given builder.
    /// </summary>
    public void AddToStringList(StringBuilder sb) {
      foreach (Role o in this) {
        sb.Append("<Role>" + o.ToString() + "</Role>\r\n");
      }
    } /* Method:AddToStringList */
    public void AddFromStrings(string[] values) {
      Role o = ObjectMap.ActiveMap.Role;
      o.FromStrings(values);
      this.Add(o);
    } /* Method:AddFromStrings */
    /// <summary>
    /// This returns all objects in an array
    /// </summary>
    public object[] List {
      get {
        // A new array on each read; the list does not change through it.
        List<object> lst = new List<object>();
        foreach (Role o in this) {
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
        return ObjectMap.ActiveMap.Role;
      }
    } /* Property:EmptyObject */
    /// <summary>
    /// This is the constructor of the class
    /// </summary>
    protected RoleList() {
    } /* Constructor:RoleList */
    /// <summary>
    /// This creates a new empty list
    /// </summary>
    /// <returns>RoleList</returns>
    public static RoleList CreateRoleList() {
      return new RoleList();
    } /* Method:CreateRoleList */
    #region Sorter
    /// <summary>
    /// This is a comparer class for RoleList
    /// It uses smart type sort, or string sort (fast) when asked for
    /// 
    /// sort is separated by ,
    /// use [-] infront of the name to reverse the sort
    /// </summary>
    public class RoleSorter : System.Collections.Generic.IComparer<Role> {
      private string[] Sorters;
      private HandleCompare CompareMethod;
      /// <summary>
      /// This is a generic sorter
      /// </summary>
      /// <param name="sortby">seprate sort criteria with ,</param>
      public RoleSorter(string sortby) {
        // Keys such as "Name, -Name" are trimmed and checked in order.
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
      public RoleSorter(string sortby, bool useAlphaCompare) {
        Sorters = sortby.Split(',');
        for (int i = 0; i < Sorters.Length; i++) Sorters[i] = Sorters[i].Trim();
        if (useAlphaCompare) {
          CompareMethod = new HandleCompare(DefaultCompare);
        } else {
          CompareMethod = new HandleCompare(ComplexCompare);
        }
      } /* Constructor with alpha compare */
      /// <summary>
      /// Sorters is null here, so only hc may be used.
      /// </summary>
      public RoleSorter(HandleCompare hc) {
        CompareMethod = hc;
      } /* Constructor HandleCompare input*/
      /// <summary>
      /// This compares two objects with the selected compare method
      /// </summary>
      public int Compare(Role x, Role y) {
        return CompareMethod(x, y); 
      } /* Method:Compare */
      private int DefaultCompare(Role x, Role y) {
        foreach (string sorter in Sorters) {
          string name = sorter;
          int direction = 1;
          // A leading '-' reverses that key only.
          if (name.IndexOf('-') == 0) {
            direction = -1;
            name = name.Substring(1);
          }
          // A case-sensitive compare; a null field throws. For RoleAuthorizationGroups it compares
          // the list's ToString text.
          int compare = string.Compare(x[name].ToString(), y[name].ToString());
          if (compare != 0) return compare * direction;
        }
        return 0;
      }
      private int ComplexCompare(Role x, Role y) {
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
          // Numbers sort before values that are not numbers.
          if (double.TryParse(vp1, out val) && !double.TryParse(vp2, out val)) return -1 * direction;
          if (!double.TryParse(vp1, out val) && double.TryParse(vp2, out val)) return 1 * direction;
          DateTime dt;
          DateTime dt2;
          if (double.TryParse(vp1, out val) && double.TryParse(vp2, out val)) {
            // Only the sign matters: 1 - 4 = -3 gives -1.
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
        return 0;
      }
      public delegate int HandleCompare(Role x, Role y);
    }
    #endregion
  }
}
