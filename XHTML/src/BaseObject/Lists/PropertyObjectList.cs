#region Using directives

using System;
using System.Collections.Generic;
using System.Text;

#endregion

namespace BaseObject.Lists
{
    /// <summary>
    /// A list to house properties
    /// </summary>
    [Serializable]
    public class PropertyObjectList : List<PropertyObject>, IPropertyObjectList
    {	/// <summary>
        /// adds a list to a StringBuilder, encapsulating each object in objects
        /// </summary>
        /// <param name="sb"></param>
        public void AddToStringList(StringBuilder sb)
        {
            // Each item is wrapped in its own object tag and followed by a CRLF, so an empty list
            // appends nothing to the builder.
            foreach (PropertyObject hnd in this)
            {
                sb.Append("<object>");
                hnd.AddToString(sb);
                sb.Append("</object>\r\n");
            }
        }

        /// <summary>
        /// A list of all things in this object, encapsulated by the object tag
        /// </summary>
        /// <returns></returns>
        public String ToStringList()
        {
            StringBuilder result = new StringBuilder();
            foreach (PropertyObject hnd in this)
                result.Append("<object>" + hnd + "</object>\r\n");
            return result.ToString();
        }

        /// <summary>
        /// Adds a new item built from the given values
        /// </summary>
        /// <param name="values"></param>
        public void AddFromStrings(string[] values)
        {
            PropertyObject eml = new PropertyObject();
            eml.FromStrings(values);
            Add(eml);
        }

        /// <summary>
        /// adds an item for each subnode of the given node
        /// </summary>
        /// <param name="nd"></param>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode nd2 in nd.SubNodes)
            {
                // EmptyObject hands out a new instance on every read, so each subnode gets its own
                // item rather than sharing one reference.
                var eml = EmptyObject as PropertyObject;
                if (eml != null)
                {
                    eml.FromNode(nd2);
                    Add(eml);
                }
            }
        }

        /// <summary>
        /// Returns a fresh array on every read; changing the array leaves the list untouched.
        /// </summary>
        public object[] List
        {
            get
            {
                var result = new List<object>();
                foreach (PropertyObject p in this)
                {
                    result.Add(p);
                }
                return result.ToArray();
            }
        }

        public object EmptyObject
        {
            get { return new PropertyObject(); }
        }
    }
}
