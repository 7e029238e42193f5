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
  /// This implements an ReportingFeature object<br />
  /// This class contains strongly typed property operator, example objectnode.property
  /// Implicit operator for dynamic array values = new string[] {"id=1","name=fred"}<br/>
  /// </summary>
  [Serializable]
  public class ReportingFeature : Feature {
    /// <summary>
    /// This is just a convenient way to implement the interface
    /// Lazy cast
    /// </summary>
    public override object EmptyList {
      get {
        // Hands back whatever list ActiveMap gives for this type; the caller fills it.
        return ObjectMap.ActiveMap.ListReportingFeature;
      }
    } /* Property:EmptyList */
    private Property property = new Property();
    /// <summary>
    /// This is the protected constructor, use CreateReportingFeature
    /// </summary>
    protected ReportingFeature() {
    } /* Constructor */
    /// <summary>
    /// This creates a new instance of the class
    /// </summary>
    public static ReportingFeature CreateReportingFeature() {
      return new ReportingFeature();
    } /* Method:CreateReportingFeature */
#region Overridable operator
    /// <summary>
    /// This is the indexer to contain direct access to the property of 
    /// the object
    /// </summary>
    /// <param name="index">index of the property zero (0) based</param>
    /// <returns>object</returns>
    public override object this[int index] {
      get {
        // This type adds no fields, so index, name and count all pass straight to Feature.
        return base[index];
      }
      set {
          base[index] = value;
      }
    } /* Property:[] */
    /// <summary>
    /// This is the indexer (overridable)
    /// </summary>
    /// <param name="name">name of the property</param>
    /// <returns>object</returns>
    public override object this[string name] {
      get {
        return base[name];
      }
      set {
          base[name] = value;
      }
    } /* Property:[] */
    /// <summary>
    /// This return the field count
    /// </summary>
    public override int Count {
      get {
        return base.Count;
      }
    } /* Value:Count */
    /// <summary>
    /// This returns the name of the property at the index
    /// </summary>
    public override string GetName(int index) {
      return base.GetName(index); 
    }
#endregion
    /// <summary>
    /// implicit operator convert an array of strings into an
    /// object
    /// </summary>
    /// <param name="s">string[] s = new string[] { "Name=apple", "Age=89", "Active=false" }</param>
    /// <returns>ReportingFeature</returns>
    public static implicit operator ReportingFeature(string[] s) {
      // Only "key=value" pairs with exactly one '=' are used; "a=b=c" and bare words are skipped
      // without an error.
      ReportingFeature o = ObjectMap.ActiveMap.ReportingFeature;
      foreach (string i in s) {
        string[] f = i.Split('=');
        if (f.Length == 2) {
          // Names go through the string indexer, so an unknown key is handled by the base class.
          o[f[0]] = f[1];
        }
      }
      return o;
    } /* Operator */
    #region Private Class Property
    /// <summary>
    /// This class holds the private value for the object<br/>
    /// Internal class, so you cannot access this directly<br />
    /// Data class for memory efficiency
    /// </summary>
    [Serializable]
    private class Property {
    } /* class:Property */
    #endregion
  }
}
