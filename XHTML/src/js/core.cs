using System;
using System.Text;
namespace js {
    public class JString {

        public JString() { }

        public JString( string t ) { T = t; }

        public override string ToString() {
            // Returning early stops already escaped text from being escaped again, which would
            // escape its backslash and digits.
            if ( T.IndexOf( "\\u" ) >= 0 && IsEscaped( T ) ) return T;
            StringBuilder sb = new StringBuilder();
            for ( int i = 0; i < T.Length; ++i ) {
                char c = T[i];
                if ( ( c >= 'A' && c <= 'Z' ) || ( c >= 'a' && c <= 'z' ) ) {
                    sb.Append( c );
                } else {
                    int n = (int)c;
                    string h = n.ToString( "x" );
                    string s = "\\u" + new string( '0', 4-h.Length ) + h;
                    sb.Append( s );
                }
            }
            return sb.ToString();
        }

        private static bool IsEscaped( string t ) {
            for ( int i = 0; i < t.Length; ++i ) {
                char c = t[i];
                if ( c == '\\' ) {
                    if ( i + 5 >= t.Length || t[i + 1] != 'u' ) return false;
                    for ( int k = i + 2; k <= i + 5; ++k )
                        if ( !Uri.IsHexDigit( t[k] ) ) return false;
                    // Skips the rest of the escape; the loop's ++i moves past its last digit.
                    i += 5;
                } else if ( c < 32 || c > 127 || c == '\'' || c == '"' || c == '<' || c == '>' || c == '&' ) {
                    return false;
                }
            }
            return true;
        }

        public static implicit operator string( JString js ) { return js.ToString(); }

        public static explicit operator JString( string s ) { return new JString( s ); }

        /// <summary>
        /// Defaults to empty so ToString works after the parameterless constructor.
        /// </summary>
        private string T = "";
    }
    public class QString {

        public QString() { }

        public QString( string t ) { T = t; }

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            for ( int i = 0; i < T.Length; ++i ) {
                char c = T[i];
                // Only ASCII letters pass; the six chars between 'Z' and 'a', including
                // '\\' and '`', are escaped.
                if ( ( c >= 'A' && c <= 'Z' ) || ( c >= 'a' && c <= 'z' ) ) {
                    sb.Append( c );
                } else {
                    int n = (int)c;
                    string h = n.ToString( "x" );
                    string s = "\\u" + new string( '0', 4 - h.Length ) + h;
                    sb.Append( s );
                }
            }
            // Wraps the result in single quotes, ready for use as a script string literal.
            return "'"+sb+"'";
        }

        public static implicit operator string( QString js ) { return js.ToString(); }

        public static explicit operator QString( string s ) { return new QString( s ); }

        private string T = "";
    }
}
