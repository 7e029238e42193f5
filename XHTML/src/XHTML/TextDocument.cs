/*
 * Wraps plain text as a document, and ToString returns the Text field unchanged.
 */
using XHTML;

namespace XHTML
{
    public class TextDocument:IDocument
    {
        public string Text="";
        public override string ToString()
        {
            return Text;
        }
    }
}
