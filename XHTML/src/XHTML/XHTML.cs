using System;
using System.Text;
using System.Web;
using Conversion;
namespace XHTML {
    public class AbsolutePositioning {

        /// <summary>
        /// All three values are written in px, and no height is set here.
        /// </summary>
        public static void Position( Element e, int x, int y, int width ) {
            e.Style.display_block();
            e.Style.position_absolute();
            e.Style.left_len( x.ToString()+"px" );
            e.Style.top_len( y.ToString()+"px" );
            e.Style.width_len( width.ToString()+"px" );
        }

        /// <summary>
        /// Nowrap, hidden overflow and ellipsis together keep the label to one line and cut text
        /// wider than width with a trailing ellipsis instead of wrapping. A null backgroundcolor
        /// leaves the background unset.
        /// </summary>
        public static Label CreateLabel( string text, bool bold, int x, int y, int width, string backgroundcolor ) {
            Label l = new Label( null, text );
            if ( backgroundcolor != null ) l.Style.backgroundColor_rgb( backgroundcolor );
            if ( bold ) l.Style.fontweight_bold();
            l.Style.width_len( width + "px" );
            l.Style.display_block();
            l.Style.overflow_hidden();
            l.Style.whitespace_nowrap();
            l.Style.textoverflow_ellipsis();
            // Position writes the same width again and adds absolute placement at x, y.
            Position( l, x, y, width );
            return l;
        }
    }

    public class XHTMLText {

        /// <summary>
        /// The named entities and the fixed numeric ones that Encode writes are swapped back first.
        /// </summary>
        public static string DeCode( string data ) {
            if ( data.IndexOf( "&lt;" ) >= 0 ) data = data.Replace( "&lt;", "<" );
            if ( data.IndexOf( "&gt;" ) >= 0 ) data = data.Replace( "&gt;", ">" );
            if ( data.IndexOf( "&tab;" ) >= 0 ) data = data.Replace( "&tab;", "\t" );
            if ( data.IndexOf( "<br/>" ) >= 0 ) data = data.Replace( "<br/>", "\r\n" );
            if ( data.IndexOf( "&quot;" ) >= 0 ) data = data.Replace( "&quot;", "\"" );
            if ( data.IndexOf( "&#91;" ) >= 0 ) data = data.Replace( "&#91;", "[" );
            if ( data.IndexOf( "&#93;" ) >= 0 ) data = data.Replace( "&#93;", "]" );
            if ( data.IndexOf( "&#39;" ) >= 0 ) data = data.Replace( "&#39;", "'" );
            if ( data.IndexOf( "&#37;" ) >= 0 ) data = data.Replace( "&#37;", "%" );
            // Any remaining numeric entity, including ones Encode made for control and non-ASCII
            // chars, is turned back into its char here; "&#233;" gives 'é'. This runs before
            // "&amp;" so an escaped "&amp;#65;" stays literal text.
            int i = data.IndexOf( "&#" );
            while ( i >= 0 ) {
                string s = string.Empty;
                // s collects the decimal digits between "&#" and the next ';', so for "&#13;" s is
                // "13".
                int n = i + 2;
                while ( data[n] != ';' ) {
                    s = s + data[n].ToString();
                    ++n;
                }
                char c = System.Convert.ToChar( Conversion.Convert.ToInt32( s ) );
                // Replace swaps every copy of this entity at once, so the search starts again from
                // the beginning of the string.
                data = data.Replace( "&#" + s + ";", System.Convert.ToString( c ) );
                i = data.IndexOf( "&#" );
            }

            // Must stay last: decoding "&amp;" earlier would let "&amp;lt;" turn into "<" instead
            // of "&lt;".
            if ( data.IndexOf( "&amp;" ) >= 0 ) data = data.Replace( "&amp;", "&" );
            return data;
        }

        public static string Encode( string data ) {
            // '&' has to be escaped first, or the '&' in "&lt;" and the other entities made below
            // would be escaped again, giving "&amp;lt;".
            if ( data.IndexOf( "&" ) >= 0 ) data = data.Replace( "&", "&amp;" );
            if ( data.IndexOf( "<" ) >= 0 ) data = data.Replace( "<", "&lt;" );
            if ( data.IndexOf( ">" ) >= 0 ) data = data.Replace( ">", "&gt;" );
            if ( data.IndexOf( "\t" ) >= 0 ) data = data.Replace( "\t", "&tab;" );
            if ( data.IndexOf( "\"" ) >= 0 ) data = data.Replace( "\"", "&quot;" );
            if ( data.IndexOf( "[" ) >= 0 ) data = data.Replace( "[", "&#91;" );
            if ( data.IndexOf( "]" ) >= 0 ) data = data.Replace( "]", "&#93;" );
            if ( data.IndexOf( "'" ) >= 0 ) data = data.Replace( "'", "&#39;" );
            if ( data.IndexOf( "%" ) >= 0 ) data = data.Replace( "%", "&#37;" );
            // This runs after the replacements, whose entities are plain ASCII and pass through
            // unchanged. A char below 32 or above 127 becomes a decimal entity, so a newline gives
            // "&#10;" and 'é' gives "&#233;". Tab is already "&tab;" by this point, and 127 itself
            // is kept.
            StringBuilder sb = new StringBuilder();
            foreach ( char c in data )
                if ( c < 32 || c > 127 ) {
                    int n = (int)c;
                    sb.Append( "&#" + System.Convert.ToString( n ) + ";" );
                } else {
                    sb.Append( c );
                }
            return sb.ToString();
        }
        /// <summary>
        /// HttpUtility, unlike URL below, writes a space as '+' and reads '+' back as a space.
        /// </summary>
        public static string URLDeCode( string t ) {
            return System.Web.HttpUtility.UrlDecode( t );
        }

        public static string URLEncode( string t ) {
            return System.Web.HttpUtility.UrlEncode( t );
        }
        public static string UnicodeString( string s ) {
            StringBuilder sb = new StringBuilder();
            string d = DeCode( s );
            foreach ( char c in d ) {
                int n = (int)c;
                if ( !( ( n >= 32 ) && ( n <= 127 ) && ( c != '&' ) && ( c != '<' ) && ( c != '>' ) && ( c != '[' ) && ( c != ']' ) && ( c != '\'' ) && ( c != '"' ) && ( c != '%' ) && ( c!='*' ) ) ||
                     ( c == '\\' ) ) sb.Append( "\\u" + n.ToString( "x4" ) ); else sb.Append( c );
            }
            return sb.ToString();
        }
    }
    public class URL { // uses %xx
        /// <summary>
        /// Each '%' plus two hex digits is read as one char, so "%41" gives 'A'. Other chars, '+'
        /// included, are copied unchanged.
        /// </summary>
        public static string DeCode( string p ) {
            StringBuilder sb = new StringBuilder();
            for ( int i = 0; i < p.Length; ++i )
                if ( p[i] == '%' ) {
                    // "%u" is followed by four hex digits for a char above 255.
                    if ( p[i + 1] == 'u' ) {
                        sb.Append( (char)System.Convert.ToInt32( p.Substring( i + 2, 4 ), 16 ) );
                        // This skips 'u' and the four digits, and the loop's ++i moves past the
                        // last one.
                        i = i + 5;
                        continue;
                    }
                    String s = System.Convert.ToString( p[i + 1] ) + System.Convert.ToString( p[i + 2] );
                    int n = System.Convert.ToInt32( s, 16 );
                    sb.Append( (char)n );
                    // This skips the two hex digits just read.
                    i = i + 2;
                } else sb.Append( p[i] );
            return sb.ToString();
        }

        /// <summary>
        /// These are escaped by Encode even inside 48–122; the ones outside that range are escaped
        /// by the range test anyway.
        /// </summary>
        private static readonly char[] Unsafe = { '$', '&', '+', ',', '/', ':', ';', '=', '?', '@', ' ', '"', '<', '>', '#', '%', '{', '}', '|', '\\', '^', '~', '[', ']', '`', '\'' };


        public static string Encode( string p ) {
            StringBuilder sb = new StringBuilder();
            foreach ( char c in p ) {
                int n = (int)c;
                
                bool encoded = false;
                // Every char below '0' (48) or above 'z' (122) is escaped with lowercase hex. A
                // space gives "%20", '~' gives "%7e" and '€' gives "%u20ac".
                if ( n < 48 || c > 122 ) {
                    // A char above 255 is written as "%u" with four hex digits, which DeCode
                    // reads back; others get two digits.
                    if ( n > 255 ) sb.Append( "%u" + n.ToString( "x4" ) );
                    else sb.Append( "%" + n.ToString( "x2" ) );
                    encoded = true;
                } else {
                    // Inside 48–122, only chars listed in Unsafe are escaped, so ':' becomes "%3a"
                    // while letters and digits pass through.
                    foreach ( char u in Unsafe ) {
                        if ( u == c ) {
                            int k = (int)c;
                            sb.Append( "%" + k.ToString( "x2" ) );
                            encoded = true;
                            break;
                        }
                    }
                }
                if ( !encoded ) sb.Append( c );
            }
            return sb.ToString();
        }
    }
}
