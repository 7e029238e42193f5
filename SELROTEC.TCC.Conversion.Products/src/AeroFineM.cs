/*
 * Describes one paint product as a conversion handler whose colorant table maps each colorant name
 * and number onto itself. The constructor passes identical product entries to
 * ColorStrengthConversion. InitializeConversionFactors fills the table through Add. Every
 * IConversionHandler member forwards to the inherited member of the same name, so all conversion
 * behaviour comes from the base class and this class supplies only data.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
   public sealed class AeroFineM : ColorStrengthConversion, IConversionHandler
   {
      public AeroFineM()
         : base(new ProductEntry("AeroFine M 60763", 216), new ProductEntry("AeroFine M 60763", 216), DateTime.MinValue, null)
      {
      }

      /// <summary>
      /// Every entry repeats its name and number on both sides and passes 100 as its last argument.
      /// Numbers 8 to 10 and 15 are skipped, so from the eighth entry on a colorant's number is not
      /// its position in this list; keep the stated numbers when adding or reordering entries.
      /// </summary>
      protected override void InitializeConversionFactors()
      {
         this.Add(new ColorantConversion("5XN18", 1, "5XN18", 1, 100));
         this.Add(new ColorantConversion("5XN11", 2, "5XN11", 2, 100));
         this.Add(new ColorantConversion("00PO73", 3, "00PO73", 3, 100));
         this.Add(new ColorantConversion("00PO82", 4, "00PO82", 4, 100));
         this.Add(new ColorantConversion("5XN14", 5, "5XN14", 5, 100));
         this.Add(new ColorantConversion("5XN15", 6, "5XN15", 6, 100));
         this.Add(new ColorantConversion("5XN16", 7, "5XN16", 7, 100));
         this.Add(new ColorantConversion("5XN17", 11, "5XN17", 11, 100));
         this.Add(new ColorantConversion("5XN19", 12, "5XN19", 12, 100));
         this.Add(new ColorantConversion("5XN20", 13, "5XN20", 13, 100));
         this.Add(new ColorantConversion("5XN21", 14, "5XN21", 14, 100));
         this.Add(new ColorantConversion("5XN09", 16, "5XN09", 16, 100));
         this.Add(new ColorantConversion("5XN10", 17, "5XN10", 17, 100));
         this.Add(new ColorantConversion("5XN46", 18, "5XN46", 18, 100));
         // Names are strings, so the leading zeros in names such as "00PO73" and the digits in
         // "BASE03" are kept exactly as written.
         this.Add(new ColorantConversion( "BASE03", 19, "BASE03", 19, 100));
         this.Add(new ColorantConversion( "BASE06", 20, "BASE06", 20, 100));
         this.Add(new ColorantConversion( "BASE09", 21, "BASE09", 21, 100));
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
      /// The base. prefix binds each call to the ColorStrengthConversion member; the result,
      /// including how an unmatched imitation is handled, is whatever that member returns.
      /// </summary>
      IImitation IConversionHandler.Apply(IImitation imitation)
      {
         return base.Apply(imitation);
      }

      IImitation IConversionHandler.Invert(IImitation imitation)
      {
         return base.Invert(imitation);
      }

      IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
      {
         return base.ApplyAll(sourceTonerName);
      }

      IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
      {
         return base.InvertAll(targetTonerName);
      }

      List<IColorantConversion> IConversionHandler.GetAll()
      {
         return base.GetAll();
      }

      /// <summary>
      /// Compatibility is decided entirely by the inherited check against the product and table set
      /// up above.
      /// </summary>
      bool IConversionHandler.IsCompatible(IImitation imitation)
      {
         return base.IsCompatible(imitation);
      }
   }

}
