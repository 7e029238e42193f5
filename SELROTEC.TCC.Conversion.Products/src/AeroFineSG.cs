/*
 * Describes a paint product whose colorant table maps each name and number onto itself, with the
 * same seventeen entries as AeroFineM. Only the product name and number differ. The constructor
 * supplies identical product entries to ColorStrengthConversion, InitializeConversionFactors
 * registers the table through Add, and the explicit IConversionHandler members forward each call
 * to the inherited member.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
   public sealed class AeroFineSG : ColorStrengthConversion, IConversionHandler
   {
      public AeroFineSG()
         : base(new ProductEntry("AeroFine SG 60762", 215), new ProductEntry("AeroFine SG 60762", 215), DateTime.MinValue, null)
      {
      }

      /// <summary>
      /// Each entry names the same colorant and number on both sides with 100 as the final
      /// argument. Numbers 8 to 10 and 15 are absent, so numbers past 7 do not match list
      /// positions.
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
         // The three BASE entries take numbers 19 to 21, directly after 18, and end the table.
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
      /// Apply and Invert hand the imitation to the base class unchanged and return its result
      /// directly.
      /// </summary>
      IImitation IConversionHandler.Apply(IImitation imitation)
      {
         return base.Apply(imitation);
      }

      IImitation IConversionHandler.Invert(IImitation imitation)
      {
         return base.Invert(imitation);
      }

      /// <summary>
      /// The toner name is passed through as given; matching against the table happens in the base
      /// class.
      /// </summary>
      IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
      {
         return base.ApplyAll(sourceTonerName);
      }

      IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
      {
         return base.InvertAll(targetTonerName);
      }

      /// <summary>
      /// GetAll returns the base class's list of the conversions registered in
      /// InitializeConversionFactors.
      /// </summary>
      List<IColorantConversion> IConversionHandler.GetAll()
      {
         return base.GetAll();
      }

      bool IConversionHandler.IsCompatible(IImitation imitation)
      {
         return base.IsCompatible(imitation);
      }
   }

}
