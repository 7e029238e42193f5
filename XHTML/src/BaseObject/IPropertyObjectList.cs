/*
 * An IList that also exposes its items as an array and converts to and from strings and
 * ObjectNode.
 */
using System.Collections;
using System.Text;

namespace BaseObject
{
  public interface IPropertyObjectList : IList
  {
    object[] List { get; }
    object EmptyObject { get; }

    string ToStringList();
    void AddToStringList(StringBuilder sb);
    void AddFromStrings(string[] values);
    void FromNode(ObjectNode nd);
  }
}
