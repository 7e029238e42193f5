/*
 * Holds a PdfSharp document and a page list, encodes the saved document as Base64 through
 * ToString, and disposes the document through the standard dispose pattern.
 */
using System;

namespace ValtaDex.PDF
{
    public class PDFHeader : IDisposable
    {
        public System.Collections.Generic.List<PDFPage> Pages = new System.Collections.Generic.List<PDFPage>();

        public PdfSharp.Pdf.PdfDocument Document = new PdfSharp.Pdf.PdfDocument();

        ~PDFHeader()
        {
            Dispose(false);
        }

        public override string ToString()
        {
            byte[] data;
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            try
            {
                // Each call saves the whole current document into memory before encoding it.
                Document.Save(stream);
                data = stream.ToArray();
            }
            finally
            {
                stream.Close();
            }
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// disposing is false only when called from the finalizer, where Document is left
        /// untouched.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Document.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public PDFHeader()
        {
        }
    }
}
