/*
 * Declares a conversion handler for a single product entry used as both mother and derived
 * product, with 17 colorant conversions that map each code onto itself. The constructor forwards
 * both entries, DateTime.MinValue and null to ColorStrengthConversion, and
 * InitializeConversionFactors adds the table. Every IConversionHandler member is an explicit
 * forwarder to the base.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;
namespace SELROTEC.TCC.Conversion.Products {
  public sealed class UVR : ColorStrengthConversion, IConversionHandler {
    public UVR() : base(new ProductEntry("C21/100 UVR 77277" , 214), new ProductEntry("C21/100 UVR 77277" , 214), DateTime.MinValue, null){
    }

    /// <summary>
    /// Numbers run from 1 to 29 with gaps (3, 5, 13, 17 to 19 and 22 to 27 are absent), so a number
    /// cannot serve as a position in this 17-entry table.
    /// </summary>
    protected override void InitializeConversionFactors() {
      Add(new ColorantConversion("000030", 1, "000030", 1, 100d));
      Add(new ColorantConversion("000104", 2, "000104", 2, 100d));
      Add(new ColorantConversion("000253", 4, "000253", 4, 100d));
      Add(new ColorantConversion("000303", 6, "000303", 6, 100d));
      Add(new ColorantConversion("000310", 7, "000310", 7, 100d));
      Add(new ColorantConversion("000335", 8, "000335", 8, 100d));
      Add(new ColorantConversion("000359", 9, "000359", 9, 100d));
      Add(new ColorantConversion("000361", 10, "000361", 10, 100d));
      Add(new ColorantConversion("000558", 11, "000558", 11, 100d));
      Add(new ColorantConversion("000575", 12, "000575", 12, 100d));
      Add(new ColorantConversion("000598", 14, "000598", 14, 100d));
      Add(new ColorantConversion("000732", 15, "000732", 15, 100d));
      Add(new ColorantConversion("000744", 16, "000744", 16, 100d));
      Add(new ColorantConversion("000956", 20, "000956", 20, 100d));
      Add(new ColorantConversion("000971", 21, "000971", 21, 100d));
      // 09210 has five characters among six-character codes and is kept exactly as written.
      Add(new ColorantConversion("09210", 28, "09210", 28, 100d));
      // 000100 is added last with number 29, after codes it would precede in sort order.
      Add(new ColorantConversion("000100", 29, "000100", 29, 100d));
    }
    #region Explicit Interface Methods Implementation for IConversionHandler
    IProductEntry IConversionHandler.MotherProduct { get { return base.MotherProduct; } }
    IProductEntry IConversionHandler.DerivedProduct { get { return base.DerivedProduct; } }
    string IConversionHandler.Specification { get { return base.Specification; } }
    DateTime IConversionHandler.DerivedCreationDate { get { return base.DerivedCreationDate; } }
    IColorantEntry[] IConversionHandler.AdditionalToners { get { return base.AdditionalToners; } }
    /// <summary>
    /// Apply and Invert hand the imitation straight to the base and return its result without
    /// change.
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
    List<IColorantConversion> IConversionHandler.GetAll() {
      return base.GetAll();
    }
    bool IConversionHandler.IsCompatible(IImitation imitation) {
      return base.IsCompatible(imitation);
    }
    #endregion // Explicit Interface Methods Implementation for IConversionHandler
  }
}
