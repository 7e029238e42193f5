using System;
using System.Reflection;

using BRAMENEX.LANTALIA.Dal;
using BRAMENEX.LANTALIA.Standards.Helpers;

namespace BRAMENEX.LANTALIA.Standards.Construction
{
  /// <summary>
  /// Base for data objects that stand in for another DataObject through an Association; the wrapper
  /// takes its dimensions from that association.
  /// </summary>
  public abstract class DataObjectWrapper : DataObject
  {
    #region Fields
    // Link connecting the wrapper with the wrapped object
    protected internal readonly Association Link;
    // Public field that represents the wrapped DataObject
    public readonly DataObject Wrapped;
    #endregion

    #region Properties

    // Virtual property that represents the wrapped BE object
    public BusinessEntityObject WrappedBE
    {
      get
      {
        return Wrapped.beObject;
      }
    }
    #endregion

    #region Constructors
    protected DataObjectWrapper(DataObject wrap, Association link)
    {
      Wrapped = wrap;
      Link = link;
      dimensions = link.dimensions;
    }

    // The wrapped object can be a descendant of mine or an ascendant of mine
    protected DataObjectWrapper(DataObject from, DataObject wrap)
    {
      // Find out if the source object is a subclass of
      // the WrappedType or not (it probably is). If it is, we're going
      // to perform the descendants search from the WrappedType on.
      DataObject x = from.Parent;
      // Iteration support: when the source is itself a wrapper, its association link acts as the
      // source. The parent walk above has already used the original object's parent.
      if (from is DataObjectWrapper) from = ((DataObjectWrapper)from).Link; // iteration support
      while (x != null && x != wrap.Parent) x = x.Parent;

      // Search to see if both objects are connected within the composition
      // hierarchy
      if (x == null) throw new ApplicationException(
          "The parent of a wrap target must be a direct " +
          "or indirect parent of the object trying to establish " +
          "an association with it.");

      // Fetch the wrapper attribute
      WrappedObjects attr = ReflectionHelper.FindWrapperAttribute(
          from.GetType(),null,null, wrap.GetType());

      // Try to find out if the wrapper already exists
      Association assoc = null;
      // Only two-sided wrappers look for an existing association. Single-sided ones always create
      // a new one.
      if (!attr.SingleSided)
      {
        MemberInfo wrapMember = ReflectionHelper.FindWrapperMember(attr.WrappedType, null,
            attr.AssociativeType, from.GetType());
        assoc = DataObject.FindAssociation(wrap, from, wrapMember);
      }

      // If it doesn't exist, create it. The attribute definition
      // always creates associative types in a way that the constructor
      // is Associative ( DataObject from, DataObject wrap )
      if (assoc == null)
      {
        assoc = (Association)Activator.CreateInstance(attr.AssociativeType,
                   new object[] { from, wrap });
        // The association becomes a child of this wrapper only if its own constructor left it
        // without a parent.
        if (assoc.Parent == null) assoc.SetParent(this);
      }

      // Set members of wrapper
      Wrapped = wrap;
      Link = assoc;
      dimensions = assoc.dimensions;
    }

    public override object[] GetSecondaryKey()
    {
      Type type = ReflectionHelper.GetStandard(Wrapped.GetType());
      // The standard type must carry a Standard attribute, otherwise indexing [0] throws.
      MemberInfo[] members = ((Standard)type.GetCustomAttributes(typeof(Standard), false)[0]).GetSecondaryKeyMembers(type);
      // No secondary key is defined, so null is returned rather than an empty array.
      if (members == null) return null;
      object[] result = new object[members.Length];
      for (int i = 0; i < members.Length; i++)
        result[i] = ReflectionHelper.GetMemberValue(Wrapped, members[i]);
      return result;
    }
    #endregion
  }
}
