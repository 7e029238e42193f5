/*
 * Holds raw bytes and their MIME type as an IDocument; both fields start null.
 */
using System;

namespace XHTML
{
    public class BinaryDocument : IDocument
    {
       public byte[] Buffer = null;
       public string MimeType = null;
    }
}
