/*
 * Defines three horizontal justification values backed by int: Left 0, Center 1, Right 2.
 */
using System.Drawing.Printing;
using System.Drawing.Imaging;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;

namespace MixLogic.MixLabels
{
    public enum Justification : int { Left,Center,Right}
}
