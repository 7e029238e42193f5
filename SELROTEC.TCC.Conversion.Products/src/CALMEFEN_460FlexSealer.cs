/*
 * Defines a conversion handler whose mother product and derived product are the same product
 * entry, and fills its table with colorant conversions that each map a colorant onto itself. The
 * constructor hands both entries, DateTime.MinValue and null to the ColorStrengthConversion base.
 * The override of InitializeConversionFactors supplies the 45 table entries through Add. Every
 * IConversionHandler member is implemented explicitly and only forwards to the base member of the
 * same name, so Apply, Invert and the lookups run in the base class and are reached only through
 * an interface reference.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;
namespace SELROTEC.TCC.Conversion.Products {
  /// <summary>
  /// Sealed, so no subclass can replace the explicit interface forwarders below.
  /// </summary>
  public sealed class CALMEFEN_460FlexSealer : ColorStrengthConversion, IConversionHandler {
    /// <summary>
    /// Passes two separate ProductEntry objects built from the same name and number as mother and
    /// derived product; editing one without the other would make the two differ.
    /// </summary>
    public CALMEFEN_460FlexSealer() : base(new ProductEntry("CALMEFEN 460 Flex Sealer MM" , 115), new ProductEntry("CALMEFEN 460 Flex Sealer MM" , 115), DateTime.MinValue, null){
    }

    /// <summary>
    /// Each of the 45 entries names the same colorant and number on both sides and carries the same
    /// 100d value, numbered without gaps from 501 to 545 in the order added.
    /// </summary>
    protected override void InitializeConversionFactors() {
      Add(new ColorantConversion("F100", 501, "F100", 501, 100d));
      Add(new ColorantConversion("U050", 502, "U050", 502, 100d));
      Add(new ColorantConversion("U100", 503, "U100", 503, 100d));
      Add(new ColorantConversion("U110", 504, "U110", 504, 100d));
      Add(new ColorantConversion("U140", 505, "U140", 505, 100d));
      Add(new ColorantConversion("U160", 506, "U160", 506, 100d));
      Add(new ColorantConversion("U231", 507, "U231", 507, 100d));
      Add(new ColorantConversion("U235", 508, "U235", 508, 100d));
      Add(new ColorantConversion("U239", 509, "U239", 509, 100d));
      Add(new ColorantConversion("U271", 510, "U271", 510, 100d));
      Add(new ColorantConversion("U272", 511, "U272", 511, 100d));
      Add(new ColorantConversion("U325", 512, "U325", 512, 100d));
      Add(new ColorantConversion("U326", 513, "U326", 513, 100d));
      Add(new ColorantConversion("U328", 514, "U328", 514, 100d));
      Add(new ColorantConversion("U348", 515, "U348", 515, 100d));
      Add(new ColorantConversion("U436", 516, "U436", 516, 100d));
      Add(new ColorantConversion("U437", 517, "U437", 517, 100d));
      Add(new ColorantConversion("U439", 518, "U439", 518, 100d));
      Add(new ColorantConversion("U450", 519, "U450", 519, 100d));
      Add(new ColorantConversion("U455", 520, "U455", 520, 100d));
      Add(new ColorantConversion("U456", 521, "U456", 521, 100d));
      Add(new ColorantConversion("U460F", 522, "U460F", 522, 100d));
      Add(new ColorantConversion("U550", 523, "U550", 523, 100d));
      Add(new ColorantConversion("U564", 524, "U564", 524, 100d));
      Add(new ColorantConversion("U565", 525, "U565", 525, 100d));
      Add(new ColorantConversion("U652", 526, "U652", 526, 100d));
      Add(new ColorantConversion("U653", 527, "U653", 527, 100d));
      Add(new ColorantConversion("U673", 528, "U673", 528, 100d));
      Add(new ColorantConversion("U678", 529, "U678", 529, 100d));
      Add(new ColorantConversion("U724", 530, "U724", 530, 100d));
      Add(new ColorantConversion("U725", 531, "U725", 531, 100d));
      Add(new ColorantConversion("U726", 532, "U726", 532, 100d));
      Add(new ColorantConversion("U727", 533, "U727", 533, 100d));
      Add(new ColorantConversion("U766", 534, "U766", 534, 100d));
      Add(new ColorantConversion("U810", 535, "U810", 535, 100d));
      Add(new ColorantConversion("U812", 536, "U812", 536, 100d));
      Add(new ColorantConversion("U814", 537, "U814", 537, 100d));
      Add(new ColorantConversion("U816", 538, "U816", 538, 100d));
      Add(new ColorantConversion("U818", 539, "U818", 539, 100d));
      Add(new ColorantConversion("U910", 540, "U910", 540, 100d));
      Add(new ColorantConversion("U920", 541, "U920", 541, 100d));
      Add(new ColorantConversion("U940", 542, "U940", 542, 100d));
      Add(new ColorantConversion("U950", 543, "U950", 543, 100d));
      Add(new ColorantConversion("U960", 544, "U960", 544, 100d));
      Add(new ColorantConversion("U970", 545, "U970", 545, 100d));
    }
    #region Explicit Interface Methods Implementation for IConversionHandler
    /// <summary>
    /// Each member of this region returns the base member through a non-virtual base call, and is
    /// visible only when the object is used as IConversionHandler.
    /// </summary>
    IProductEntry IConversionHandler.MotherProduct { get { return base.MotherProduct; } }
    IProductEntry IConversionHandler.DerivedProduct { get { return base.DerivedProduct; } }
    string IConversionHandler.Specification { get { return base.Specification; } }
    DateTime IConversionHandler.DerivedCreationDate { get { return base.DerivedCreationDate; } }
    IColorantEntry[] IConversionHandler.AdditionalToners { get { return base.AdditionalToners; } }
    IImitation IConversionHandler.Apply(IImitation imitation) {
      return base.Apply(imitation);
    }
    IImitation IConversionHandler.Invert(IImitation imitation) {
      return base.Invert(imitation);
    }
    IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) {
      return base.ApplyAll(sourceTonerName);
    }
    IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) {
      return base.InvertAll(targetTonerName);
    }
    /// <summary>
    /// Hands back whatever List the base GetAll returns; nothing here copies it.
    /// </summary>
    List<IColorantConversion> IConversionHandler.GetAll() {
      return base.GetAll();
    }
    /// <summary>
    /// Compatibility is decided entirely by the base IsCompatible; this class adds no check of its
    /// own.
    /// </summary>
    bool IConversionHandler.IsCompatible(IImitation imitation) {
      return base.IsCompatible(imitation);
    }
    #endregion // Explicit Interface Methods Implementation for IConversionHandler
  }
}
