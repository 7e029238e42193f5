using System;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using UniversalObject;
using BaseObject;
using ValtaDex;
using PaintObject;
using ColorDB;

namespace caldafen {
  /// <summary>
  /// This implements an Role object<br />
  /// This class contains strongly typed property operator, example objectnode.property
  /// Implicit operator for dynamic array values = new string[] {"id=1","name=fred"}<br/>
  /// </summary>
  [Serializable]
  public class Role : SysObject {
    /// <summary>
    /// This is just a convenient way to implement the interface
    /// Lazy cast
    /// </summary>
    public override object EmptyList {
      get {
        return ObjectMap.ActiveMap.ListRole;
      }
    } /* Property:EmptyList */
    private Property property = new Property();
    /// <summary>
    /// This is the protected constructor, use CreateRole
    /// </summary>
    protected Role() {
    } /* Constructor */
    /// <summary>
    /// This creates a new instance of the class
    /// </summary>
    public static Role CreateRole() {
      return new Role();
    } /* Method:CreateRole */
#region Overridable operator
    /// <summary>
    /// This is the indexer to contain direct access to the property of 
    /// the object
    /// </summary>
    /// <param name="index">index of the property zero (0) based</param>
    /// <returns>object</returns>
    public override object this[int index] {
      get {
          // Index 0 is Name and 1 is RoleAuthorizationGroups; index 2 and up map to base index 0
          // and up, e.g. 3 gives base[1].
          switch (index) {
            case (0): {
              return Name;
            }
            case (1): {
              return RoleAuthorizationGroups;
            }
            default:
            return base[index - 2];
          }
      }
      set {
          switch (index) {
          case (0): {
            Name = Conversion.Convert.ToString(value);
            break;
          }
          case (1): {
            // A direct cast, so a value that is not a RoleAuthorizationGroupList throws.
            RoleAuthorizationGroups = (RoleAuthorizationGroupList)value;
            break;
          }
          default:
            base[index - 2] = value;
            break;
          }
      }
    } /* Property:[] */
    /// <summary>
    /// This is the indexer (overridable)
    /// </summary>
    /// <param name="name">name of the property</param>
    /// <returns>object</returns>
    public override object this[string name] {
      get {
          // Names match in any case; "NAME" and "name" are the same field.
          switch (name.ToLower()) {
            case ("name"): {
              return Name;
            }
            case ("roleauthorizationgroups"): {
              return RoleAuthorizationGroups;
            }
            default:
              return base[name];
          }
      }
      set {
        switch (name.ToLower()) {
          case ("name"): {
            Name = Conversion.Convert.ToString(value);
            break;
          }
          case ("roleauthorizationgroups"): {
            RoleAuthorizationGroups = (RoleAuthorizationGroupList)value;
            break;
          }
          default:
            base[name] = value;
            break;
        }
      }
    } /* Property:[] */
    /// <summary>
    /// This return the field count
    /// </summary>
    public override int Count {
      get {
        // The two own fields come before the base fields, to match the indexer offset of 2.
        return 2 + base.Count;
      }
    } /* Value:Count */
#endregion
#region * Constructor Check
    public virtual string Name
    {
      get
      {
        return this.property.Name;
      }
      set
      {
        this.property.Name = value;
      }
    }
    public virtual RoleAuthorizationGroupList RoleAuthorizationGroups
    {
      get
      {
        return this.property.RoleAuthorizationGroups;
      }
      set
      {
        this.property.RoleAuthorizationGroups = value;
      }
    }
#endregion
    /// <summary>
    /// This returns the name of the property at the index
    /// </summary>
    public override string GetName(int index) {
      switch (index) {
        case (0):
          return "Name";
        case (1):
          return "RoleAuthorizationGroups";
        default:
        // Uses the same offset of 2 as the indexer, so names and values stay aligned.
        return base.GetName(index-2); 
      }
    }
#region * Operator
    /// <summary>
    /// implicit operator convert an array of strings into an
    /// object
    /// </summary>
    /// <param name="s">string[] s = new string[] { "Name=apple", "Age=89", "Active=false" }</param>
    /// <returns>Role</returns>
    public static implicit operator Role(string[] s) {
      Role o = ObjectMap.ActiveMap.Role;
      foreach (string i in s) {
        // Only strings with exactly one '=' are applied; any others are skipped without an error.
        string[] f = i.Split('=');
        if (f.Length == 2) {
          o[f[0]] = f[1];
        }
      }
      return o;
    } /* Operator */
#endregion
    #region Private Class Property
    /// <summary>
    /// This class holds the private value for the object<br/>
    /// Internal class, so you cannot access this directly<br />
    /// Data class for memory efficiency
    /// </summary>
    [Serializable]
    private class Property
    {
      public string Name = String.Empty;
      /// <summary>
      /// The list comes from ActiveMap when the object is created, so a map must be active before
      /// CreateRole runs.
      /// </summary>
      public RoleAuthorizationGroupList RoleAuthorizationGroups = ObjectMap.ActiveMap.ListRoleAuthorizationGroup;
    } /* class:Property */
    #endregion
  }
}
