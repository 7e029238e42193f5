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
  /// This implements an RoleAuthorization object<br />
  /// This class contains strongly typed property operator, example objectnode.property
  /// Implicit operator for dynamic array values = new string[] {"id=1","name=fred"}<br/>
  /// </summary>
  [Serializable]
  public class RoleAuthorization : SysObject {
    /// <summary>
    /// This is just a convenient way to implement the interface
    /// Lazy cast
    /// </summary>
    public override object EmptyList {
      get {
        return ObjectMap.ActiveMap.ListRoleAuthorization;
      }
    } /* Property:EmptyList */
    private Property property = new Property();
    /// <summary>
    /// This is the protected constructor, use CreateRoleAuthorization
    /// </summary>
    protected RoleAuthorization() {
    } /* Constructor */
    /// <summary>
    /// This creates a new instance of the class
    /// </summary>
    public static RoleAuthorization CreateRoleAuthorization() {
      return new RoleAuthorization();
    } /* Method:CreateRoleAuthorization */
#region Overridable operator
    /// <summary>
    /// This is the indexer to contain direct access to the property of 
    /// the object
    /// </summary>
    /// <param name="index">index of the property zero (0) based</param>
    /// <returns>object</returns>
    public override object this[int index] {
      get {
          // Index 0 is Name and 1 is SettingReference; higher indexes move down by 2 into the base
          // fields.
          switch (index) {
            case (0): {
              return Name;
            }
            case (1): {
              return SettingReference;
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
            // Stored as text through Conversion.Convert.ToString.
            SettingReference = Conversion.Convert.ToString(value);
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
          // Matches field names without regard to case.
          switch (name.ToLower()) {
            case ("name"): {
              return Name;
            }
            case ("settingreference"): {
              return SettingReference;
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
          case ("settingreference"): {
            SettingReference = Conversion.Convert.ToString(value);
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
        // Must stay in step with the 2 own fields the indexers handle.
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
    public virtual string SettingReference
    {
      get
      {
        return this.property.SettingReference;
      }
      set
      {
        this.property.SettingReference = value;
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
          return "SettingReference";
        default:
        // Same offset of 2 as the indexer.
        return base.GetName(index-2); 
      }
    }
#region * Operator
    /// <summary>
    /// implicit operator convert an array of strings into an
    /// object
    /// </summary>
    /// <param name="s">string[] s = new string[] { "Name=apple", "Age=89", "Active=false" }</param>
    /// <returns>RoleAuthorization</returns>
    public static implicit operator RoleAuthorization(string[] s) {
      RoleAuthorization o = ObjectMap.ActiveMap.RoleAuthorization;
      foreach (string i in s) {
        // Only "key=value" entries with a single '=' are applied.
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
    private class Property {
      /// <summary>
      /// Both fields start empty, not null.
      /// </summary>
      public string Name = String.Empty;
      public string SettingReference = String.Empty;
    } /* class:Property */
    #endregion
  }
}
