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
  /// This implements an RoleAuthorizationGroup object<br />
  /// This class contains strongly typed property operator, example objectnode.property
  /// Implicit operator for dynamic array values = new string[] {"id=1","name=fred"}<br/>
  /// </summary>
  [Serializable]
  public class RoleAuthorizationGroup : SysObject {
    /// <summary>
    /// This is just a convenient way to implement the interface
    /// Lazy cast
    /// </summary>
    public override object EmptyList {
      get {
        return ObjectMap.ActiveMap.ListRoleAuthorizationGroup;
      }
    } /* Property:EmptyList */
    private Property property = new Property();
    /// <summary>
    /// This is the protected constructor, use CreateRoleAuthorizationGroup
    /// </summary>
    protected RoleAuthorizationGroup() {
    } /* Constructor */
    /// <summary>
    /// This creates a new instance of the class
    /// </summary>
    public static RoleAuthorizationGroup CreateRoleAuthorizationGroup() {
      return new RoleAuthorizationGroup();
    } /* Method:CreateRoleAuthorizationGroup */
#region Overridable operator
    /// <summary>
    /// This is the indexer to contain direct access to the property of 
    /// the object
    /// </summary>
    /// <param name="index">index of the property zero (0) based</param>
    /// <returns>object</returns>
    public override object this[int index] {
      get {
          // Index 0 is Name and 1 is RoleAuthorizations; index 2 and up is base[index - 2].
          switch (index) {
            case (0): {
              return Name;
            }
            case (1): {
              return RoleAuthorizations;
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
            // A direct cast; any value that is not a RoleAuthorizationList throws.
            RoleAuthorizations = (RoleAuthorizationList)value;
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
          // Names are lowered before matching, so any case is accepted.
          switch (name.ToLower()) {
            case ("name"): {
              return Name;
            }
            case ("roleauthorizations"): {
              return RoleAuthorizations;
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
          case ("roleauthorizations"): {
            RoleAuthorizations = (RoleAuthorizationList)value;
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
        // Two own fields plus the base fields, matching the indexer offset.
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
    public virtual RoleAuthorizationList RoleAuthorizations
    {
      get
      {
        return this.property.RoleAuthorizations;
      }
      set
      {
        this.property.RoleAuthorizations = value;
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
          return "RoleAuthorizations";
        default:
        // Keeps the names aligned with the indexer's offset of 2.
        return base.GetName(index-2); 
      }
    }
#region * Operator
    /// <summary>
    /// implicit operator convert an array of strings into an
    /// object
    /// </summary>
    /// <param name="s">string[] s = new string[] { "Name=apple", "Age=89", "Active=false" }</param>
    /// <returns>RoleAuthorizationGroup</returns>
    public static implicit operator RoleAuthorizationGroup(string[] s) {
      RoleAuthorizationGroup o = ObjectMap.ActiveMap.RoleAuthorizationGroup;
      foreach (string i in s) {
        // Entries without exactly one '=' are skipped without an error.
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
      /// Taken from ActiveMap when the object is created, so a map must be active before
      /// CreateRoleAuthorizationGroup runs.
      /// </summary>
      public RoleAuthorizationList RoleAuthorizations = ObjectMap.ActiveMap.ListRoleAuthorization;
    } /* class:Property */
    #endregion
  }
}
