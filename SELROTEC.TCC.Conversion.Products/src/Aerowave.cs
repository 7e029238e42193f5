/*
 * Describes a paint product with the largest colorant table here: sixty-four colorants, each
 * mapped onto its own name and number. The constructor passes identical product entries to
 * ColorStrengthConversion, and InitializeConversionFactors registers every entry through Add. The
 * explicit IConversionHandler members forward each call to the inherited member of the same name,
 * so the base class does all the conversion work and this class supplies only the product and
 * table data.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
   /// <summary>
   /// Sealed, with all interface members implemented explicitly, so the handler methods are reached
   /// only through an IConversionHandler reference.
   /// </summary>
   public sealed class Aerowave : ColorStrengthConversion, IConversionHandler
   {
      public Aerowave()
         : base(new ProductEntry("Aerowave 5001", 208), new ProductEntry("Aerowave 5001", 208), DateTime.MinValue, null)
      {
      }

      /// <summary>
      /// Each entry pairs a name and number with the same name and number and passes 100 as the
      /// last argument. The numbers are 1, 2 and then 4 to 65, so 3 is unused and every number from
      /// the third entry on is one more than its position in the list. Count: 2 plus 62 gives 64
      /// entries.
      /// </summary>
      protected override void InitializeConversionFactors()
      {
         // Names are strings, so leading zeros such as in "000245" and "047403" are part of each
         // name and must stay as written.
         this.Add(new ColorantConversion("000245", 1, "000245", 1, 100));
         this.Add(new ColorantConversion("047403", 2, "047403", 2, 100));
         this.Add(new ColorantConversion("047446", 4, "047446", 4, 100));
         this.Add(new ColorantConversion("047456", 5, "047456", 5, 100));
         this.Add(new ColorantConversion("047457", 6, "047457", 6, 100));
         this.Add(new ColorantConversion("047458", 7, "047458", 7, 100));
         this.Add(new ColorantConversion("047489", 8, "047489", 8, 100));
         this.Add(new ColorantConversion("047500", 9, "047500", 9, 100));
         this.Add(new ColorantConversion("047501", 10, "047501", 10, 100));
         this.Add(new ColorantConversion("047502", 11, "047502", 11, 100));
         this.Add(new ColorantConversion("550127", 12, "550127", 12, 100));
         this.Add(new ColorantConversion("550130", 13, "550130", 13, 100));
         this.Add(new ColorantConversion("550159", 14, "550159", 14, 100));
         this.Add(new ColorantConversion("550176", 15, "550176", 15, 100));
         this.Add(new ColorantConversion("550204", 16, "550204", 16, 100));
         this.Add(new ColorantConversion("550263", 17, "550263", 17, 100));
         this.Add(new ColorantConversion("550338", 18, "550338", 18, 100));
         this.Add(new ColorantConversion("550339", 19, "550339", 19, 100));
         this.Add(new ColorantConversion("550341", 20, "550341", 20, 100));
         this.Add(new ColorantConversion("550360", 21, "550360", 21, 100));
         this.Add(new ColorantConversion("550380", 22, "550380", 22, 100));
         this.Add(new ColorantConversion("550410", 23, "550410", 23, 100));
         this.Add(new ColorantConversion("550421", 24, "550421", 24, 100));
         this.Add(new ColorantConversion("550444", 25, "550444", 25, 100));
         this.Add(new ColorantConversion("550508", 26, "550508", 26, 100));
         this.Add(new ColorantConversion("550509", 27, "550509", 27, 100));
         this.Add(new ColorantConversion("550644", 28, "550644", 28, 100));
         this.Add(new ColorantConversion("550645", 29, "550645", 29, 100));
         this.Add(new ColorantConversion("550646", 30, "550646", 30, 100));
         this.Add(new ColorantConversion("550660", 31, "550660", 31, 100));
         this.Add(new ColorantConversion("550793", 32, "550793", 32, 100));
         this.Add(new ColorantConversion("550795", 33, "550795", 33, 100));
         this.Add(new ColorantConversion("550812", 34, "550812", 34, 100));
         this.Add(new ColorantConversion("550819", 35, "550819", 35, 100));
         this.Add(new ColorantConversion("550901", 36, "550901", 36, 100));
         // The 0SP entries, numbers 37 to 59, are listed in ascending order of name.
         this.Add(new ColorantConversion("0SP140", 37, "0SP140", 37, 100));
         this.Add(new ColorantConversion("0SP160", 38, "0SP160", 38, 100));
         this.Add(new ColorantConversion("0SP231", 39, "0SP231", 39, 100));
         this.Add(new ColorantConversion("0SP232", 40, "0SP232", 40, 100));
         this.Add(new ColorantConversion("0SP234", 41, "0SP234", 41, 100));
         this.Add(new ColorantConversion("0SP271", 42, "0SP271", 42, 100));
         this.Add(new ColorantConversion("0SP275", 43, "0SP275", 43, 100));
         this.Add(new ColorantConversion("0SP324", 44, "0SP324", 44, 100));
         this.Add(new ColorantConversion("0SP330", 45, "0SP330", 45, 100));
         this.Add(new ColorantConversion("0SP348", 46, "0SP348", 46, 100));
         this.Add(new ColorantConversion("0SP434", 47, "0SP434", 47, 100));
         this.Add(new ColorantConversion("0SP439", 48, "0SP439", 48, 100));
         this.Add(new ColorantConversion("0SP564", 49, "0SP564", 49, 100));
         this.Add(new ColorantConversion("0SP565", 50, "0SP565", 50, 100));
         this.Add(new ColorantConversion("0SP651", 51, "0SP651", 51, 100));
         this.Add(new ColorantConversion("0SP652", 52, "0SP652", 52, 100));
         this.Add(new ColorantConversion("0SP660", 53, "0SP660", 53, 100));
         this.Add(new ColorantConversion("0SP672", 54, "0SP672", 54, 100));
         this.Add(new ColorantConversion("0SP673", 55, "0SP673", 55, 100));
         this.Add(new ColorantConversion("0SP678", 56, "0SP678", 56, 100));
         this.Add(new ColorantConversion("0SP723", 57, "0SP723", 57, 100));
         this.Add(new ColorantConversion("0SP726", 58, "0SP726", 58, 100));
         this.Add(new ColorantConversion("0SP766", 59, "0SP766", 59, 100));
         // The two W-prefixed names take numbers 60 and 61.
         this.Add(new ColorantConversion("W00456", 60, "W00456", 60, 100));
         this.Add(new ColorantConversion("W00565", 61, "W00565", 61, 100));
         // Names in this tail do not follow the ascending order used above: "12175" is listed
         // before "12174", and "0SP110", numbered 65, sits apart from the other 0SP entries. The
         // numbers still increase by one, so the name order has no effect on the numbering.
         this.Add(new ColorantConversion("05125", 62, "05125", 62, 100));
         this.Add(new ColorantConversion("12175", 63, "12175", 63, 100));
         this.Add(new ColorantConversion("12174", 64, "12174", 64, 100));
         this.Add(new ColorantConversion("0SP110", 65, "0SP110", 65, 100));
      }

      // IConversionHandler implementation

      IProductEntry IConversionHandler.MotherProduct
      {
         get { return MotherProduct; }
      }

      IProductEntry IConversionHandler.DerivedProduct
      {
         get { return DerivedProduct; }
      }

      string IConversionHandler.Specification
      {
         get { return Specification; }
      }

      DateTime IConversionHandler.DerivedCreationDate
      {
         get { return DerivedCreationDate; }
      }

      IColorantEntry[] IConversionHandler.AdditionalToners
      {
         get { return AdditionalToners; }
      }

      /// <summary>
      /// The imitation is handed to ColorStrengthConversion unchanged. The result, including the
      /// case of a colorant missing from the table, is whatever the base class returns.
      /// </summary>
      IImitation IConversionHandler.Apply(IImitation imitation)
      {
         return base.Apply(imitation);
      }

      /// <summary>
      /// Invert forwards in the same way to the inherited Invert.
      /// </summary>
      IImitation IConversionHandler.Invert(IImitation imitation)
      {
         return base.Invert(imitation);
      }

      /// <summary>
      /// The toner name is passed on as given; matching it against the sixty-four names above
      /// happens in the base class.
      /// </summary>
      IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
      {
         return base.ApplyAll(sourceTonerName);
      }

      /// <summary>
      /// InvertAll forwards the target toner name to the inherited InvertAll and returns its
      /// enumerable directly.
      /// </summary>
      IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
      {
         return base.InvertAll(targetTonerName);
      }

      /// <summary>
      /// GetAll returns the base class's list, which holds the conversions registered in
      /// InitializeConversionFactors.
      /// </summary>
      List<IColorantConversion> IConversionHandler.GetAll()
      {
         return base.GetAll();
      }

      /// <summary>
      /// The compatibility decision rests entirely on the inherited IsCompatible.
      /// </summary>
      bool IConversionHandler.IsCompatible(IImitation imitation)
      {
         return base.IsCompatible(imitation);
      }
   }

}
