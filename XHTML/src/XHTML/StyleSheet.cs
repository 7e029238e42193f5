/*
 * Collects CSS rules as "selector { definition }" strings in insertion order and writes them one
 * per line, each ending in CRLF.
 */
using System.Collections.Generic;
using System.Text;

namespace XHTML
{
    public class StyleSheet
    {
        List<string> _lst = new List<string>();

        public StyleSheet()
        { }

        public void AddSelector(string selector, string definition)
        {
            // Duplicate selectors are kept as separate rules, not merged.
            _lst.Add(selector + " { " + definition + " }");
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string s in _lst)
            {
                sb.Append(s + "\r\n");
            }

            return sb.ToString();
        }
    }
}
