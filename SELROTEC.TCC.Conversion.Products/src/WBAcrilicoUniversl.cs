/*
 * Sets up a conversion handler for one product entry serving as both mother and derived product,
 * and fills it with 59 colorant conversions, each mapping a code to itself under the same number.
 * The constructor forwards both entries, DateTime.MinValue and null to the ColorStrengthConversion
 * base, and InitializeConversionFactors registers the table via Add. The IConversionHandler
 * members are implemented explicitly, and each calls the base member of the same name, so the
 * conversion logic sits entirely in the base class.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;
namespace SELROTEC.TCC.Conversion.Products {
  /// <summary>
  /// Has no fields of its own; all state comes from the base constructor arguments and the entries
  /// added below.
  /// </summary>
  public sealed class WBAcrilicoUniversl : ColorStrengthConversion, IConversionHandler {
    /// <summary>
    /// Both ProductEntry objects get the same name and number; editing one without the other would
    /// make mother and derived product differ.
    /// </summary>
    public WBAcrilicoUniversl() : base(new ProductEntry("WB Acrilico Universl" , 45), new ProductEntry("WB Acrilico Universl" , 45), DateTime.MinValue, null){
    }

    /// <summary>
    /// Numbering starts at 2, not 1, and skips 24, 41 and 43, reaching 63 with 59 entries; numbers
    /// follow insertion order, not code order.
    /// </summary>
    protected override void InitializeConversionFactors() {
      Add(new ColorantConversion("2001", 2, "2001", 2, 100d));
      Add(new ColorantConversion("2002", 3, "2002", 3, 100d));
      Add(new ColorantConversion("2003", 4, "2003", 4, 100d));
      Add(new ColorantConversion("2004", 5, "2004", 5, 100d));
      Add(new ColorantConversion("2100", 6, "2100", 6, 100d));
      Add(new ColorantConversion("2102", 7, "2102", 7, 100d));
      Add(new ColorantConversion("2200", 8, "2200", 8, 100d));
      Add(new ColorantConversion("2203", 9, "2203", 9, 100d));
      Add(new ColorantConversion("2232", 10, "2232", 10, 100d));
      Add(new ColorantConversion("2233", 11, "2233", 11, 100d));
      Add(new ColorantConversion("2243", 12, "2243", 12, 100d));
      Add(new ColorantConversion("2244", 13, "2244", 13, 100d));
      Add(new ColorantConversion("2262", 14, "2262", 14, 100d));
      Add(new ColorantConversion("2275", 15, "2275", 15, 100d));
      Add(new ColorantConversion("2400", 16, "2400", 16, 100d));
      Add(new ColorantConversion("2434", 17, "2434", 17, 100d));
      Add(new ColorantConversion("2435", 18, "2435", 18, 100d));
      Add(new ColorantConversion("2454", 19, "2454", 19, 100d));
      Add(new ColorantConversion("2455", 20, "2455", 20, 100d));
      Add(new ColorantConversion("2545", 21, "2545", 21, 100d));
      Add(new ColorantConversion("2565", 22, "2565", 22, 100d));
      Add(new ColorantConversion("2623", 23, "2623", 23, 100d));
      Add(new ColorantConversion("2670", 25, "2670", 25, 100d));
      Add(new ColorantConversion("2700", 26, "2700", 26, 100d));
      Add(new ColorantConversion("2722", 27, "2722", 27, 100d));
      Add(new ColorantConversion("2800", 28, "2800", 28, 100d));
      Add(new ColorantConversion("2840", 29, "2840", 29, 100d));
      Add(new ColorantConversion("2910", 30, "2910", 30, 100d));
      Add(new ColorantConversion("2911", 31, "2911", 31, 100d));
      Add(new ColorantConversion("2923", 32, "2923", 32, 100d));
      Add(new ColorantConversion("2924", 33, "2924", 33, 100d));
      Add(new ColorantConversion("2925", 34, "2925", 34, 100d));
      Add(new ColorantConversion("2927", 35, "2927", 35, 100d));
      Add(new ColorantConversion("2942", 36, "2942", 36, 100d));
      Add(new ColorantConversion("2952", 37, "2952", 37, 100d));
      Add(new ColorantConversion("2963", 38, "2963", 38, 100d));
      Add(new ColorantConversion("2964", 39, "2964", 39, 100d));
      Add(new ColorantConversion("2975", 40, "2975", 40, 100d));
      // 1990 follows 2975 with number 42, so from this point on codes are no longer added in
      // ascending order.
      Add(new ColorantConversion("1990", 42, "1990", 42, 100d));
      Add(new ColorantConversion("3200", 44, "3200", 44, 100d));
      // Codes with an LRA prefix sit among the four-digit codes and share the same number
      // sequence.
      Add(new ColorantConversion("LRA007", 45, "LRA007", 45, 100d));
      // From here, codes that fill gaps in the earlier run, such as 2006 and 2005, get high
      // numbers at the end instead of positions near their neighbours.
      Add(new ColorantConversion("2006", 46, "2006", 46, 100d));
      Add(new ColorantConversion("LRA009", 47, "LRA009", 47, 100d));
      Add(new ColorantConversion("2654", 48, "2654", 48, 100d));
      Add(new ColorantConversion("2655", 49, "2655", 49, 100d));
      Add(new ColorantConversion("LRA005", 50, "LRA005", 50, 100d));
      Add(new ColorantConversion("8300", 51, "8300", 51, 100d));
      Add(new ColorantConversion("2236", 52, "2236", 52, 100d));
      Add(new ColorantConversion("2005", 53, "2005", 53, 100d));
      Add(new ColorantConversion("2007", 54, "2007", 54, 100d));
      Add(new ColorantConversion("2008", 55, "2008", 55, 100d));
      Add(new ColorantConversion("2276", 56, "2276", 56, 100d));
      Add(new ColorantConversion("2723", 57, "2723", 57, 100d));
      Add(new ColorantConversion("2009", 58, "2009", 58, 100d));
      Add(new ColorantConversion("2246", 59, "2246", 59, 100d));
      Add(new ColorantConversion("2456", 60, "2456", 60, 100d));
      Add(new ColorantConversion("2457", 61, "2457", 61, 100d));
      Add(new ColorantConversion("2941", 62, "2941", 62, 100d));
      // 2954 closes the table with number 63; the late-added codes from 2006 onward are not in
      // code order.
      Add(new ColorantConversion("2954", 63, "2954", 63, 100d));
    }
    #region Explicit Interface Methods Implementation for IConversionHandler
    IProductEntry IConversionHandler.MotherProduct { get { return base.MotherProduct; } }
    IProductEntry IConversionHandler.DerivedProduct { get { return base.DerivedProduct; } }
    string IConversionHandler.Specification { get { return base.Specification; } }
    DateTime IConversionHandler.DerivedCreationDate { get { return base.DerivedCreationDate; } }
    IColorantEntry[] IConversionHandler.AdditionalToners { get { return base.AdditionalToners; } }
    /// <summary>
    /// Apply and Invert pass the imitation to the base and return its result untouched.
    /// </summary>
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
    /// GetAll returns the base List directly; this class adds no copy or filter.
    /// </summary>
    List<IColorantConversion> IConversionHandler.GetAll() {
      return base.GetAll();
    }
    /// <summary>
    /// IsCompatible is decided by the base alone.
    /// </summary>
    bool IConversionHandler.IsCompatible(IImitation imitation) {
      return base.IsCompatible(imitation);
    }
    #endregion // Explicit Interface Methods Implementation for IConversionHandler
  }
}
