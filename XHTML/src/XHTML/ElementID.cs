/*
 * Filters a string down to letters, digits, underscores and dots, prefixing an underscore if it
 * starts with a digit, and builds JavaScript getElementById lookup text from the result.
 */
using System;
using System.Text;

namespace XHTML
{
    public class ElementID
    {
        public string ID = String.Empty;

        public ElementID(string id) {

            if (id == null) {
                ID = String.Empty;
            }
            else {
                // An empty id keeps ID empty without throwing.
                if (id == String.Empty) return;

                StringBuilder sb = new StringBuilder();

                foreach ( char ch in id ) {
                    if ( Char.IsLetter(ch) || Char.IsDigit(ch) || ch == '_' || ch == '.') sb.Append(ch);

                }
                // For example, "a-b 1" becomes "ab1", but "--" leaves nothing and throws.
                if (sb.Length == 0) throw new Exception( "Illegal Element ID " + id);
                // For example, "9x" becomes "_9x".
                if (Char.IsDigit(sb[0])) sb.Insert(0, "_");
                ID = sb.ToString();

            }

        }

        public string getElementById {
            get { return "document.getElementById('" + ID + "')"; }
            
        }

        public static string getElementByIdText(string id) {
            // Unlike the instance property, the id is inserted unfiltered.
            return "document.getElementById('" + id + "')";
        }

        /// <summary>
        /// Plain strings convert through the same filtering, so they can also throw.
        /// </summary>
        public static implicit operator ElementID( string id ) {
            return new ElementID(id);
        }

        public override string ToString() {
            return ID;
        }
    }
}
