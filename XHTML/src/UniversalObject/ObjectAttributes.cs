using System;

namespace UniversalObject
{
    /// <summary>Names the detail form that edits an object.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ObjectFormAttribute : Attribute
    {
        public string Form;
        public ObjectFormAttribute(string form) { Form = form; }
    }

    /// <summary>Names the table a list is stored in and the rights needed to read it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class XmlTableAttribute : Attribute
    {
        public string Table;
        public int Rights;
        public XmlTableAttribute(string table, int rights) { Table = table; Rights = rights; }
    }

    public enum SecurityRights
    {
        ReadAccess = 1
    }
}
