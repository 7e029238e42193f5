/*
 * Four List<T> subclasses, for string, int, bool and double, share one IPropertyObjectList shape.
 * Each writes its items as one tag per line, rebuilds itself from the sub nodes of an ObjectNode,
 * and adds items parsed from an array of strings. Each also exposes its items boxed in an object
 * array and returns a blank value for its type. FromNode reads back the text of each sub node,
 * converting it with Conversion.Convert for the non-string types. Nothing is cleared first, so
 * FromNode and AddFromStrings append to whatever the list already holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using conv = Conversion.Convert;

namespace BaseObject.Lists
{
    [Serializable]
    public class StringList : List<string>, IPropertyObjectList
    {
        /// <summary>
        /// Appends to the caller's builder, so several lists can go into one document; ToStringList
        /// writes the same lines into a fresh builder. Each item goes through PropertyObject.Encode
        /// before it is wrapped, and each line ends with CR LF.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (string a in this)
            {
                sb.Append("<string>" + PropertyObject.Encode(a) + "</string>\r\n");
            }
        }

        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();

            foreach (string a in this)
            {
                sb.Append("<string>" + PropertyObject.Encode(a) + "</string>\r\n");
            }
            return sb.ToString();
        }

        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode no1 in nd.SubNodes)
            {
                // Only text that holds % or & goes through PropertyObject.DeCode; any other text
                // is added as it stands.
                if (no1.TextValue.IndexOf("%") >= 0 || no1.TextValue.IndexOf("&") >= 0)
                {
                    Add(PropertyObject.DeCode(no1.TextValue));
                }
                else
                {
                    Add(no1.TextValue);
                }
            }
        }

        /// <summary>
        /// Adds the strings exactly as given, with no decoding; duplicates and nulls are kept.
        /// </summary>
        public void AddFromStrings(string[] values)
        {
            foreach (string e in values)
            {
                Add(e);
            }
        }

        /// <summary>
        /// Builds a new array on each read, so changing the returned array does not change the
        /// list.
        /// </summary>
        public object[] List
        {
            get
            {
                List<object> tmp = new List<object>();
                foreach (string a in this)
                {
                    tmp.Add(a);
                }
                return tmp.ToArray();
            }
        }

        public object EmptyObject
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Puts the delimiter before every item but the first, and with singlequoted wraps each
        /// item in ' as it stands. For example, a and b with ',' and true give 'a','b', and an
        /// empty list gives an empty string.
        /// </summary>
        public string ToDelimited(char delimiter, bool singlequoted)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(delimiter);
                }
                if (singlequoted)
                {
                    sb.Append("'" + this[i] + "'");
                }
                else
                {
                    sb.Append(this[i]);
                }
            }
            return sb.ToString();
        }
    }

    [Serializable]
    public class IntList : List<int>, IPropertyObjectList
    {
        public void AddToStringList(StringBuilder sb)
        {
            foreach (int a in this)
            {
                sb.Append("<int>" + a + "</int>\r\n");
            }
        }

        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (int a in this)
            {
                sb.Append("<int>" + a + "</int>\r\n");
            }
            return sb.ToString();
        }

        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode no1 in nd.SubNodes)
            {
                // Appends one converted value per sub node in node order, without clearing the
                // items already in the list.
                Add(conv.ToInt32(no1.TextValue));
            }
        }

        public void AddFromStrings(string[] values)
        {
            foreach (string e in values)
            {
                Add(conv.ToInt32(e));
            }
        }

        public object[] List
        {
            get
            {
                List<object> tmp = new List<object>();
                foreach (int a in this)
                {
                    // Each int is boxed into its own object, so the array holds object values
                    // rather than ints.
                    tmp.Add(a);
                }
                return tmp.ToArray();
            }
        }

        public object EmptyObject
        {
            get { return 0; }
        }
    }

    [Serializable]
    public class BoolList : List<bool>, IPropertyObjectList
    {
        public void AddToStringList(StringBuilder sb)
        {
            foreach (bool a in this)
            {
                // The concatenation turns a bool into True or False, so the lines read
                // <bool>True</bool>, and FromNode hands that text to Conversion.Convert.ToBoolean.
                sb.Append("<bool>" + a + "</bool>\r\n");
            }
        }

        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (bool a in this)
            {
                sb.Append("<bool>" + a + "</bool>\r\n");
            }
            return sb.ToString();
        }

        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode no1 in nd.SubNodes)
            {
                Add(conv.ToBoolean(no1.TextValue));
            }
        }

        public void AddFromStrings(string[] values)
        {
            foreach (string e in values)
            {
                Add(conv.ToBoolean(e));
            }
        }

        public object[] List
        {
            get
            {
                List<object> tmp = new List<object>();
                foreach (bool a in this)
                {
                    tmp.Add(a);
                }
                return tmp.ToArray();
            }
        }

        public object EmptyObject
        {
            get { return false; }
        }
    }

    [Serializable]
    public class DoubleList : List<double>, IPropertyObjectList
    {
        public void AddToStringList(StringBuilder sb)
        {
            foreach (double a in this)
            {
                // The concatenation formats the double with the current thread's culture, so 1.5
                // is written as 1,5 under a culture that uses a comma as decimal separator.
                sb.Append("<double>" + a + "</double>\r\n");
            }
        }

        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (double a in this)
            {
                sb.Append("<double>" + a + "</double>\r\n");
            }
            return sb.ToString();
        }

        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode no1 in nd.SubNodes)
            {
                Add(conv.ToDouble(no1.TextValue));
            }
        }

        public void AddFromStrings(string[] values)
        {
            foreach (string e in values)
            {
                Add(conv.ToDouble(e));
            }
        }

        public object[] List
        {
            get
            {
                List<object> tmp = new List<object>();
                foreach (double a in this)
                {
                    tmp.Add(a);
                }
                return tmp.ToArray();
            }
        }

        public object EmptyObject
        {
            // The value is 0.0 rather than 0 so the boxed blank value is a double, matching the
            // items the list holds.
            get { return 0.0; }
        }
    }
}
