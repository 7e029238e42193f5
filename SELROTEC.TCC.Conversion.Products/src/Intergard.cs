/*
 * Registers a conversion handler for one product entry that is both mother and derived product,
 * with a table of 65 colorant conversions that each map a colorant code onto itself. The
 * constructor passes the twin ProductEntry objects, DateTime.MinValue and null to the
 * ColorStrengthConversion base, and InitializeConversionFactors fills the table through Add. All
 * IConversionHandler members are explicit forwarders to the base, so every conversion and lookup
 * runs in ColorStrengthConversion and is only reachable through an interface reference.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;
namespace SELROTEC.TCC.Conversion.Products {
  /// <summary>
  /// Sealed and without fields, so its only state is what the base keeps from the constructor
  /// arguments and the Add calls.
  /// </summary>
  public sealed class Intergard : ColorStrengthConversion, IConversionHandler {
    /// <summary>
    /// Mother and derived product are built from the same name and number, and the trailing
    /// DateTime.MinValue and null are forwarded unchanged to the base.
    /// </summary>
    public Intergard() : base(new ProductEntry("Intergard 10212" , 205), new ProductEntry("Intergard 10212" , 205), DateTime.MinValue, null){
    }

    /// <summary>
    /// Entries are numbered 1 to 65 without gaps in the order they are added, each using the same
    /// code and number on both sides and the same 100d value.
    /// </summary>
    protected override void InitializeConversionFactors() {
      // Codes are strings, so leading zeros such as those in 000245 and 0SP140 belong to the name
      // exactly as written and are not dropped as they would be in a number.
      Add(new ColorantConversion("000245", 1, "000245", 1, 100d));
      Add(new ColorantConversion("047403", 2, "047403", 2, 100d));
      Add(new ColorantConversion("047423", 3, "047423", 3, 100d));
      Add(new ColorantConversion("047446", 4, "047446", 4, 100d));
      Add(new ColorantConversion("047456", 5, "047456", 5, 100d));
      Add(new ColorantConversion("047457", 6, "047457", 6, 100d));
      Add(new ColorantConversion("047458", 7, "047458", 7, 100d));
      Add(new ColorantConversion("047489", 8, "047489", 8, 100d));
      Add(new ColorantConversion("047500", 9, "047500", 9, 100d));
      Add(new ColorantConversion("047501", 10, "047501", 10, 100d));
      Add(new ColorantConversion("047502", 11, "047502", 11, 100d));
      Add(new ColorantConversion("550127", 12, "550127", 12, 100d));
      Add(new ColorantConversion("550130", 13, "550130", 13, 100d));
      Add(new ColorantConversion("550159", 14, "550159", 14, 100d));
      Add(new ColorantConversion("550176", 15, "550176", 15, 100d));
      Add(new ColorantConversion("550204", 16, "550204", 16, 100d));
      Add(new ColorantConversion("550263", 17, "550263", 17, 100d));
      Add(new ColorantConversion("550338", 18, "550338", 18, 100d));
      Add(new ColorantConversion("550339", 19, "550339", 19, 100d));
      Add(new ColorantConversion("550341", 20, "550341", 20, 100d));
      Add(new ColorantConversion("550360", 21, "550360", 21, 100d));
      Add(new ColorantConversion("550380", 22, "550380", 22, 100d));
      Add(new ColorantConversion("550410", 23, "550410", 23, 100d));
      Add(new ColorantConversion("550421", 24, "550421", 24, 100d));
      Add(new ColorantConversion("550444", 25, "550444", 25, 100d));
      Add(new ColorantConversion("550508", 26, "550508", 26, 100d));
      Add(new ColorantConversion("550509", 27, "550509", 27, 100d));
      Add(new ColorantConversion("550644", 28, "550644", 28, 100d));
      Add(new ColorantConversion("550645", 29, "550645", 29, 100d));
      Add(new ColorantConversion("550646", 30, "550646", 30, 100d));
      Add(new ColorantConversion("550660", 31, "550660", 31, 100d));
      Add(new ColorantConversion("550793", 32, "550793", 32, 100d));
      Add(new ColorantConversion("550795", 33, "550795", 33, 100d));
      Add(new ColorantConversion("550812", 34, "550812", 34, 100d));
      Add(new ColorantConversion("550819", 35, "550819", 35, 100d));
      Add(new ColorantConversion("550901", 36, "550901", 36, 100d));
      Add(new ColorantConversion("0SP140", 37, "0SP140", 37, 100d));
      Add(new ColorantConversion("0SP160", 38, "0SP160", 38, 100d));
      Add(new ColorantConversion("0SP231", 39, "0SP231", 39, 100d));
      Add(new ColorantConversion("0SP232", 40, "0SP232", 40, 100d));
      Add(new ColorantConversion("0SP234", 41, "0SP234", 41, 100d));
      Add(new ColorantConversion("0SP271", 42, "0SP271", 42, 100d));
      Add(new ColorantConversion("0SP275", 43, "0SP275", 43, 100d));
      Add(new ColorantConversion("0SP324", 44, "0SP324", 44, 100d));
      Add(new ColorantConversion("0SP330", 45, "0SP330", 45, 100d));
      Add(new ColorantConversion("0SP348", 46, "0SP348", 46, 100d));
      Add(new ColorantConversion("0SP434", 47, "0SP434", 47, 100d));
      Add(new ColorantConversion("0SP439", 48, "0SP439", 48, 100d));
      Add(new ColorantConversion("0SP564", 49, "0SP564", 49, 100d));
      Add(new ColorantConversion("0SP565", 50, "0SP565", 50, 100d));
      Add(new ColorantConversion("0SP651", 51, "0SP651", 51, 100d));
      Add(new ColorantConversion("0SP652", 52, "0SP652", 52, 100d));
      Add(new ColorantConversion("0SP660", 53, "0SP660", 53, 100d));
      Add(new ColorantConversion("0SP672", 54, "0SP672", 54, 100d));
      Add(new ColorantConversion("0SP673", 55, "0SP673", 55, 100d));
      Add(new ColorantConversion("0SP678", 56, "0SP678", 56, 100d));
      Add(new ColorantConversion("0SP723", 57, "0SP723", 57, 100d));
      Add(new ColorantConversion("0SP726", 58, "0SP726", 58, 100d));
      Add(new ColorantConversion("0SP766", 59, "0SP766", 59, 100d));
      // The code prefixes change here from 0SP to W00 and then to bare five-digit codes, while the
      // numbers keep counting up regardless.
      Add(new ColorantConversion("W00456", 60, "W00456", 60, 100d));
      Add(new ColorantConversion("W00565", 61, "W00565", 61, 100d));
      Add(new ColorantConversion("05125", 62, "05125", 62, 100d));
      // 12175 takes number 63 and 12174 takes number 64, so numbering follows insertion order
      // here, not the order of the codes.
      Add(new ColorantConversion("12175", 63, "12175", 63, 100d));
      Add(new ColorantConversion("12174", 64, "12174", 64, 100d));
      // 0SP110 is added last with number 65, apart from the other 0SP codes, so that group is not
      // contiguous in numbering.
      Add(new ColorantConversion("0SP110", 65, "0SP110", 65, 100d));
    }
    #region Explicit Interface Methods Implementation for IConversionHandler
    /// <summary>
    /// Like every member of this region, returns the base value through a non-virtual base call.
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
    /// <summary>
    /// ApplyAll and InvertAll each take a single toner name and return whatever sequence the base
    /// produces, with no filtering here.
    /// </summary>
    IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) {
      return base.ApplyAll(sourceTonerName);
    }
    IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) {
      return base.InvertAll(targetTonerName);
    }
    /// <summary>
    /// Returns the base list as is; nothing here copies it.
    /// </summary>
    List<IColorantConversion> IConversionHandler.GetAll() {
      return base.GetAll();
    }
    bool IConversionHandler.IsCompatible(IImitation imitation) {
      return base.IsCompatible(imitation);
    }
    #endregion // Explicit Interface Methods Implementation for IConversionHandler
  }
}
