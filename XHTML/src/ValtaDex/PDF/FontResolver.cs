using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Fonts;

namespace ValtaDex.PDF
{
  /// <summary>
  /// PDFsharp 6 reads no system fonts by itself: this resolver hands it the font files for the families
  /// PDFPage asks for (Windows fonts, else Debian's DejaVu fonts) and the fonts PDFPage loads itself.
  /// </summary>
  internal sealed class FontResolver : IFontResolver
  {
    internal static readonly Dictionary<String, byte[]> PrivateFonts = new Dictionary<String, byte[]>(StringComparer.OrdinalIgnoreCase);

    private static readonly String[] Folders = { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Fonts"), "/usr/share/fonts/truetype/dejavu" };

    // family -> regular, bold file names (Windows first, then the Debian substitute)
    private static readonly Dictionary<String, String[]> Files = new Dictionary<String, String[]>(StringComparer.OrdinalIgnoreCase)
    {
      { "Tahoma", new[] { "tahoma.ttf", "tahomabd.ttf", "DejaVuSans.ttf", "DejaVuSans-Bold.ttf" } },
      { "Courier New", new[] { "cour.ttf", "courbd.ttf", "DejaVuSansMono.ttf", "DejaVuSansMono-Bold.ttf" } },
    };

    public FontResolverInfo ResolveTypeface(String familyName, bool bold, bool italic)
    {
      if (PrivateFonts.ContainsKey(familyName))
        return new FontResolverInfo(familyName);
      String[] names;
      if (!Files.TryGetValue(familyName, out names))
        names = Files["Tahoma"];
      foreach (String folder in Folders)
        for (int i = 0; i < names.Length; i += 2)
        {
          String file = Path.Combine(folder, names[i + (bold ? 1 : 0)]);
          if (File.Exists(file))
            return new FontResolverInfo(file);
        }
      return null;
    }

    public byte[] GetFont(String faceName)
    {
      byte[] data;
      return PrivateFonts.TryGetValue(faceName, out data) ? data : File.ReadAllBytes(faceName);
    }
  }
}
