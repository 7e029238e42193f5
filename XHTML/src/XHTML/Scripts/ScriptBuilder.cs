using System;
using System.Text;
using XHTML;
using XHTML.Scripts;

namespace XHTML.Scripts
{
    /// <summary>
    /// Summary description for ScriptBuilder.
    /// </summary>
    public class ScriptBuilder
    {
        /// <summary>
        /// Accumulates JavaScript text one CRLF-terminated line at a time.
        /// </summary>
        private readonly StringBuilder _sb = new StringBuilder();
        
        /// <summary>
        /// Appends the specified format.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="items">The items.</param>
        public void Append(string format, params string[] items)
        {
            string line = format;

            // The format follows string.Format rules, so literal braces in JavaScript must be
            // doubled, for example "{{" for "{".
            Append(string.Format(line,items));
        }
        
        /// <summary>
        /// Appends the specified line.
        /// </summary>
        /// <param name="line">The line.</param>
        public void Append(string line)
        {
            _sb.Append(line + "\r\n");
        }

        /// <summary>
        /// Appends the specified text without a line break.
        /// </summary>
        /// <param name="txt">The text.</param>
        public void AppendNoCR(string txt)
        {
            _sb.Append(txt);
        }

        /// <summary>
        /// JSs the set value.
        /// </summary>
        /// <param name="varname">The varname.</param>
        /// <param name="val">if set to <c>true</c> [val].</param>
        public void JSSetValue(string varname, bool val)
        {
            // C# writes True or False, so ToLower gives the JavaScript literals true and false.
            Append( varname + " = {0};",val.ToString().ToLower());
        }
        
        /// <summary>
        /// JSs the set value.
        /// </summary>
        /// <param name="varname">The varname.</param>
        /// <param name="value">The value.</param>
        public void JSSetValue(string varname, string value)
        {
            // The value is encoded with UnicodeString before it is placed inside single quotes.
            // The variable name is written as it is.
            Append( varname + " = '{0}';",XHTMLText.UnicodeString(value));
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return _sb.ToString();
        }
    }
}
