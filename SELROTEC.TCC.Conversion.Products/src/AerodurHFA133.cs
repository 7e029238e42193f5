/*
 * Describes a paint product whose colorant table maps eighteen six-digit colorant names onto
 * themselves. The constructor passes identical product entries to ColorStrengthConversion,
 * InitializeConversionFactors fills the table through Add, and every explicit IConversionHandler
 * member forwards to the inherited member. The table is AerodurHFA132's first eighteen entries
 * without its numbers 19 and 20.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
   public sealed class AerodurHFA133 : ColorStrengthConversion, IConversionHandler
   {
      public AerodurHFA133()
         : base(new ProductEntry("Aerodur HFA133 67232", 204), new ProductEntry("Aerodur HFA133 67232", 204), DateTime.MinValue, null)
      {
      }

      /// <summary>
      /// Numbers run from 1 to 18 without gaps, each entry pairing a name with itself and passing
      /// 100 as the last argument.
      /// </summary>
      protected override void InitializeConversionFactors()
      {
         // Names are strings, so leading zeros are kept and matter when names are compared.
         this.Add(new ColorantConversion( "000030", 1, "000030", 1, 100));
         this.Add(new ColorantConversion( "000100", 2, "000100", 2, 100));
         this.Add(new ColorantConversion( "000206", 3, "000206", 3, 100));
         this.Add(new ColorantConversion( "000220", 4, "000220", 4, 100));
         this.Add(new ColorantConversion( "000237", 5, "000237", 5, 100));
         this.Add(new ColorantConversion( "000253", 6, "000253", 6, 100));
         this.Add(new ColorantConversion( "000361", 7, "000361", 7, 100));
         this.Add(new ColorantConversion( "000563", 8, "000563", 8, 100));
         this.Add(new ColorantConversion( "000572", 9, "000572", 9, 100));
         this.Add(new ColorantConversion( "000573", 10, "000573", 10, 100));
         this.Add(new ColorantConversion( "000575", 11, "000575", 11, 100));
         this.Add(new ColorantConversion( "000598", 12, "000598", 12, 100));
         this.Add(new ColorantConversion( "000730", 13, "000730", 13, 100));
         this.Add(new ColorantConversion( "000732", 14, "000732", 14, 100));
         this.Add(new ColorantConversion( "000744", 15, "000744", 15, 100));
         this.Add(new ColorantConversion( "000910", 16, "000910", 16, 100));
         this.Add(new ColorantConversion( "000911", 17, "000911", 17, 100));
         this.Add(new ColorantConversion( "000956", 18, "000956", 18, 100));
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
      /// Apply and Invert forward the imitation to ColorStrengthConversion and return its result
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
      /// The toner name is passed on as given; ApplyAll and InvertAll return whatever the base
      /// class yields for it.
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
      /// GetAll exposes the base class's list of the conversions added above.
      /// </summary>
      List<IColorantConversion> IConversionHandler.GetAll()
      {
         return base.GetAll();
      }

      /// <summary>
      /// Compatibility is decided by the inherited check alone.
      /// </summary>
      bool IConversionHandler.IsCompatible(IImitation imitation)
      {
         return base.IsCompatible(imitation);
      }
   }

}
