/*
 * Collects search criteria for a DataObject subclass: the fields to return, fixed at construction,
 * plus a Hashtable that maps each persistable MemberInfo to its criterion value. Column names are
 * resolved against ReflectionHelper.GetPersistableMembers. The string indexer resolves a name and
 * then hands off to the MemberInfo indexer, which type-checks the value before storing it.
 * Enumeration goes through SearchQueryEnumerator, which reads each entry by position through
 * GetByIndex.
 */
using System;
using System.Reflection;
using System.Collections;
using BRAMENEX.LANTALIA.Dal;

using BRAMENEX.LANTALIA.Standards.Helpers;

namespace BRAMENEX.LANTALIA.Standards.Construction {

  /// <summary>Class to specify a search on the database.</summary>
  public class SearchQuery:IEnumerable
  {
    /// <summary>
    /// Holds a pair of bounds; the MemberInfo indexer accepts it as a criterion for a member of any
    /// type.
    /// </summary>
    public class DateRange
    {
      public readonly DateTime From;
      public readonly DateTime To;

      public DateRange(DateTime from, DateTime to)
      {
        From = from;
        To = to;
      }
    }
    
    private Type dataObjectType;
    private Hashtable criteria;
    private MemberInfo[] returnMembers;

    /// <summary>
    /// Each return field name goes through GetMemberInfo, so one unknown name makes the constructor
    /// throw ArgumentException.
    /// </summary>
    public SearchQuery(Type dataObjectType, params string[] returnFields) {
      if (!dataObjectType.IsSubclassOf(typeof(DataObject)))
        throw new ArgumentException(dataObjectType.FullName + " is not a subclass of DataObject");
      if (returnFields.Length == 0)
        throw new ArgumentException("You must specify return fields in a SearchQuery.");
      this.dataObjectType = dataObjectType;
      criteria = new Hashtable();
      returnMembers = new MemberInfo[returnFields.Length];
      for (int i = 0; i < returnFields.Length; i++)
        returnMembers[i] = GetMemberInfo(returnFields[i]);
    }

    public Type DataObjectType {
      get { return dataObjectType; }
    }

    public MemberInfo[] ReturnMembers {
      get { return returnMembers; }
    }

    public object this[string columnName] {
      get { 
        // GetMemberInfo throws on an unknown name, so an unknown column raises ArgumentException
        // rather than returning null.
        if (GetMemberInfo(columnName) == null)
          throw new ArgumentException(columnName + " is not a persistable member of " + dataObjectType.FullName);
        return criteria[GetMemberInfo(columnName)];
      }
      set { 
        MemberInfo mi = GetMemberInfo(columnName);
        if (mi == null)
          throw new ArgumentException(columnName + " is not a persistable member of " + dataObjectType.FullName);
        this[mi] = value;
      }
    }

    public object this[MemberInfo member] {
      get { 
        return criteria[member];
      }
      set {
        if (!IsMemberAllowed(member))
          throw new ArgumentException(member.Name + " is not a persistable member of " + dataObjectType.FullName);
        Type memberType = ReflectionHelper.GetMemberValueType(member);
        // The value's type must match the member's type exactly, with no conversion. For example,
        // an Int32 member given 5L throws. A DateRange passes for any member, and a DateTime
        // member accepts a value of any type.
        if (value.GetType() != memberType && value.GetType()!= typeof(DateRange) && memberType!=typeof(DateTime))
          throw new ArgumentException(member.Name + " is of type '" + memberType.Name + "', you provided a '" + value.GetType().Name + "'.");
        criteria[member] = value;
      }
    }

    /// <summary>
    /// Throws when the name is not found. FindMemberInfo below returns null instead, so Remove and
    /// Contains quietly ignore unknown names.
    /// </summary>
    private MemberInfo GetMemberInfo(string memberName) {
      MemberInfo result = null;
      foreach (MemberInfo member in ReflectionHelper.GetPersistableMembers(dataObjectType)) {
        if (member.Name == memberName) {
          result = member;
          break;
        }
      }
      if (result == null)
        throw new ArgumentException(memberName + " is not a persistable member of " + dataObjectType.FullName);
      return result;
    }

    private MemberInfo FindMemberInfo(string memberName) {
      foreach (MemberInfo member in ReflectionHelper.GetPersistableMembers(dataObjectType))
        if (member.Name == memberName)
          return member;
      return null;
    }

    /// <summary>
    /// The member passes only if it appears in the persistable member list of dataObjectType.
    /// </summary>
    private bool IsMemberAllowed(MemberInfo member) {
      bool found = false;
      foreach (MemberInfo mi in ReflectionHelper.GetPersistableMembers(dataObjectType)) {
        if (mi == member) {
          found = true;
          break;
        }
      }
      return found;
    }

    public void Remove(string columnName) {
      MemberInfo member = FindMemberInfo(columnName);
      if (member != null)
        criteria.Remove(member);
    }

    public bool Contains(string columnName) {
      MemberInfo member = FindMemberInfo(columnName);
      return member != null && criteria.Contains(member);
    }

    public int Count {
      get { return criteria.Count; }
    }

    /// <summary>
    /// Each call copies every key and value into new arrays. Hashtable keeps its Keys and Values in
    /// matching order, so keys[index] pairs with values[index]. An index of Count or more throws
    /// IndexOutOfRangeException.
    /// </summary>
    public DictionaryEntry GetByIndex(int index) {
      object[] keys = new object[criteria.Count];
      object[] values = new object[criteria.Count];
      criteria.Keys.CopyTo(keys, 0);
      criteria.Values.CopyTo(values, 0);
      return new DictionaryEntry(keys[index], values[index]);
    }

    public IEnumerator GetEnumerator() {
      return new SearchQueryEnumerator(this);
    }


  }

  /// <summary>
  /// Steps by position rather than wrapping the Hashtable's own enumerator, so each step costs a
  /// full copy in GetByIndex.
  /// </summary>
  internal class SearchQueryEnumerator:IEnumerator {
    SearchQuery searchQuery;
    int index;

    internal SearchQueryEnumerator(SearchQuery searchQuery) {
      this.searchQuery = searchQuery;
      index = -1;
    }

    public object Current {
      get {
        return searchQuery.GetByIndex(index);
      }
    }

    public bool MoveNext() {
      // The index starts at -1 and is incremented before the test. With Count 2, MoveNext yields 0
      // and 1, then returns false at 2.
      index ++;
      return index < (searchQuery.Count);
    }

    public void Reset() {
      index = -1;
    }
  }
}
