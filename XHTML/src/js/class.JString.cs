using System;
using System.Text;
namespace JS
{
    internal class JString
    {
        public JString() { }
        public JString(string t) { _t = t; }
        string _t = "";
        public override string ToString()
        {
            //check last backslash
            //if it is an unfinished escape then remove it 
            if (_t.IndexOf("\\") >= 0)
            {
                bool bSlash = false;
                bool bHex = false;
                int ict = 0;
                int iStart = -1;
                for (int i = 0; i < _t.Length; i++)
                {
                    char c = _t[i];
                    if (!bHex && !bSlash && c == '\\')
                    {
                        bSlash = true;
                        iStart = i;
                    }
                    else if (!bHex & bSlash && c == 'u')
                    {
                        bSlash = false;
                        bHex = true;
                        ict = 0;
                    }
                    else if (bHex)
                    {
                        ict++;
                        if (ict == 4)
                        {
                            bHex = false;
                            ict = 0;
                        }
                    }
                    else
                    {
                        bSlash = false;
                        iStart = -1;
                    }
                }
                if (bSlash || bHex)
                {
                    _t = _t.Substring(0, iStart);
                }
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < _t.Length; i++)
            {
                char c = _t[i];
                int ic = (int)c;
                if ((ic < 48 || ic > 127)
                    || c == '-'
                    || c == '/'
                    || c == '&'
                    || c == '<'
                    || c == '>'
                    || c == '['
                    || c == ']'
                    || c == '\''
                    || c == '"'
                    || c == '%'
                    || c == '*'
                    || c == '\\'
                    )
                {
                    sb.Append(@"\u" + ic.ToString("x4"));
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        static public implicit operator string(JString js) { return js.ToString(); }
        static public explicit operator JString(string s) { return new JString(s); }
    }
}
